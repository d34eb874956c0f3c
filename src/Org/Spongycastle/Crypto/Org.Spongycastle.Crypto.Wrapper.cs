/*
 * Binds the Java Wrapper interface: an algorithm name getter, init with a boolean and parameters,
 * and wrap and unwrap, each of which takes an array slice and returns a new array. IWrapperInvoker
 * forwards these from C# to a Java object through method IDs cached per instance, and its n_
 * handlers forward Java calls to a managed implementation. The input array is copied over and
 * written back around each call, while the result always comes back as a separate copy. Init is
 * meant to precede wrap or unwrap; the binding does not check it.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']"
	[Register ("org/spongycastle/crypto/Wrapper", "", "Org.Spongycastle.Crypto.IWrapperInvoker")]
	public interface IWrapper : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='getAlgorithmName' and count(parameter)=0]"
		string AlgorithmName {
			// getAlgorithmName returns a Java String marshalled to a C# string, and a Java null
			// arrives as null. Wrap and Unwrap take an array, an offset and a length, and return a
			// new byte[]. That lets callers wrap or unwrap a slice without copying it out first.
			// The handler string must keep naming IWrapperInvoker in Binding.Rennotro.Droid.
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='unwrap' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("unwrap", "([BII)[B", "GetUnwrap_arrayBIIHandler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")]
		byte[] Unwrap (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='wrap' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("wrap", "([BII)[B", "GetWrap_arrayBIIHandler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")]
		byte[] Wrap (byte[] p0, int p1, int p2);

	}

	/// <summary>
	/// Invoker that forwards the four Wrapper members to a Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Wrapper", DoNotGenerateAcw=true)]
	internal class IWrapperInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IWrapper {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/Wrapper", typeof (IWrapperInvoker));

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
		/// Global reference to the wrapper object's class, used for every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IWrapper GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IWrapper> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle is not a Java Wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.Wrapper"));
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
		/// Keeps the object's class as a global reference and deletes the local one.
		/// </summary>
		public IWrapperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getAlgorithmName.
		/// </summary>
		static Delegate cb_getAlgorithmName;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmNameHandler ()
		{
			if (cb_getAlgorithmName == null)
				cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName);
			return cb_getAlgorithmName;
		}

		/// <summary>
		/// Java-to-managed path for the name getter. The managed string is copied into a new Java
		/// String.
		/// </summary>
		static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString gives Java its own String, independent of the managed one.
			return JNIEnv.NewString (__this.AlgorithmName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAlgorithmName.
		/// </summary>
		IntPtr id_getAlgorithmName;
		/// <summary>
		/// Each read fetches the name from Java into a new C# string.
		/// </summary>
		public unsafe string AlgorithmName {
			get {
				if (id_getAlgorithmName == IntPtr.Zero)
					id_getAlgorithmName = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "()Ljava/lang/String;");
				// The Java String's local reference is released after the conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);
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
		/// Java-to-managed path for init. The bool passes through and the parameters are wrapped
		/// from a borrowed handle.
		/// </summary>
		static void n_Init_ZLorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.IWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved once.
		/// </summary>
		IntPtr id_init_ZLorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Forwards init to the Java object. No arrays, so there is no cleanup.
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
		/// Delegate for unwrap, signature "([BII)[B".
		/// </summary>
		static Delegate cb_unwrap_arrayBII;
#pragma warning disable 0169
		static Delegate GetUnwrap_arrayBIIHandler ()
		{
			if (cb_unwrap_arrayBII == null)
				cb_unwrap_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Unwrap_arrayBII);
			return cb_unwrap_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for unwrap. The input is copied in, unwrapped in managed code,
		/// written back, and the result is sent to Java as a new array.
		/// </summary>
		static IntPtr n_Unwrap_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is kept while the input array is written back.
			byte[] __ret = __this.Unwrap (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// NewArray copies the managed result into a fresh Java array for the caller.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for unwrap, cached per instance.
		/// </summary>
		IntPtr id_unwrap_arrayBII;
		/// <summary>
		/// Unwraps p2 bytes of p0 from offset p1 through Java. For example, a 40-byte p0 with p1 =
		/// 0 and p2 = 40 is copied over, and Java's result array is copied into a new managed
		/// array.
		/// </summary>
		public unsafe byte[] Unwrap (byte[] p0, int p1, int p2)
		{
			if (id_unwrap_arrayBII == IntPtr.Zero)
				id_unwrap_arrayBII = JNIEnv.GetMethodID (class_ref, "unwrap", "([BII)[B");
			// The Java copy of p0 is made before the try, so finally always restores and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The result's bytes are copied into a managed array, and TransferLocalRef then
				// releases the local reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_unwrap_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java input back over p0 and frees it, when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for wrap, with the same signature shape as unwrap.
		/// </summary>
		static Delegate cb_wrap_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrap_arrayBIIHandler ()
		{
			if (cb_wrap_arrayBII == null)
				cb_wrap_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Wrap_arrayBII);
			return cb_wrap_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for wrap. It mirrors unwrap: the input is copied in and written
		/// back, and the result goes out as a new Java array.
		/// </summary>
		static IntPtr n_Wrap_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IWrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.Wrap (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for wrap, cached per instance.
		/// </summary>
		IntPtr id_wrap_arrayBII;
		/// <summary>
		/// Wraps p2 bytes of p0 from offset p1 through Java and returns the wrapped bytes as a new
		/// managed array.
		/// </summary>
		public unsafe byte[] Wrap (byte[] p0, int p1, int p2)
		{
			if (id_wrap_arrayBII == IntPtr.Zero)
				id_wrap_arrayBII = JNIEnv.GetMethodID (class_ref, "wrap", "([BII)[B");
			// The Java copy of p0 exists before the try, so finally can copy it back and free it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_wrap_arrayBII, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copies the Java input back over p0 and frees it, only when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
