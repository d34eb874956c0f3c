/*
 * Binds the Java KeyEncoder interface, whose one method, getEncoded, turns an
 * AsymmetricKeyParameter into bytes. IKeyEncoderInvoker forwards C# calls to a Java encoder
 * through a method ID looked up on the object's class, and n_GetEncoded lets Java call a managed
 * encoder. The key crosses as a handle, and the result crosses as a new array copy.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncoder']"
	[Register ("org/spongycastle/crypto/KeyEncoder", "", "Org.Spongycastle.Crypto.IKeyEncoderInvoker")]
	public interface IKeyEncoder : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncoder']/method[@name='getEncoded' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("getEncoded", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGetEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Spongycastle.Crypto.IKeyEncoderInvoker, Binding.Rennotro.Droid")]
		byte[] GetEncoded (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0);

	}

	/// <summary>
	/// Invoker that forwards getEncoded to a Java KeyEncoder.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/KeyEncoder", DoNotGenerateAcw=true)]
	internal class IKeyEncoderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IKeyEncoder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/KeyEncoder", typeof (IKeyEncoderInvoker));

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
		/// Global reference to the encoder object's class, freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IKeyEncoder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyEncoder> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that do not implement KeyEncoder, throwing InvalidCastException with
		/// both class names.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.KeyEncoder"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once, because of the zeroing, and disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the object's class and deletes the local reference.
		/// </summary>
		public IKeyEncoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getEncoded, built on the first request.
		/// </summary>
		static Delegate cb_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
#pragma warning disable 0169
		static Delegate GetGetEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler ()
		{
			if (cb_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ == null)
				cb_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_);
			return cb_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
		}

		/// <summary>
		/// Java-to-managed path: borrows the key handle, encodes it in managed code and returns the
		/// bytes as a new Java array.
		/// </summary>
		static IntPtr n_GetEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.IKeyEncoder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IKeyEncoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes, so Java gets its own array.
			return JNIEnv.NewArray (__this.GetEncoded (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getEncoded, cached per instance.
		/// </summary>
		IntPtr id_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_;
		/// <summary>
		/// Encodes a key through Java and returns the encoding as a new managed byte array.
		/// </summary>
		public unsafe byte[] GetEncoded (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0)
		{
			if (id_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ == IntPtr.Zero)
				id_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_ = JNIEnv.GetMethodID (class_ref, "getEncoded", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)[B");
			JValue* __args = stackalloc JValue [1];
			// AsymmetricKeyParameter is a bound class, so its handle is read through
			// Java.Lang.Object. A null key is passed as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The Java array is copied into a managed array, and TransferLocalRef releases its
			// local reference afterwards.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
