/*
 * Binds the Java BasicAgreement interface: an int getter for the field size, init with cipher
 * parameters, and calculateAgreement, which takes cipher parameters and returns a Java BigInteger.
 * IBasicAgreementInvoker forwards these calls from C# to a Java object through method IDs cached
 * per instance. Its n_ handlers do the same for Java calls into a managed agreement. The agreement
 * value stays a Java BigInteger wrapper and is not converted to a .NET number type. Init is meant
 * to come before calculateAgreement; the binding does not check this.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']"
	[Register ("org/spongycastle/crypto/BasicAgreement", "", "Org.Spongycastle.Crypto.IBasicAgreementInvoker")]
	public interface IBasicAgreement : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']/method[@name='getFieldSize' and count(parameter)=0]"
		int FieldSize {
			// The getFieldSize getter takes no arguments and returns a Java int, exposed as the
			// read-only FieldSize property.
			[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler:Org.Spongycastle.Crypto.IBasicAgreementInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']/method[@name='calculateAgreement' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("calculateAgreement", "(Lorg/spongycastle/crypto/CipherParameters;)Ljava/math/BigInteger;", "GetCalculateAgreement_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IBasicAgreementInvoker, Binding.Rennotro.Droid")]
		global::Java.Math.BigInteger CalculateAgreement (global::Org.Spongycastle.Crypto.ICipherParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IBasicAgreementInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}

	/// <summary>
	/// Invoker that forwards the three BasicAgreement members to a wrapped Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/BasicAgreement", DoNotGenerateAcw=true)]
	internal class IBasicAgreementInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IBasicAgreement {

		/// <summary>
		/// Static cache of JNI data for the BasicAgreement interface.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/BasicAgreement", typeof (IBasicAgreementInvoker));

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
		/// Concrete class of the wrapped agreement object, held as a global reference.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IBasicAgreement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBasicAgreement> (handle, transfer);
		}

		/// <summary>
		/// Type check run inside the base constructor call. It throws InvalidCastException if the
		/// object is not a BasicAgreement.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.BasicAgreement"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref if it is set and then zeroes it, so a repeated Dispose does not free
		/// it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Records the object's class globally after validation and deletes the temporary local
		/// reference.
		/// </summary>
		public IBasicAgreementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getFieldSize, made on the first request.
		/// </summary>
		static Delegate cb_getFieldSize;
#pragma warning disable 0169
		static Delegate GetGetFieldSizeHandler ()
		{
			if (cb_getFieldSize == null)
				cb_getFieldSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFieldSize);
			return cb_getFieldSize;
		}

		/// <summary>
		/// Java-to-managed path for the field size getter; the managed int passes straight back.
		/// </summary>
		static int n_GetFieldSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FieldSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getFieldSize.
		/// </summary>
		IntPtr id_getFieldSize;
		public unsafe int FieldSize {
			get {
				if (id_getFieldSize == IntPtr.Zero)
					id_getFieldSize = JNIEnv.GetMethodID (class_ref, "getFieldSize", "()I");
				// A plain int call. The value is fetched from Java on every property read.
				return JNIEnv.CallIntMethod (Handle, id_getFieldSize);
			}
		}

		/// <summary>
		/// Delegate for calculateAgreement, whose signature takes CipherParameters and returns
		/// java.math.BigInteger.
		/// </summary>
		static Delegate cb_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_;
#pragma warning disable 0169
		static Delegate GetCalculateAgreement_Lorg_spongycastle_crypto_CipherParameters_Handler ()
		{
			if (cb_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_ == null)
				cb_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateAgreement_Lorg_spongycastle_crypto_CipherParameters_);
			return cb_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_;
		}

		/// <summary>
		/// Java-to-managed path for calculateAgreement. The public parameters are wrapped from a
		/// borrowed handle, and the BigInteger result goes back as a local reference.
		/// </summary>
		static IntPtr n_CalculateAgreement_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CalculateAgreement (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for calculateAgreement, resolved once on class_ref.
		/// </summary>
		IntPtr id_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Calls calculateAgreement on the Java object with the given parameters.
		/// </summary>
		public unsafe global::Java.Math.BigInteger CalculateAgreement (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "calculateAgreement", "(Lorg/spongycastle/crypto/CipherParameters;)Ljava/math/BigInteger;");
			JValue* __args = stackalloc JValue [1];
			// ICipherParameters is an interface binding, so the handle comes through IJavaObject.
			// A null parameter is passed as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			// The result is wrapped as Java.Math.BigInteger, and the wrapper takes over the local
			// reference. The number itself stays in Java.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod (Handle, id_calculateAgreement_Lorg_spongycastle_crypto_CipherParameters_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for init, which has the same one-parameter CipherParameters signature as the
		/// argument of calculateAgreement.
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
		/// Java-to-managed path for init. It wraps the parameters and calls the managed Init.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_CipherParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IBasicAgreement __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IBasicAgreement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.ICipherParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICipherParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, cached per instance.
		/// </summary>
		IntPtr id_init_Lorg_spongycastle_crypto_CipherParameters_;
		/// <summary>
		/// Forwards init to the Java object. A void call, so nothing comes back to wrap.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_CipherParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_CipherParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/CipherParameters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_CipherParameters_, __args);
		}
	}
}
