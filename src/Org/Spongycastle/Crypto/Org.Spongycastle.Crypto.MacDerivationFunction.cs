/*
 * Binds the Java MacDerivationFunction interface, which extends DerivationFunction with getMac,
 * returning the Mac it uses. IMacDerivationFunctionInvoker also has to forward the inherited
 * generateBytes and init, so it repeats their marshalling. C# calls reach the Java object through
 * method IDs cached per instance, and Java calls reach a managed implementation through the n_
 * handlers. generateBytes copies its output array across and back, so derived bytes reach the
 * caller.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='MacDerivationFunction']"
	[Register ("org/spongycastle/crypto/MacDerivationFunction", "", "Org.Spongycastle.Crypto.IMacDerivationFunctionInvoker")]
	public interface IMacDerivationFunction : global::Org.Spongycastle.Crypto.IDerivationFunction, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='MacDerivationFunction']/method[@name='getMac' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.IMac Mac {
			// getMac returns a Java Mac, exposed as a read-only IMac property.
			[Register ("getMac", "()Lorg/spongycastle/crypto/Mac;", "GetGetMacHandler:Org.Spongycastle.Crypto.IMacDerivationFunctionInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Invoker for Java MacDerivationFunction objects, covering getMac and the two inherited
	/// methods.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/MacDerivationFunction", DoNotGenerateAcw=true)]
	internal class IMacDerivationFunctionInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IMacDerivationFunction {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/MacDerivationFunction", typeof (IMacDerivationFunctionInvoker));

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
		/// Global reference to the wrapped object's class, kept until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IMacDerivationFunction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IMacDerivationFunction> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle is not a MacDerivationFunction.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.MacDerivationFunction"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once, zeroing it, and disposes the base.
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
		public IMacDerivationFunctionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getMac.
		/// </summary>
		static Delegate cb_getMac;
#pragma warning disable 0169
		static Delegate GetGetMacHandler ()
		{
			if (cb_getMac == null)
				cb_getMac = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMac);
			return cb_getMac;
		}

		/// <summary>
		/// Java-to-managed path for getMac. The managed MAC is returned to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetMac (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IMacDerivationFunction __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IMacDerivationFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IMac has to be Java-backed to yield a usable handle here.
			return JNIEnv.ToLocalJniHandle (__this.Mac);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getMac.
		/// </summary>
		IntPtr id_getMac;
		/// <summary>
		/// Each read fetches the MAC from Java and wraps it as IMac.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.IMac Mac {
			get {
				if (id_getMac == IntPtr.Zero)
					id_getMac = JNIEnv.GetMethodID (class_ref, "getMac", "()Lorg/spongycastle/crypto/Mac;");
				// TransferLocalRef gives the IMac wrapper ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IMac> (JNIEnv.CallObjectMethod (Handle, id_getMac), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate for the inherited generateBytes.
		/// </summary>
		static Delegate cb_generateBytes_arrayBII;
#pragma warning disable 0169
		static Delegate GetGenerateBytes_arrayBIIHandler ()
		{
			if (cb_generateBytes_arrayBII == null)
				cb_generateBytes_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int>) n_GenerateBytes_arrayBII);
			return cb_generateBytes_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for generateBytes. The output array is copied in, filled and
		/// written back to Java.
		/// </summary>
		static int n_GenerateBytes_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IMacDerivationFunction __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IMacDerivationFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.GenerateBytes (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for generateBytes, cached per instance.
		/// </summary>
		IntPtr id_generateBytes_arrayBII;
		/// <summary>
		/// Asks Java to fill p2 bytes of p0 from offset p1. For example, p1 = 0 and p2 = 16 into a
		/// 16-byte p0 copies all 16 bytes back after the call.
		/// </summary>
		public unsafe int GenerateBytes (byte[] p0, int p1, int p2)
		{
			if (id_generateBytes_arrayBII == IntPtr.Zero)
				id_generateBytes_arrayBII = JNIEnv.GetMethodID (class_ref, "generateBytes", "([BII)I");
			// The Java copy exists before the try, so finally can always copy it back and free it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				return JNIEnv.CallIntMethod (Handle, id_generateBytes_arrayBII, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for the inherited init.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_DerivationParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_DerivationParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_DerivationParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_DerivationParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_DerivationParameters_);
			return cb_init_Lorg_spongycastle_crypto_DerivationParameters_;
		}

		/// <summary>
		/// Java-to-managed path for init. It wraps the derivation parameters and calls Init.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_DerivationParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IMacDerivationFunction __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IMacDerivationFunction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.IDerivationParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDerivationParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, resolved once.
		/// </summary>
		IntPtr id_init_Lorg_spongycastle_crypto_DerivationParameters_;
		/// <summary>
		/// Forwards init to the Java object with the parameters handle.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.IDerivationParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_DerivationParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_DerivationParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/DerivationParameters;)V");
			JValue* __args = stackalloc JValue [1];
			// IDerivationParameters is an interface, so the handle comes through IJavaObject. A
			// null parameter is passed as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_DerivationParameters_, __args);
		}
	}
}
