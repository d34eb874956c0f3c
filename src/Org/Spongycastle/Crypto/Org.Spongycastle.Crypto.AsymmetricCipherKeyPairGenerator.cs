/*
 * Binds the Java AsymmetricCipherKeyPairGenerator interface: init takes KeyGenerationParameters
 * and generateKeyPair returns an AsymmetricCipherKeyPair. IAsymmetricCipherKeyPairGeneratorInvoker
 * sends C# calls to a Java generator, looking up each method ID on that object's class. The static
 * n_ methods let Java drive a managed generator. Init is meant to be called before
 * generateKeyPair, but nothing in the binding checks that order.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']"
	[Register ("org/spongycastle/crypto/AsymmetricCipherKeyPairGenerator", "", "Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker")]
	public interface IAsymmetricCipherKeyPairGenerator : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']/method[@name='generateKeyPair' and count(parameter)=0]"
		[Register ("generateKeyPair", "()Lorg/spongycastle/crypto/AsymmetricCipherKeyPair;", "GetGenerateKeyPairHandler:Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.AsymmetricCipherKeyPair GenerateKeyPair ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.KeyGenerationParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/KeyGenerationParameters;)V", "GetInit_Lorg_spongycastle_crypto_KeyGenerationParameters_Handler:Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.KeyGenerationParameters p0);

	}

	/// <summary>
	/// Forwards init and generateKeyPair to a Java key pair generator.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/AsymmetricCipherKeyPairGenerator", DoNotGenerateAcw=true)]
	internal class IAsymmetricCipherKeyPairGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator {

		/// <summary>
		/// Shared JNI type data for the generator interface.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/AsymmetricCipherKeyPairGenerator", typeof (IAsymmetricCipherKeyPairGeneratorInvoker));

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
		/// Global reference to the generator's own class. Method lookups depend on it until Dispose
		/// clears it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator> (handle, transfer);
		}

		/// <summary>
		/// Confirms that the handle implements AsymmetricCipherKeyPairGenerator, or throws
		/// InvalidCastException with both class names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.AsymmetricCipherKeyPairGenerator"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference exactly once, because the field is zeroed after the delete,
		/// and then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps the object's class as a global reference and deletes the local reference that
		/// GetObjectClass returned.
		/// </summary>
		public IAsymmetricCipherKeyPairGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for generateKeyPair, built once.
		/// </summary>
		static Delegate cb_generateKeyPair;
#pragma warning disable 0169
		static Delegate GetGenerateKeyPairHandler ()
		{
			if (cb_generateKeyPair == null)
				cb_generateKeyPair = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateKeyPair);
			return cb_generateKeyPair;
		}

		/// <summary>
		/// Java-to-managed path for generateKeyPair. The managed key pair is returned to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GenerateKeyPair (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GenerateKeyPair ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for generateKeyPair.
		/// </summary>
		IntPtr id_generateKeyPair;
		/// <summary>
		/// Asks the Java generator for a key pair. The call has no arguments, so no JValue buffer
		/// is built.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.AsymmetricCipherKeyPair GenerateKeyPair ()
		{
			if (id_generateKeyPair == IntPtr.Zero)
				id_generateKeyPair = JNIEnv.GetMethodID (class_ref, "generateKeyPair", "()Lorg/spongycastle/crypto/AsymmetricCipherKeyPair;");
			// The result's local reference is handed to the new AsymmetricCipherKeyPair wrapper,
			// which then owns it.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.AsymmetricCipherKeyPair> (JNIEnv.CallObjectMethod (Handle, id_generateKeyPair), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate for init, which takes only KeyGenerationParameters.
		/// </summary>
		static Delegate cb_init_Lorg_spongycastle_crypto_KeyGenerationParameters_;
#pragma warning disable 0169
		static Delegate GetInit_Lorg_spongycastle_crypto_KeyGenerationParameters_Handler ()
		{
			if (cb_init_Lorg_spongycastle_crypto_KeyGenerationParameters_ == null)
				cb_init_Lorg_spongycastle_crypto_KeyGenerationParameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lorg_spongycastle_crypto_KeyGenerationParameters_);
			return cb_init_Lorg_spongycastle_crypto_KeyGenerationParameters_;
		}

		/// <summary>
		/// Java-to-managed path for init. The parameters are wrapped from a borrowed handle before
		/// the managed Init runs.
		/// </summary>
		static void n_Init_Lorg_spongycastle_crypto_KeyGenerationParameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.KeyGenerationParameters p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.KeyGenerationParameters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for init, looked up on class_ref the first time.
		/// </summary>
		IntPtr id_init_Lorg_spongycastle_crypto_KeyGenerationParameters_;
		/// <summary>
		/// Passes the parameters to Java's init. A null argument becomes Java null.
		/// </summary>
		public unsafe void Init (global::Org.Spongycastle.Crypto.KeyGenerationParameters p0)
		{
			if (id_init_Lorg_spongycastle_crypto_KeyGenerationParameters_ == IntPtr.Zero)
				id_init_Lorg_spongycastle_crypto_KeyGenerationParameters_ = JNIEnv.GetMethodID (class_ref, "init", "(Lorg/spongycastle/crypto/KeyGenerationParameters;)V");
			JValue* __args = stackalloc JValue [1];
			// KeyGenerationParameters is a bound class, so its handle is read through
			// Java.Lang.Object.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_init_Lorg_spongycastle_crypto_KeyGenerationParameters_, __args);
		}
	}
}
