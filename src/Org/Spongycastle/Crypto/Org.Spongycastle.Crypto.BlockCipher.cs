/*
 * Binds the Java BlockCipher interface: an int block size getter, init with a boolean and
 * parameters, processBlock, which reads from one array at an offset and writes into another at an
 * offset and returns an int, and reset. IBlockCipherInvoker sends C# calls to a Java cipher
 * through method IDs looked up on that object's class. Its n_ handlers let Java use a managed
 * cipher. Both arrays of processBlock are copied across and written back, so output written on
 * either side reaches the caller.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']"
	[Register ("org/spongycastle/crypto/BlockCipher", "", "Org.Spongycastle.Crypto.IBlockCipherInvoker")]
	public interface IBlockCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='getBlockSize' and count(parameter)=0]"
		int BlockSize {
			// getBlockSize takes nothing and returns a Java int, exposed as the read-only
			// BlockSize property.
			[Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='processBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("processBlock", "([BI[BI)I", "GetProcessBlock_arrayBIarrayBIHandler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")]
		int ProcessBlock (byte[] p0, int p1, byte[] p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")]
		void Reset ();

	}

	/// <summary>
	/// Invoker that forwards the four BlockCipher members to a wrapped Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/BlockCipher", DoNotGenerateAcw=true)]
	internal class IBlockCipherInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IBlockCipher {

		/// <summary>
		/// JNI data for the BlockCipher interface, built once and shared.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/BlockCipher", typeof (IBlockCipherInvoker));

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
		/// Global reference to the wrapped cipher's class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IBlockCipher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBlockCipher> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not BlockCipher instances with InvalidCastException before the
		/// base keeps them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.BlockCipher"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference, clears it so a second Dispose skips it, then disposes the
		/// base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores the object's class as a global reference and deletes the local one.
		/// </summary>
		public IBlockCipherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getBlockSize.
		/// </summary>
		static Delegate cb_getBlockSize;
#pragma warning disable 0169
		static Delegate GetGetBlockSizeHandler ()
		{
			if (cb_getBlockSize == null)
				cb_getBlockSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBlockSize);
			return cb_getBlockSize;
		}

		/// <summary>
		/// Java-to-managed path for getBlockSize; the managed value goes back as a Java int.
		/// </summary>
		static int n_GetBlockSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BlockSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getBlockSize. Each read of BlockSize calls Java again.
		/// </summary>
		IntPtr id_getBlockSize;
		public unsafe int BlockSize {
			get {
				if (id_getBlockSize == IntPtr.Zero)
					id_getBlockSize = JNIEnv.GetMethodID (class_ref, "getBlockSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBlockSize);
			}
		}

		/// <summary>
		/// Delegate for init with a boolean and CipherParameters.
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
		/// Java-to-managed path for init. The bool comes through as it is, and the parameters are
		/// wrapped from a borrowed handle.
		/// </summary>
		static void n_Init_ZLorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved on class_ref once.
		/// </summary>
		IntPtr id_init_ZLorg_spongycastle_crypto_CipherParameters_;
		public unsafe void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1)
		{
			if (id_init_ZLorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			// The flag goes first as a JNI boolean. The next slot holds the parameters handle, or
			// Java null.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_ZLorg_spongycastle_crypto_CipherParameters_, __args);
		}

		/// <summary>
		/// Delegate for processBlock, signature "([BI[BI)I": input array, input offset, output
		/// array, output offset, returning an int.
		/// </summary>
		static Delegate cb_processBlock_arrayBIarrayBI;
#pragma warning disable 0169
		static Delegate GetProcessBlock_arrayBIarrayBIHandler ()
		{
			if (cb_processBlock_arrayBIarrayBI == null)
				cb_processBlock_arrayBIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, int>) n_ProcessBlock_arrayBIarrayBI);
			return cb_processBlock_arrayBIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for processBlock. Both Java arrays become managed copies, the
		/// managed cipher processes them, and both are written back.
		/// </summary>
		static int n_ProcessBlock_arrayBIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			global::Org.Spongycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Copy-back of the output array is what makes bytes written by a managed cipher
			// visible to the Java caller.
			int __ret = __this.ProcessBlock (p0, p1, p2, p3);
			// The input array is written back as well, even though a cipher usually only reads it,
			// so in-place changes are not lost.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			// The int returned by the managed method is passed to Java unchanged.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processBlock, cached per instance.
		/// </summary>
		IntPtr id_processBlock_arrayBIarrayBI;
		/// <summary>
		/// Calls processBlock on the Java object. Both managed arrays are copied to Java and copied
		/// back afterwards. For example, encrypting into a 16-byte p2 at offset 0 returns with p2
		/// holding whatever Java wrote into its copy.
		/// </summary>
		public unsafe int ProcessBlock (byte[] p0, int p1, byte[] p2, int p3)
		{
			if (id_processBlock_arrayBIarrayBI == IntPtr.Zero)
				id_processBlock_arrayBIarrayBI = JNIEnv.GetMethodID (class_ref, "processBlock", "([BI[BI)I");
			// Both Java copies are made before the try, so the finally block can restore and free
			// both even if Java throws.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				// CallIntMethod returns Java's int. The finally block still runs before the value
				// reaches the caller.
				return JNIEnv.CallIntMethod (Handle, id_processBlock_arrayBIarrayBI, __args);
			} finally {
				// Copies back and frees the input copy, but only when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Copies the output copy back over p2, which is how the caller receives the result
				// bytes, and then frees it.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Static delegate for reset.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Java-to-managed path for reset. It only resolves the managed object and calls Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IBlockCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBlockCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for reset.
		/// </summary>
		IntPtr id_reset;
		/// <summary>
		/// Void call with no arguments, so no JValue buffer is built.
		/// </summary>
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}
	}
}
