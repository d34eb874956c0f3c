/*
 * Binds the Java annotation dagger.multibindings.StringKey, whose value() returns a string, for
 * calls in both directions. From .NET, IStringKeyInvoker checks a Java handle, pins that object's
 * class with a global reference, and resolves each method ID against it on first use before
 * calling through JNI. From Java, the Register connectors lead the runtime to the static handler
 * getters, whose delegates run the n_ methods against the managed implementation. Strings cross
 * the boundary as java.lang.String references, read with GetString and created with NewString.
 */
using System;
using Android.Runtime;

namespace Dagger.Multibindings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.multibindings']/interface[@name='StringKey']"
	[Register ("dagger/multibindings/StringKey", "", "Dagger.Multibindings.IStringKeyInvoker")]
	public interface IStringKey : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.multibindings']/interface[@name='StringKey']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Dagger.Multibindings.IStringKeyInvoker, Binding.Rennotro.Droid")]
		string Value ();

	}

	/// <summary>
	/// This type only wraps Java objects; DoNotGenerateAcw means no Java class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("dagger/multibindings/StringKey", DoNotGenerateAcw=true)]
	internal class IStringKeyInvoker : global::Java.Lang.Object, global::Dagger.Multibindings.IStringKey {

		/// <summary>
		/// Static peer data for the interface. java_class_ref uses it for the type check, and it is
		/// exposed to the base class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("dagger/multibindings/StringKey", typeof (IStringKeyInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Per-instance global reference to the object's runtime class; it is the lookup target for
		/// every method ID below and is freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the wrapper typed as IStringKey, hiding the base method.
		/// </summary>
		public static new global::Dagger.Multibindings.IStringKey GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.IStringKey> (handle, transfer);
		}

		/// <summary>
		/// A handle to any object that is not a dagger.multibindings.StringKey fails here with
		/// InvalidCastException, before the base constructor takes the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "dagger.multibindings.StringKey"));
			return handle;
		}

		/// <summary>
		/// The zero check and the reset keep a second Dispose from deleting the global reference
		/// again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The local class reference is valid only in this JNI frame, so it is copied to a global
		/// one and deleted immediately.
		/// </summary>
		public IStringKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once on the first request and shared by every instance.
		/// </summary>
		static Delegate cb_value;
#pragma warning disable 0169
		static Delegate GetValueHandler ()
		{
			if (cb_value == null)
				cb_value = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Value);
			return cb_value;
		}

		static IntPtr n_Value (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the receiver reference belongs to Java's call frame.
			// NewString then turns the managed string into a new Java string for the return value.
			global::Dagger.Multibindings.IStringKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.IStringKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Value ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet resolved; cached per instance because the ID depends on class_ref.
		/// </summary>
		IntPtr id_value;
		public unsafe string Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			// GetString converts the returned java.lang.String to a .NET string and, because of
			// TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_value), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_annotationType;
#pragma warning disable 0169
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Multibindings.IStringKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.IStringKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}
#pragma warning restore 0169

		IntPtr id_annotationType;
		public unsafe global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// The Class wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// A Java null argument arrives as a zero native_obj and is looked up like any other
		/// handle, without taking ownership.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			global::Dagger.Multibindings.IStringKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.IStringKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (obj);
		}
#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// The single argument travels in a stack-allocated JValue, and null becomes a zero
			// handle.
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			return JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
		}

		static Delegate cb_hashCode;
#pragma warning disable 0169
		static Delegate GetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_HashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// A hashCode() call from Java returns the managed GetHashCode value.
		/// </summary>
		static int n_HashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Multibindings.IStringKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.IStringKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetHashCode ();
		}
#pragma warning restore 0169

		static Delegate cb_toString;
#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Dagger.Multibindings.IStringKey __this = global::Java.Lang.Object.GetObject<global::Dagger.Multibindings.IStringKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToString ());
		}
#pragma warning restore 0169
	}
}
