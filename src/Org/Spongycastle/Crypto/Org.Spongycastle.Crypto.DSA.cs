/*
 * Binds the Java DSA interface: init with a boolean and parameters, generateSignature, which turns
 * message bytes into an array of Java BigIntegers, and verifySignature, which checks bytes against
 * two BigIntegers. IDSAInvoker forwards these calls from C# to a Java object through method IDs
 * cached per instance, and its n_ handlers forward Java calls to a managed implementation. Message
 * arrays are copied over and written back after each call, and the signature array comes back as a
 * managed array of BigInteger wrappers. Init is meant to precede the other calls; the binding does
 * not check it.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']"
	[Register ("org/spongycastle/crypto/DSA", "", "Org.Spongycastle.Crypto.IDSAInvoker")]
	public interface IDSA : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']/method[@name='generateSignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("generateSignature", "([B)[Ljava/math/BigInteger;", "GetGenerateSignature_arrayBHandler:Org.Spongycastle.Crypto.IDSAInvoker, Binding.Rennotro.Droid")]
		global::Java.Math.BigInteger[] GenerateSignature (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IDSAInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']/method[@name='verifySignature' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.math.BigInteger']]"
		[Register ("verifySignature", "([BLjava/math/BigInteger;Ljava/math/BigInteger;)Z", "GetVerifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_Handler:Org.Spongycastle.Crypto.IDSAInvoker, Binding.Rennotro.Droid")]
		bool VerifySignature (byte[] p0, global::Java.Math.BigInteger p1, global::Java.Math.BigInteger p2);

	}

	/// <summary>
	/// Invoker for Java objects that implement DSA. It forwards all three members.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/DSA", DoNotGenerateAcw=true)]
	internal class IDSAInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IDSA {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/DSA", typeof (IDSAInvoker));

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
		/// Global reference to the DSA object's class, used for all three method IDs.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IDSA GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDSA> (handle, transfer);
		}

		/// <summary>
		/// Checks that the handle implements DSA and throws InvalidCastException with both class
		/// names if it does not.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.DSA"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once, because the field is zeroed afterwards, then disposes
		/// the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class globally and frees the local reference that GetObjectClass
		/// returned.
		/// </summary>
		public IDSAInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for generateSignature, signature "([B)[Ljava/math/BigInteger;".
		/// </summary>
		static Delegate cb_generateSignature_arrayB;
#pragma warning disable 0169
		static Delegate GetGenerateSignature_arrayBHandler ()
		{
			if (cb_generateSignature_arrayB == null)
				cb_generateSignature_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateSignature_arrayB);
			return cb_generateSignature_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for generateSignature. The message is copied into a managed array
		/// and signed, and the message array is written back.
		/// </summary>
		static IntPtr n_GenerateSignature_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IDSA __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDSA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is an array of BigInteger wrappers, not raw numbers.
			global::Java.Math.BigInteger[] __ret = __this.GenerateSignature (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// NewArray builds a Java BigInteger array from the managed wrappers for the Java
			// caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generateSignature, cached per instance.
		/// </summary>
		IntPtr id_generateSignature_arrayB;
		/// <summary>
		/// Signs p0 through Java and returns the Java BigInteger array as a managed array. Its
		/// length is whatever the Java method returns, for example 2 for a pair of values.
		/// </summary>
		public unsafe global::Java.Math.BigInteger[] GenerateSignature (byte[] p0)
		{
			if (id_generateSignature_arrayB == IntPtr.Zero)
				id_generateSignature_arrayB = JNIEnv.GetMethodID (class_ref, "generateSignature", "([B)[Ljava/math/BigInteger;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Each element of the returned array becomes a Java.Math.BigInteger wrapper, and
				// TransferLocalRef releases the array's local reference after the conversion.
				return (global::Java.Math.BigInteger[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_generateSignature_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Java.Math.BigInteger));
			} finally {
				// Copies the Java message copy back over p0 and frees it, only when p0 was
				// supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for init, which takes a boolean and CipherParameters.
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
			global::Org.Spongycastle.Crypto.IDSA __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDSA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, looked up once.
		/// </summary>
		IntPtr id_init_ZLorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Forwards init to the Java object. There are no arrays, so no cleanup is needed.
		/// </summary>
		public unsafe void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1)
		{
			if (id_init_ZLorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_ZLorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(ZLorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [2];
			// The flag is stored as a JNI boolean, and the parameters handle goes in the next slot
			// as Java null when p1 is null.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_ZLorg_spongycastle_crypto_CipherParameters_, __args);
		}

		/// <summary>
		/// Delegate for verifySignature, which takes a byte array and two BigIntegers and returns a
		/// boolean.
		/// </summary>
		static Delegate cb_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_;
#pragma warning disable 0169
		static Delegate GetVerifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_Handler ()
		{
			if (cb_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_ == null)
				cb_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_VerifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_);
			return cb_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_;
		}

		/// <summary>
		/// Java-to-managed path for verifySignature. The message bytes are copied and the two
		/// BigIntegers are wrapped from borrowed handles.
		/// </summary>
		static bool n_VerifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Spongycastle.Crypto.IDSA __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDSA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Both signature values are wrapped without taking ownership, because Java still holds
			// their references.
			global::Java.Math.BigInteger p1 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Math.BigInteger p2 = global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The result is kept while the message array is written back, and then returned.
			bool __ret = __this.VerifySignature (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for verifySignature, cached per instance.
		/// </summary>
		IntPtr id_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_;
		/// <summary>
		/// Verifies through Java: the message goes as a Java copy and the two BigIntegers as
		/// handles, and Java's boolean is returned.
		/// </summary>
		public unsafe bool VerifySignature (byte[] p0, global::Java.Math.BigInteger p1, global::Java.Math.BigInteger p2)
		{
			if (id_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_ == IntPtr.Zero)
				id_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_ = JNIEnv.GetMethodID (class_ref, "verifySignature", "([BLjava/math/BigInteger;Ljava/math/BigInteger;)Z");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// Java.Math.BigInteger is a bound class, so both handles are read through
				// Java.Lang.Object. A null value is passed as Java null.
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The boolean is returned only after finally has copied the message back.
				return JNIEnv.CallBooleanMethod (Handle, id_verifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_, __args);
			} finally {
				// Writes the Java copy of p0 back and frees it, when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
