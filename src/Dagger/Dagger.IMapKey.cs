/*
 * Binds Dagger's MapKey annotation, whose one member, unwrapValue, returns a boolean. Alongside it
 * come the annotation members annotationType and equals, and Java-to-.NET handlers for hashCode
 * and toString. IMapKeyInvoker forwards .NET calls to the wrapped Java annotation through JNI,
 * while the static n_ methods forward Java calls into a .NET implementation. Method IDs are
 * resolved lazily against the wrapped object's own class, and the global reference to that class
 * lives from construction until Dispose.
 */
using Android.Runtime;

namespace Dagger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='MapKey']"
	[Register ("dagger/MapKey", "", "Dagger.IMapKeyInvoker")]
	public partial interface IMapKey : global::Java.Lang.Annotation.IAnnotation {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='MapKey']/method[@name='unwrapValue' and count(parameter)=0]"
		[Register ("unwrapValue", "()Z", "GetUnwrapValueHandler:Dagger.IMapKeyInvoker, Binding.Rennotro.Droid")]
		bool UnwrapValue ();

	}

	/// <summary>
	/// No Java-side class is produced for this type; it wraps annotation instances that Java
	/// already created.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/MapKey", DoNotGenerateAcw=true)]
	internal class IMapKeyInvoker : global::Java.Lang.Object, global::Dagger.IMapKey {

		/// <summary>
		/// Metadata for the dagger/MapKey interface; Validate reads the interface class handle from
		/// it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/MapKey", typeof (IMapKeyInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base type the wrapped object's runtime class, captured in the constructor,
		/// rather than the interface class.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this wrapper; every proxy method here looks up its method ID
		/// on it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Returns the interface type instead of the base Java.Lang.Object; transfer controls who
		/// owns the handle afterwards.
		/// </summary>
		public static new global::Dagger.IMapKey GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.IMapKey> (handle, transfer);
		}

		/// <summary>
		/// A failed instance check throws before the base constructor runs. For example, a
		/// java.lang.Object handle gives "Unable to convert instance of type 'java.lang.Object' to
		/// type 'dagger.MapKey'."
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.MapKey"));
			return handle;
		}

		/// <summary>
		/// The class reference is deleted once and zeroed, so calling Dispose again does not delete
		/// it a second time; the base then handles the object reference.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapKeyInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference; it is made global so later calls can use
			// it outside this frame, and the local reference is deleted immediately.
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_unwrapValue;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name in the unwrapValue Register attribute when a .NET MapKey
		/// implementation is registered; the delegate is created once and kept in cb_unwrapValue.
		/// </summary>
		static global::System.Delegate GetUnwrapValueHandler ()
		{
			if (cb_unwrapValue == null)
				cb_unwrapValue = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>) n_UnwrapValue);
			return cb_unwrapValue;
		}

		/// <summary>
		/// A boolean crosses JNI as a primitive, so unlike the handlers that return objects, this
		/// one needs no reference conversion.
		/// </summary>
		static bool n_UnwrapValue (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IMapKey __this = global::Java.Lang.Object.GetObject<global::Dagger.IMapKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UnwrapValue ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache, filled on the first call from the wrapped object's own class.
		/// </summary>
		global::System.IntPtr id_unwrapValue;
		public unsafe bool UnwrapValue ()
		{
			if (id_unwrapValue == global::System.IntPtr.Zero)
				id_unwrapValue = JNIEnv.GetMethodID (class_ref, "unwrapValue", "()Z");
			// CallBooleanMethod returns the Java boolean directly, so no local reference is
			// created or freed.
			return JNIEnv.CallBooleanMethod (Handle, id_unwrapValue);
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
		/// The Class that the implementation returns goes back to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_AnnotationType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IMapKey __this = global::Java.Lang.Object.GetObject<global::Dagger.IMapKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == global::System.IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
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
		/// Converts both handles without taking Java's references and lets the .NET
		/// implementation's Equals decide.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_obj)
		{
			global::Dagger.IMapKey __this = global::Java.Lang.Object.GetObject<global::Dagger.IMapKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		global::System.IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// Runs the Java object's equals, which compares annotation contents rather than wrapper
		/// identity; a managed null is sent as a zero handle.
		/// </summary>
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == global::System.IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// No proxy method exists for hashCode here; .NET callers use the GetHashCode that the
		/// class inherits.
		/// </summary>
		static global::System.Delegate cb_hashCode;
#pragma warning disable 0169
		static global::System.Delegate GetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_HashCode);
			return cb_hashCode;
		}

		static int n_HashCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IMapKey __this = global::Java.Lang.Object.GetObject<global::Dagger.IMapKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// The managed ToString result is copied into a new Java string that is returned as a local
		/// reference.
		/// </summary>
		static global::System.IntPtr n_ToString (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Dagger.IMapKey __this = global::Java.Lang.Object.GetObject<global::Dagger.IMapKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169
	}
} // Javadoc: dagger.MapKey
