/*
 * Lets .NET code call a Java object that implements dagger.multibindings.LongKey, and lets a .NET
 * implementation answer calls from Java. The Register attributes on ILongKey tie each member to a
 * Java method name, a JNI signature and a connector that names a static handler getter on
 * ILongKeyInvoker. The invoker wraps an existing Java handle: its constructor checks the handle's
 * type and pins the object's class with a global reference. Each method then resolves its method
 * ID against that class on first use and calls through JNI. In the other direction, the static n_
 * methods fetch the managed object behind a Java receiver and call its member.
 */
using Android.Runtime;

namespace Dagger.Multibindings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.multibindings']/interface[@name='LongKey']"
	[Register ("dagger/multibindings/LongKey", "", "Dagger.Multibindings.ILongKeyInvoker")]
	public interface ILongKey : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.multibindings']/interface[@name='LongKey']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()J", "GetValueHandler:Dagger.Multibindings.ILongKeyInvoker, Binding.Rennotro.Droid")]
		long Value ();

	}

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is made for the invoker, which only wraps
	/// Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/multibindings/LongKey", DoNotGenerateAcw=true)]
	internal class ILongKeyInvoker : global::Java.Lang.Object, global::Dagger.Multibindings.ILongKey {

		/// <summary>
		/// Peer metadata shared by every instance. java_class_ref takes the interface's class
		/// handle from it, and JniPeerMembers and ThresholdType expose it to the base class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/multibindings/LongKey", typeof (ILongKeyInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class, captured in the constructor, rather than the
		/// interface class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance from the constructor until Dispose; every
		/// GetMethodID call in this invoker resolves against it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Dagger.Multibindings.ILongKey GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.ILongKey> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle whose object is not a
		/// dagger.multibindings.LongKey throws InvalidCastException naming its real Java class, and
		/// no wrapper is produced.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.multibindings.LongKey"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete makes a repeated Dispose skip it, so the class reference is
		/// released once before the base class disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that dies with the current JNI frame. It is
		/// promoted to a global one so method IDs can be looked up on later calls, and the local
		/// one is deleted at once.
		/// </summary>
		public ILongKeyInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and built on the first request through GetValueHandler, which
		/// the Register connector on ILongKey.Value names.
		/// </summary>
		static global::System.Delegate cb_value;
#pragma warning disable 0169
		static global::System.Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, long>) n_Value);
			return cb_value;
		}

		/// <summary>
		/// DoNotTransfer leaves the receiver reference with the calling JNI frame. The long goes
		/// back to Java as a primitive, so there is nothing to release.
		/// </summary>
		static long n_Value (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Multibindings.ILongKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.ILongKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Value ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call; kept per instance because the ID comes from this object's
		/// class_ref.
		/// </summary>
		global::System.IntPtr id_value;
		public unsafe long Value ()
		{
			if (id_value == global::System.IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()J");
			// The result is a primitive, so it needs no wrapping and no reference release, unlike
			// the object-returning calls below.
			return JNIEnv.CallLongMethod (Handle, id_value);
		}

		static global::System.Delegate cb_annotationType;
#pragma warning disable 0169
		static global::System.Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Class result into a local reference that Java
		/// receives as the return value.
		/// </summary>
		static global::System.IntPtr n_AnnotationType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Multibindings.ILongKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.ILongKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == global::System.IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// TransferLocalRef hands the returned local reference to the Class wrapper, which then
			// owns releasing it.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static global::System.Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// The receiver and the argument are both looked up with DoNotTransfer, because their
		/// references belong to the calling frame.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_obj)
		{
			global::Dagger.Multibindings.ILongKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.ILongKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		global::System.IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null obj is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static global::System.Delegate cb_hashCode;
#pragma warning disable 0169
		static global::System.Delegate GetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_HashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Java's hashCode() is answered by the managed object's GetHashCode.
		/// </summary>
		static int n_HashCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Multibindings.ILongKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.ILongKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		static global::System.Delegate cb_toString;
#pragma warning disable 0169
		static global::System.Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ToString);
			return cb_toString;
		}

		static global::System.IntPtr n_ToString (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.Multibindings.ILongKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.ILongKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string from the managed ToString result and returns it as
			// a local reference.
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169
	}
}
