/*
 * Binds the Java GOST 3410 private key interface, which adds GetX to the key, private key and GOST
 * key interfaces it extends. The invoker forwards GetX, Algorithm, Format, GetEncoded and
 * Parameters to the wrapped Java object. It resolves each method ID on first use against the
 * object's own class and caches it per instance. Each member also has a static handler and an n_
 * callback for the reverse direction, used when Java invokes a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410PrivateKey", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKeyInvoker")]
	public partial interface IGOST3410PrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable, IGOST3410Key {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getX", "()Ljava/math/BigInteger;", "GetGetXHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKeyInvoker, Binding.Rennotro.Droid")]
		unsafe global::Java.Math.BigInteger GetX ();

	}

	/// <summary>
	/// Lets any Java object that implements the interface be used from managed code through
	/// IGOST3410PrivateKey.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/jce/interfaces/GOST3410PrivateKey", DoNotGenerateAcw=true)]
	internal class IGOST3410PrivateKeyInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/jce/interfaces/GOST3410PrivateKey", typeof (IGOST3410PrivateKeyInvoker));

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
		/// Concrete class of this key, held as a global reference so the cached method IDs stay
		/// valid.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the object is not a GOST3410PrivateKey, and the message
		/// includes the actual Java class name. The check runs before base construction.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.jce.interfaces.GOST3410PrivateKey"));
			return handle;
		}

		/// <summary>
		/// Order matters: the class reference is freed and zeroed before the base disposes the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IGOST3410PrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the runtime class, which may be any class implementing the
			// interface, not the interface itself.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached in a static field so each call from Java reuses one wrapper.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// Runs when Java calls getX on a managed implementation; the managed result goes back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetX ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until GetX runs once on this instance.
		/// </summary>
		IntPtr id_getX;
		public unsafe global::Java.Math.BigInteger GetX ()
		{
			if (id_getX == IntPtr.Zero)
				id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()Ljava/math/BigInteger;");
			// The returned BigInteger local reference is owned by the new managed wrapper, which
			// frees it.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (JNIEnv.CallObjectMethod (Handle, id_getX), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getAlgorithm;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmHandler ()
		{
			if (cb_getAlgorithm == null)
				cb_getAlgorithm = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithm);
			return cb_getAlgorithm;
		}

		static IntPtr n_GetAlgorithm (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Algorithm);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithm;
		/// <summary>
		/// Inherited from the key interface; read through getAlgorithm with a string conversion.
		/// </summary>
		public unsafe string Algorithm {
			get {
				if (id_getAlgorithm == IntPtr.Zero)
					id_getAlgorithm = JNIEnv.GetMethodID (class_ref, "getAlgorithm", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithm), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getFormat;
#pragma warning disable 0169
		static Delegate GetGetFormatHandler ()
		{
			if (cb_getFormat == null)
				cb_getFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFormat);
			return cb_getFormat;
		}

		static IntPtr n_GetFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Format);
		}
#pragma warning restore 0169

		IntPtr id_getFormat;
		public unsafe string Format {
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEncoded;
#pragma warning disable 0169
		static Delegate GetGetEncodedHandler ()
		{
			if (cb_getEncoded == null)
				cb_getEncoded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEncoded);
			return cb_getEncoded;
		}

		static IntPtr n_GetEncoded (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed byte array is copied into a new Java array for the caller.
			return JNIEnv.NewArray (__this.GetEncoded ());
		}
#pragma warning restore 0169

		IntPtr id_getEncoded;
		public unsafe byte[] GetEncoded ()
		{
			if (id_getEncoded == IntPtr.Zero)
				id_getEncoded = JNIEnv.GetMethodID (class_ref, "getEncoded", "()[B");
			// The encoded bytes are copied into a fresh managed array on each call.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEncoded), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static Delegate cb_getParameters;
#pragma warning disable 0169
		static Delegate GetGetParametersHandler ()
		{
			if (cb_getParameters == null)
				cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
			return cb_getParameters;
		}

		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Parameters);
		}
#pragma warning restore 0169

		IntPtr id_getParameters;
		/// <summary>
		/// Inherited from the GOST key interface; returns the parameter object of the wrapped key
		/// as IGOST3410Params.
		/// </summary>
		public unsafe global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params Parameters {
			get {
				if (id_getParameters == IntPtr.Zero)
					id_getParameters = JNIEnv.GetMethodID (class_ref, "getParameters", "()Lorg/spongycastle/jce/interfaces/GOST3410Params;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params> (JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
