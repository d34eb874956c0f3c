/*
 * Binds the Java PEM decryptor provider interface, which returns a decryptor for a given string.
 * The invoker converts the string to a Java string, calls get on the wrapped object and wraps the
 * decryptor it returns. The n_ callback handles the reverse direction.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PEMDecryptorProvider", "", "Org.Spongycastle.Openssl.IPEMDecryptorProviderInvoker")]
	public partial interface IPEMDecryptorProvider : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lorg/spongycastle/openssl/PEMDecryptor;", "GetGet_Ljava_lang_String_Handler:Org.Spongycastle.Openssl.IPEMDecryptorProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Openssl.IPEMDecryptor Get (string p0);

	}

	/// <summary>
	/// Invoker for Java decryptor provider objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/openssl/PEMDecryptorProvider", DoNotGenerateAcw=true)]
	internal class IPEMDecryptorProviderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Openssl.IPEMDecryptorProvider {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/openssl/PEMDecryptorProvider", typeof (IPEMDecryptorProviderInvoker));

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

		IntPtr class_ref;

		public static new global::Org.Spongycastle.Openssl.IPEMDecryptorProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMDecryptorProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the object is not a decryptor provider.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.openssl.PEMDecryptorProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPEMDecryptorProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for get calls from Java.
		/// </summary>
		static Delegate cb_get_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_String_Handler ()
		{
			if (cb_get_Ljava_lang_String_ == null)
				cb_get_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_String_);
			return cb_get_Ljava_lang_String_;
		}

		static IntPtr n_Get_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Openssl.IPEMDecryptorProvider __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMDecryptorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string without taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed decryptor goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for get.
		/// </summary>
		IntPtr id_get_Ljava_lang_String_;
		public unsafe global::Org.Spongycastle.Openssl.IPEMDecryptor Get (string p0)
		{
			if (id_get_Ljava_lang_String_ == IntPtr.Zero)
				id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lorg/spongycastle/openssl/PEMDecryptor;");
			// NewString creates a local Java string that this method owns and must delete.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Wraps the returned decryptor as IPEMDecryptor, which owns its local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMDecryptor> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string's local reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
