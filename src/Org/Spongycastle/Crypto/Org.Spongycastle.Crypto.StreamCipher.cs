/*
 * Binds the Java StreamCipher interface: init with a boolean and parameters, processBytes from one
 * array slice into another array at an offset, returnByte for a single byte, and reset.
 * IStreamCipherInvoker forwards these from C# to a Java cipher through method IDs cached per
 * instance, and its n_ handlers let Java drive a managed cipher. Both arrays of processBytes are
 * copied across and written back, so output written on either side reaches the caller. Init is
 * meant to come first; the binding does not check it.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']"
	[Register ("org/spongycastle/crypto/StreamCipher", "", "Org.Spongycastle.Crypto.IStreamCipherInvoker")]
	public interface IStreamCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='processBytes' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("processBytes", "([BII[BI)I", "GetProcessBytes_arrayBIIarrayBIHandler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		int ProcessBytes (byte[] p0, int p1, int p2, byte[] p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='returnByte' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("returnByte", "(B)B", "GetReturnByte_BHandler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		sbyte ReturnByte (sbyte p0);

	}

	/// <summary>
	/// Invoker that forwards the four StreamCipher members to a Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/StreamCipher", DoNotGenerateAcw=true)]
	internal class IStreamCipherInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IStreamCipher {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/StreamCipher", typeof (IStreamCipherInvoker));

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
		/// Global reference to the cipher's class, the base for the method ID lookups.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IStreamCipher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IStreamCipher> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for handles that are not StreamCipher objects.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.StreamCipher"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once, zeroing it, and disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and deletes the local one.
		/// </summary>
		public IStreamCipherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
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
		/// Java-to-managed path for init. The bool passes through and the parameters are wrapped.
		/// </summary>
		static void n_Init_ZLorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.IStreamCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IStreamCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved once.
		/// </summary>
		IntPtr id_init_ZLorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Forwards init to the Java cipher.
		/// </summary>
		public unsafe void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1)
		{
			if (id_init_ZLorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// ICipherParameters is an interface, so the handle comes through IJavaObject. A null
			// parameter is passed as Java null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_ZLorg_spongycastle_crypto_CipherParameters_, __args);
		}

		/// <summary>
		/// Delegate for processBytes, signature "([BII[BI)I": input, input offset, length, output,
		/// output offset.
		/// </summary>
		static Delegate cb_processBytes_arrayBIIarrayBI;
#pragma warning disable 0169
		static Delegate GetProcessBytes_arrayBIIarrayBIHandler ()
		{
			if (cb_processBytes_arrayBIIarrayBI == null)
				cb_processBytes_arrayBIIarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int, int>) n_ProcessBytes_arrayBIIarrayBI);
			return cb_processBytes_arrayBIIarrayBI;
		}

		/// <summary>
		/// Java-to-managed path for processBytes. Both Java arrays are copied in, processed, and
		/// both written back.
		/// </summary>
		static int n_ProcessBytes_arrayBIIarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, int p4)
		{
			global::Org.Spongycastle.Crypto.IStreamCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IStreamCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p3 = (byte[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed cipher reads p2 bytes of p0 from p1 and writes into p3 from p4, assuming
			// it honours its arguments.
			int __ret = __this.ProcessBytes (p0, p1, p2, p3, p4);
			// Writing p3 back is what brings the managed cipher's output to the Java caller. p0 is
			// written back as well.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for processBytes, cached per instance.
		/// </summary>
		IntPtr id_processBytes_arrayBIIarrayBI;
		/// <summary>
		/// Runs processBytes on the Java cipher. For example, p0 of 100 bytes with p1 = 0 and p2 =
		/// 100 into a 100-byte p3 at p4 = 0 sends both arrays, and p3 returns holding Java's
		/// output.
		/// </summary>
		public unsafe int ProcessBytes (byte[] p0, int p1, int p2, byte[] p3, int p4)
		{
			if (id_processBytes_arrayBIIarrayBI == IntPtr.Zero)
				id_processBytes_arrayBIIarrayBI = JNIEnv.GetMethodID (class_ref, "processBytes", "([BII[BI)I");
			// Both Java copies are created before the try, so finally can restore and free both.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				// Java's int is returned after finally has copied both arrays back.
				return JNIEnv.CallIntMethod (Handle, id_processBytes_arrayBIIarrayBI, __args);
			} finally {
				// Copies the input copy back over p0 and frees it, when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Copies the output copy back over p3, which is how the caller receives the
				// processed bytes, and then frees it.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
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
		/// Java-to-managed path for reset. It calls the managed Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IStreamCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IStreamCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for reset.
		/// </summary>
		IntPtr id_reset;
		/// <summary>
		/// Void call with no arguments.
		/// </summary>
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		/// <summary>
		/// Delegate for returnByte, signature "(B)B".
		/// </summary>
		static Delegate cb_returnByte_B;
#pragma warning disable 0169
		static Delegate GetReturnByte_BHandler ()
		{
			if (cb_returnByte_B == null)
				cb_returnByte_B = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, sbyte, sbyte>) n_ReturnByte_B);
			return cb_returnByte_B;
		}

		/// <summary>
		/// Java-to-managed path for returnByte; the signed byte goes in and out by value.
		/// </summary>
		static sbyte n_ReturnByte_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Spongycastle.Crypto.IStreamCipher __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IStreamCipher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReturnByte (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for returnByte, cached per instance.
		/// </summary>
		IntPtr id_returnByte_B;
		/// <summary>
		/// Processes one byte through Java. Java bytes are signed, so a data byte 0xAA travels as
		/// (sbyte)-86, and the result comes back as sbyte.
		/// </summary>
		public unsafe sbyte ReturnByte (sbyte p0)
		{
			if (id_returnByte_B == IntPtr.Zero)
				id_returnByte_B = JNIEnv.GetMethodID (class_ref, "returnByte", "(B)B");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// CallByteMethod matches the "B" return type and keeps the sign bit.
			return JNIEnv.CallByteMethod (Handle, id_returnByte_B, __args);
		}
	}
}
