/*
 * Binds the Java PEM encryptor interface: an algorithm name, an Encrypt method over a byte array,
 * and the IV as a byte array. The invoker forwards all three to the wrapped Java object with
 * method IDs cached per instance. Byte arrays are copied across the boundary, and Encrypt copies
 * its input back after the call so Java-side edits reach the managed array.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PEMEncryptor", "", "Org.Spongycastle.Openssl.IPEMEncryptorInvoker")]
	public partial interface IPEMEncryptor : IJavaObject, IDisposable {

		//
		// Properties
		//
		string Algorithm { 
			// Bound to Java getAlgorithm.
			[global::Android.Runtime.Register ("getAlgorithm", "()Ljava/lang/String;", "GetGetAlgorithmHandler:Org.Spongycastle.Openssl.IPEMEncryptorInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("encrypt", "([B)[B", "GetEncrypt_arrayBHandler:Org.Spongycastle.Openssl.IPEMEncryptorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] Encrypt (byte[] p0);

		/// <summary>
		/// Bound to Java getIV.
		/// </summary>
		[global::Android.Runtime.Register ("getIV", "()[B", "GetGetIVHandler:Org.Spongycastle.Openssl.IPEMEncryptorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] GetIV ();

	}

	/// <summary>
	/// Invoker for Java PEM encryptor objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/openssl/PEMEncryptor", DoNotGenerateAcw=true)]
	internal class IPEMEncryptorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Openssl.IPEMEncryptor {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/openssl/PEMEncryptor", typeof (IPEMEncryptorInvoker));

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

		public static new global::Org.Spongycastle.Openssl.IPEMEncryptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMEncryptor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a PEM encryptor.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.openssl.PEMEncryptor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPEMEncryptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class is captured as a global reference, and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmHandler ()
		{
			if (cb_getAlgorithm == null)
				cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithm);
			return cb_getAlgorithm;
		}

		static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Openssl.IPEMEncryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMEncryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed algorithm string is turned into a new Java string.
			return JNIEnv.NewString (__this.Algorithm);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithm;
		public unsafe string Algorithm {
			get {
				if (id_getAlgorithm == IntPtr.Zero)
					id_getAlgorithm = JNIEnv.GetMethodID (class_ref, "getAlgorithm", "()Ljava/lang/String;");
				// Converts the returned Java string and frees it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithm), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for encrypt calls from Java.
		/// </summary>
		static Delegate cb_encrypt_arrayB;
#pragma warning disable 0169
		static Delegate GetEncrypt_arrayBHandler ()
		{
			if (cb_encrypt_arrayB == null)
				cb_encrypt_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Encrypt_arrayB);
			return cb_encrypt_arrayB;
		}

		static IntPtr n_Encrypt_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Openssl.IPEMEncryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMEncryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java input array is copied into a new managed array for the managed call.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.Encrypt (p0);
			// Copies the managed input back into the Java array after the call, so edits reach
			// Java.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The encrypted result is copied into a new Java array.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_encrypt_arrayB;
		public unsafe byte[] Encrypt (byte[] p0)
		{
			if (id_encrypt_arrayB == IntPtr.Zero)
				id_encrypt_arrayB = JNIEnv.GetMethodID (class_ref, "encrypt", "([B)[B");
			// The input is copied into a new Java array owned by this method.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result bytes are copied to a new managed array, and the reference is freed.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_encrypt_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Skipped for a null input. Otherwise it copies Java-side changes back and deletes
				// the local array reference, even after an exception.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate cb_getIV;
#pragma warning disable 0169
		static Delegate GetGetIVHandler ()
		{
			if (cb_getIV == null)
				cb_getIV = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIV);
			return cb_getIV;
		}

		/// <summary>
		/// Returns a managed IV to Java as a new Java array.
		/// </summary>
		static IntPtr n_GetIV (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Openssl.IPEMEncryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMEncryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetIV ());
		}
#pragma warning restore 0169

		IntPtr id_getIV;
		public unsafe byte[] GetIV ()
		{
			if (id_getIV == IntPtr.Zero)
				id_getIV = JNIEnv.GetMethodID (class_ref, "getIV", "()[B");
			// The IV bytes are copied to a new managed array on each call.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getIV), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
