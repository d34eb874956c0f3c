/*
 * Binds the Java AsymmetricBlockCipher interface: two int getters for input and output block
 * sizes, init with a boolean and cipher parameters, and processBlock, which takes a byte array, an
 * offset and a length and returns a new byte array. IAsymmetricBlockCipherInvoker carries C# calls
 * to a Java cipher, and its n_ methods carry Java calls into a managed cipher. The input array is
 * copied over before processBlock and written back after it, while the result is always a separate
 * new array. Init is expected to come before processBlock on the Java object; this binding does
 * not enforce that order.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']"
	[Register ("org/spongycastle/crypto/AsymmetricBlockCipher", "", "Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker")]
	public interface IAsymmetricBlockCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='getInputBlockSize' and count(parameter)=0]"
		int InputBlockSize {
			// "()I" means no arguments and a Java int result, which is why InputBlockSize is a
			// read-only int property.
			[Register ("getInputBlockSize", "()I", "GetGetInputBlockSizeHandler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='getOutputBlockSize' and count(parameter)=0]"
		int OutputBlockSize {
			// Same shape as the input size getter: a read-only int property backed by
			// getOutputBlockSize.
			[Register ("getOutputBlockSize", "()I", "GetGetOutputBlockSizeHandler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='processBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("processBlock", "([BII)[B", "GetProcessBlock_arrayBIIHandler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")]
		byte[] ProcessBlock (byte[] p0, int p1, int p2);

	}

	/// <summary>
	/// Invoker that forwards the four AsymmetricBlockCipher members to a wrapped Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/AsymmetricBlockCipher", DoNotGenerateAcw=true)]
	internal class IAsymmetricBlockCipherInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher {

		/// <summary>
		/// JNI type data for the AsymmetricBlockCipher interface, shared across all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/AsymmetricBlockCipher", typeof (IAsymmetricBlockCipherInvoker));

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
		/// Global reference to the cipher object's concrete class. All four method IDs are looked
		/// up on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not an AsymmetricBlockCipher, throwing before the base
		/// constructor keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.AsymmetricBlockCipher"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it, then disposes the base object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The constructor body keeps the object's class as a global reference and deletes the
		/// local one it came from.
		/// </summary>
		public IAsymmetricBlockCipherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getInputBlockSize, shared and created on first request.
		/// </summary>
		static Delegate cb_getInputBlockSize;
#pragma warning disable 0169
		static Delegate GetGetInputBlockSizeHandler ()
		{
			if (cb_getInputBlockSize == null)
				cb_getInputBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetInputBlockSize);
			return cb_getInputBlockSize;
		}

		/// <summary>
		/// Java-to-managed path for the input block size getter; it returns the managed property
		/// value as a Java int.
		/// </summary>
		static int n_GetInputBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InputBlockSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getInputBlockSize.
		/// </summary>
		IntPtr id_getInputBlockSize;
		/// <summary>
		/// Every read asks the Java object again, so a value that changes after init is seen on the
		/// next read.
		/// </summary>
		public unsafe int InputBlockSize {
			get {
				if (id_getInputBlockSize == IntPtr.Zero)
					id_getInputBlockSize = JNIEnv.GetMethodID (class_ref, "getInputBlockSize", "()I");
				// CallIntMethod matches the "()I" return type. No references are involved.
				return JNIEnv.CallIntMethod (Handle, id_getInputBlockSize);
			}
		}

		static Delegate cb_getOutputBlockSize;
#pragma warning disable 0169
		static Delegate GetGetOutputBlockSizeHandler ()
		{
			if (cb_getOutputBlockSize == null)
				cb_getOutputBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOutputBlockSize);
			return cb_getOutputBlockSize;
		}

		static int n_GetOutputBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OutputBlockSize;
		}
#pragma warning restore 0169

		IntPtr id_getOutputBlockSize;
		public unsafe int OutputBlockSize {
			get {
				if (id_getOutputBlockSize == IntPtr.Zero)
					id_getOutputBlockSize = JNIEnv.GetMethodID (class_ref, "getOutputBlockSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getOutputBlockSize);
			}
		}

		/// <summary>
		/// Delegate for init, whose Java parameters are a boolean and a CipherParameters.
		/// </summary>
		static Delegate cb_init_ZLorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_init_ZLorg_spongycastle_crypto_CipherParameters_ == null)
				cb_init_ZLorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_Init_ZLorg_spongycastle_crypto_CipherParameters_);
			return cb_init_ZLorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Java-to-managed path for init. The boolean arrives already converted to C# bool, and the
		/// parameters are wrapped from a borrowed handle.
		/// </summary>
		static void n_Init_ZLorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved against class_ref once.
		/// </summary>
		IntPtr id_init_ZLorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Calls init with the flag and the parameters handle. Nothing is returned and no arrays
		/// are involved.
		/// </summary>
		public unsafe void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1)
		{
			if (id_init_ZLorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			// The bool is stored as a JNI boolean in the first slot.
			__args [0] = new JValue (p0);
			// ICipherParameters is a bound interface, so the handle comes through IJavaObject. A
			// null parameter is passed as Java null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_ZLorg_spongycastle_crypto_CipherParameters_, __args);
		}

		/// <summary>
		/// Delegate for processBlock, signature "([BII)[B": array, offset, length, returning a new
		/// array.
		/// </summary>
		static Delegate cb_processBlock_arrayBII;
#pragma warning disable 0169
		static Delegate GetProcessBlock_arrayBIIHandler ()
		{
			if (cb_processBlock_arrayBII == null)
				cb_processBlock_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_ProcessBlock_arrayBII);
			return cb_processBlock_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for processBlock. The input array is copied to a managed array, the
		/// block is processed, and the input is written back.
		/// </summary>
		static IntPtr n_ProcessBlock_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.ProcessBlock (p0, p1, p2);
			// The input is written back only after a successful call. A managed implementation
			// that changes the buffer in place is therefore seen by the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The managed result array becomes a new Java array. This is separate from the input,
			// which has already been written back.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processBlock, cached per instance.
		/// </summary>
		IntPtr id_processBlock_arrayBII;
		/// <summary>
		/// Calls processBlock on the Java object with p0, offset p1 and length p2. For example, a
		/// 128-byte p0 with p1 = 0 and p2 = 128 sends all 128 bytes, and the returned Java array is
		/// copied into a new managed array.
		/// </summary>
		public unsafe byte[] ProcessBlock (byte[] p0, int p1, int p2)
		{
			if (id_processBlock_arrayBII == IntPtr.Zero)
				id_processBlock_arrayBII = JNIEnv.GetMethodID (class_ref, "processBlock", "([BII)[B");
			// The Java copy of the input is made before the try, so finally can always restore and
			// free it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// TransferLocalRef releases the result's local reference after the result's bytes
				// are copied out.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_processBlock_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java input array back over p0 and then deletes it, but only when p0
				// was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
