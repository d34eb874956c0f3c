/*
 * Binds the Java KeyEncapsulation interface: init with cipher parameters, encrypt, which takes an
 * array, an offset and a length, and decrypt, which takes an array, an offset and two ints, both
 * returning cipher parameters. IKeyEncapsulationInvoker forwards these from C# to a Java object
 * through method IDs cached per instance, and its n_ handlers forward Java calls to a managed
 * implementation. The byte array is copied across and written back on every call. Bytes that
 * encrypt writes into the array therefore reach the caller in both directions. Init is meant to
 * come first; the binding does not check it.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']"
	[Register ("org/spongycastle/crypto/KeyEncapsulation", "", "Org.Spongycastle.Crypto.IKeyEncapsulationInvoker")]
	public interface IKeyEncapsulation : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']/method[@name='decrypt' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("decrypt", "([BIII)Lorg/spongycastle/crypto/CipherParameters;", "GetDecrypt_arrayBIIIHandler:Org.Spongycastle.Crypto.IKeyEncapsulationInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.ICipherParameters Decrypt (byte[] p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("encrypt", "([BII)Lorg/spongycastle/crypto/CipherParameters;", "GetEncrypt_arrayBIIHandler:Org.Spongycastle.Crypto.IKeyEncapsulationInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.ICipherParameters Encrypt (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IKeyEncapsulationInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}

	/// <summary>
	/// Invoker that forwards the three KeyEncapsulation members to a Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/KeyEncapsulation", DoNotGenerateAcw=true)]
	internal class IKeyEncapsulationInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IKeyEncapsulation {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/KeyEncapsulation", typeof (IKeyEncapsulationInvoker));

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
		/// Global reference to the wrapped object's class, the base for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IKeyEncapsulation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyEncapsulation> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle is not a KeyEncapsulation, before the base
		/// keeps it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.KeyEncapsulation"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once, thanks to the zeroing, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class globally and deletes the local reference.
		/// </summary>
		public IKeyEncapsulationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for decrypt, signature "([BIII)Lorg/spongycastle/crypto/CipherParameters;".
		/// </summary>
		static Delegate cb_decrypt_arrayBIII;
#pragma warning disable 0169
		static Delegate GetDecrypt_arrayBIIIHandler ()
		{
			if (cb_decrypt_arrayBIII == null)
				cb_decrypt_arrayBIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, IntPtr>) n_Decrypt_arrayBIII);
			return cb_decrypt_arrayBIII;
		}

		/// <summary>
		/// Java-to-managed path for decrypt. The array is copied to managed memory, the three ints
		/// pass by value, and the result is returned as a local reference.
		/// </summary>
		static IntPtr n_Decrypt_arrayBIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3)
		{
			global::Org.Spongycastle.Crypto.IKeyEncapsulation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyEncapsulation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is typed as the ICipherParameters interface, so any Java-backed
			// parameters object can be returned.
			global::Org.Spongycastle.Crypto.ICipherParameters __ret = __this.Decrypt (p0, p1, p2, p3);
			// Write-back happens only after Decrypt returns. An exception leaves the Java array
			// unchanged.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// ToLocalJniHandle hands Java a new local reference to the managed result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for decrypt, cached per instance.
		/// </summary>
		IntPtr id_decrypt_arrayBIII;
		/// <summary>
		/// Calls decrypt on the Java object with a Java copy of p0 and the three ints in signature
		/// order.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.ICipherParameters Decrypt (byte[] p0, int p1, int p2, int p3)
		{
			if (id_decrypt_arrayBIII == IntPtr.Zero)
				id_decrypt_arrayBIII = JNIEnv.GetMethodID (class_ref, "decrypt", "([BIII)Lorg/spongycastle/crypto/CipherParameters;");
			// The Java copy is made before the try, so finally always copies it back and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The returned parameters are wrapped as ICipherParameters, and the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (JNIEnv.CallObjectMethod (Handle, id_decrypt_arrayBIII, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array back over p0 and frees it, only when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for encrypt, signature "([BII)Lorg/spongycastle/crypto/CipherParameters;".
		/// </summary>
		static Delegate cb_encrypt_arrayBII;
#pragma warning disable 0169
		static Delegate GetEncrypt_arrayBIIHandler ()
		{
			if (cb_encrypt_arrayBII == null)
				cb_encrypt_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Encrypt_arrayBII);
			return cb_encrypt_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for encrypt. The array is copied, the managed Encrypt runs, and the
		/// array is written back so that bytes it wrote reach Java.
		/// </summary>
		static IntPtr n_Encrypt_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IKeyEncapsulation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyEncapsulation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Crypto.ICipherParameters __ret = __this.Encrypt (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for encrypt, resolved once.
		/// </summary>
		IntPtr id_encrypt_arrayBII;
		/// <summary>
		/// Calls encrypt on the Java object. For example, a 65-byte p0 with p1 = 0 and p2 = 32 is
		/// copied to Java, and after the call all 65 bytes of Java's copy are written back into p0.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.ICipherParameters Encrypt (byte[] p0, int p1, int p2)
		{
			if (id_encrypt_arrayBII == IntPtr.Zero)
				id_encrypt_arrayBII = JNIEnv.GetMethodID (class_ref, "encrypt", "([BII)Lorg/spongycastle/crypto/CipherParameters;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (JNIEnv.CallObjectMethod (Handle, id_encrypt_arrayBII, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for init with CipherParameters.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_CipherParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_CipherParameters_);
			return cb_init_Lorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Java-to-managed path for init. It wraps the parameters from a borrowed handle and calls
		/// Init.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IKeyEncapsulation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyEncapsulation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, cached per instance.
		/// </summary>
		IntPtr id_init_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Forwards init to Java. Void, with no arrays.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [1];
			// ICipherParameters is an interface, so the handle comes through IJavaObject. A null
			// parameter is passed as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_CipherParameters_, __args);
		}
	}
}
