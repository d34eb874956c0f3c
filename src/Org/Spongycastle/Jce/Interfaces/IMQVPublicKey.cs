/*
 * Binds the Java MQV public key interface, whose two members return a static and an ephemeral
 * public key, plus the inherited Algorithm, Format and GetEncoded. The invoker forwards each
 * getter to the wrapped Java object and caches one method ID per getter after the first lookup
 * against the object's class. For Java calls into a managed implementation, the static handlers
 * build delegates around the n_ callbacks, which borrow the this-handle and return new local
 * references.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/MQVPublicKey", "", "Org.Spongycastle.Jce.Interfaces.IMQVPublicKeyInvoker")]
	public partial interface IMQVPublicKey : global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Security.IPublicKey EphemeralKey { 
			// Bound to getEphemeralKey; both component keys are typed as plain Java.Security
			// public keys.
			[global::Android.Runtime.Register ("getEphemeralKey", "()Ljava/security/PublicKey;", "GetGetEphemeralKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPublicKeyInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// Bound to getStaticKey on the Java side.
		/// </summary>
		global::Java.Security.IPublicKey StaticKey { 
			[global::Android.Runtime.Register ("getStaticKey", "()Ljava/security/PublicKey;", "GetGetStaticKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPublicKeyInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Invoker for Java objects seen through IMQVPublicKey.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/jce/interfaces/MQVPublicKey", DoNotGenerateAcw=true)]
	internal class IMQVPublicKeyInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/jce/interfaces/MQVPublicKey", typeof (IMQVPublicKeyInvoker));

		/// <summary>
		/// Handle of the interface class from _members, used only for the instance check.
		/// </summary>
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
		/// Global class reference, created in the constructor and dropped in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey> (handle, transfer);
		}

		/// <summary>
		/// A mismatch throws InvalidCastException naming both the actual class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.jce.interfaces.MQVPublicKey"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMQVPublicKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in this frame, so it is promoted
			// to global and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for getEphemeralKey calls from Java.
		/// </summary>
		static Delegate cb_getEphemeralKey;
#pragma warning disable 0169
		static Delegate GetGetEphemeralKeyHandler ()
		{
			if (cb_getEphemeralKey == null)
				cb_getEphemeralKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEphemeralKey);
			return cb_getEphemeralKey;
		}

		/// <summary>
		/// Looks up the managed implementation behind native__this without taking ownership, then
		/// returns its ephemeral key as a local reference.
		/// </summary>
		static IntPtr n_GetEphemeralKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EphemeralKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until EphemeralKey is first read.
		/// </summary>
		IntPtr id_getEphemeralKey;
		public unsafe global::Java.Security.IPublicKey EphemeralKey {
			get {
				if (id_getEphemeralKey == IntPtr.Zero)
					id_getEphemeralKey = JNIEnv.GetMethodID (class_ref, "getEphemeralKey", "()Ljava/security/PublicKey;");
				// The ephemeral key's local reference passes to the wrapper GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (JNIEnv.CallObjectMethod (Handle, id_getEphemeralKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStaticKey;
#pragma warning disable 0169
		static Delegate GetGetStaticKeyHandler ()
		{
			if (cb_getStaticKey == null)
				cb_getStaticKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStaticKey);
			return cb_getStaticKey;
		}

		static IntPtr n_GetStaticKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the static key to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.StaticKey);
		}
#pragma warning restore 0169

		IntPtr id_getStaticKey;
		public unsafe global::Java.Security.IPublicKey StaticKey {
			get {
				if (id_getStaticKey == IntPtr.Zero)
					id_getStaticKey = JNIEnv.GetMethodID (class_ref, "getStaticKey", "()Ljava/security/PublicKey;");
				// Reads the static key fresh from Java on each access.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (JNIEnv.CallObjectMethod (Handle, id_getStaticKey), JniHandleOwnership.TransferLocalRef);
			}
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
			global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Algorithm);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithm;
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
			global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Format);
		}
#pragma warning restore 0169

		IntPtr id_getFormat;
		public unsafe string Format {
			get {
				if (id_getFormat == IntPtr.Zero)
					id_getFormat = JNIEnv.GetMethodID (class_ref, "getFormat", "()Ljava/lang/String;");
				// The format string is converted and freed in one step.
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
			global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPublicKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The encoding returned by the managed implementation is copied into a new Java array.
			return JNIEnv.NewArray (__this.GetEncoded ());
		}
#pragma warning restore 0169

		IntPtr id_getEncoded;
		public unsafe byte[] GetEncoded ()
		{
			if (id_getEncoded == IntPtr.Zero)
				id_getEncoded = JNIEnv.GetMethodID (class_ref, "getEncoded", "()[B");
			// Copies the encoded key into a new managed byte array.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEncoded), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
