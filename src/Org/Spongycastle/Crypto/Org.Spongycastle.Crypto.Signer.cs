/*
 * Binds the Java Signer interface: init with a boolean and parameters, update for a byte or an
 * array slice, generateSignature returning bytes, verifySignature checking bytes, and reset.
 * ISignerInvoker forwards these from C# to a Java signer through method IDs cached per instance,
 * and its n_ handlers let Java drive a managed signer. Array arguments are copied across and
 * written back after the call. The signature from generateSignature comes back as a new array. The
 * expected order is init, then updates, then generate or verify; the binding passes calls on
 * without checking it.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']"
	[Register ("org/spongycastle/crypto/Signer", "", "Org.Spongycastle.Crypto.ISignerInvoker")]
	public interface ISigner : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='generateSignature' and count(parameter)=0]"
		[Register ("generateSignature", "()[B", "GetGenerateSignatureHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		byte[] GenerateSignature ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='update' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("update", "(B)V", "GetUpdate_BHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Update (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Update (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='verifySignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("verifySignature", "([B)Z", "GetVerifySignature_arrayBHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		bool VerifySignature (byte[] p0);

	}

	/// <summary>
	/// Invoker that forwards the six Signer members to a Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Signer", DoNotGenerateAcw=true)]
	internal class ISignerInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.ISigner {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/Signer", typeof (ISignerInvoker));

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
		/// Global reference to the signer's class, the base for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.ISigner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for handles that are not Signer objects, before the base
		/// stores them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.Signer"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref, zeroes it so the free happens once, then disposes the base.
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
		public ISignerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for generateSignature, signature "()[B".
		/// </summary>
		static Delegate cb_generateSignature;
#pragma warning disable 0169
		static Delegate GetGenerateSignatureHandler ()
		{
			if (cb_generateSignature == null)
				cb_generateSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateSignature);
			return cb_generateSignature;
		}

		/// <summary>
		/// Java-to-managed path for generateSignature. The managed signature bytes are copied into
		/// a new Java array.
		/// </summary>
		static IntPtr n_GenerateSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray gives Java its own array, independent of the managed result.
			return JNIEnv.NewArray (__this.GenerateSignature ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generateSignature, cached per instance.
		/// </summary>
		IntPtr id_generateSignature;
		/// <summary>
		/// Asks Java for the signature over the bytes fed so far, and returns it as a new managed
		/// array.
		/// </summary>
		public unsafe byte[] GenerateSignature ()
		{
			if (id_generateSignature == IntPtr.Zero)
				id_generateSignature = JNIEnv.GetMethodID (class_ref, "generateSignature", "()[B");
			// TransferLocalRef releases the Java array once its bytes are copied out.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_generateSignature), JniHandleOwnership.TransferLocalRef, typeof (byte));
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
		/// Java-to-managed path for init. The bool passes through and the parameters are wrapped
		/// from a borrowed handle.
		/// </summary>
		static void n_Init_ZLorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved once.
		/// </summary>
		IntPtr id_init_ZLorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Forwards init to the Java signer. No arrays, so there is no cleanup.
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
		/// Java-to-managed path for reset. It only calls the managed Reset.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
		/// Delegate for update with a single byte.
		/// </summary>
		static Delegate cb_update_B;
#pragma warning disable 0169
		static Delegate GetUpdate_BHandler ()
		{
			if (cb_update_B == null)
				cb_update_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_Update_B);
			return cb_update_B;
		}

		/// <summary>
		/// Java-to-managed path for update(byte). The byte arrives as sbyte.
		/// </summary>
		static void n_Update_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Spongycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for update(byte), distinct from the slice overload.
		/// </summary>
		IntPtr id_update_B;
		/// <summary>
		/// Feeds one signed byte to the Java signer. A data byte 0xFE is passed as (sbyte)-2 and
		/// Java receives -2.
		/// </summary>
		public unsafe void Update (sbyte p0)
		{
			if (id_update_B == IntPtr.Zero)
				id_update_B = JNIEnv.GetMethodID (class_ref, "update", "(B)V");
			JValue* __args = stackalloc JValue [1];
			// The sbyte is stored in the JValue as a JNI byte, bits unchanged.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_update_B, __args);
		}

		static Delegate cb_update_arrayBII;
#pragma warning disable 0169
		static Delegate GetUpdate_arrayBIIHandler ()
		{
			if (cb_update_arrayBII == null)
				cb_update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
			return cb_update_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for the slice update. The whole Java array is copied for the call.
		/// </summary>
		static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// After Update returns, the array is written back to Java to keep any in-place change.
			__this.Update (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the slice update, cached per instance.
		/// </summary>
		IntPtr id_update_arrayBII;
		/// <summary>
		/// Feeds p2 bytes of p0 from p1 to the Java signer. The entire array travels to Java and
		/// back.
		/// </summary>
		public unsafe void Update (byte[] p0, int p1, int p2)
		{
			if (id_update_arrayBII == IntPtr.Zero)
				id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
			// The Java copy is created before the try, so finally always restores and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_update_arrayBII, __args);
			} finally {
				// Copies the Java array back over p0 and frees it, when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for verifySignature, signature "([B)Z".
		/// </summary>
		static Delegate cb_verifySignature_arrayB;
#pragma warning disable 0169
		static Delegate GetVerifySignature_arrayBHandler ()
		{
			if (cb_verifySignature_arrayB == null)
				cb_verifySignature_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_VerifySignature_arrayB);
			return cb_verifySignature_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for verifySignature. The signature bytes are copied in and the bool
		/// result is kept.
		/// </summary>
		static bool n_VerifySignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.ISigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ISigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is held while the array is written back, and then returned.
			bool __ret = __this.VerifySignature (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for verifySignature, cached per instance.
		/// </summary>
		IntPtr id_verifySignature_arrayB;
		/// <summary>
		/// Checks a signature through Java and returns Java's boolean after p0 has been copied
		/// back.
		/// </summary>
		public unsafe bool VerifySignature (byte[] p0)
		{
			if (id_verifySignature_arrayB == IntPtr.Zero)
				id_verifySignature_arrayB = JNIEnv.GetMethodID (class_ref, "verifySignature", "([B)Z");
			// The Java copy of the signature is made before the try so that finally always frees
			// it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod (Handle, id_verifySignature_arrayB, __args);
			} finally {
				// Copies the Java array back over p0 and frees it, only for a supplied p0.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
