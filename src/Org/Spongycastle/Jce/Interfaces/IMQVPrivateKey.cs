/*
 * Binds the Java MQV private key interface, which exposes three component keys: an ephemeral
 * private key, an ephemeral public key and a static private key. It also carries the Algorithm,
 * Format and GetEncoded members of the key interface it extends. The invoker reads each component
 * by calling the matching getter on the wrapped Java object and wraps the result as a
 * Java.Security key interface. Method IDs are resolved lazily per instance against the object's
 * class; the n_ callbacks serve Java calls into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/MQVPrivateKey", "", "Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker")]
	public partial interface IMQVPrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Security.IPrivateKey EphemeralPrivateKey { 
			// Bound to getEphemeralPrivateKey; the attribute also names the handler the runtime
			// uses for calls from Java.
			[global::Android.Runtime.Register ("getEphemeralPrivateKey", "()Ljava/security/PrivateKey;", "GetGetEphemeralPrivateKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// The only public key among the three components.
		/// </summary>
		global::Java.Security.IPublicKey EphemeralPublicKey { 
			[global::Android.Runtime.Register ("getEphemeralPublicKey", "()Ljava/security/PublicKey;", "GetGetEphemeralPublicKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// Bound to getStaticPrivateKey and returned as a Java.Security private key.
		/// </summary>
		global::Java.Security.IPrivateKey StaticPrivateKey { 
			[global::Android.Runtime.Register ("getStaticPrivateKey", "()Ljava/security/PrivateKey;", "GetGetStaticPrivateKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, Binding.Rennotro.Droid")] get;
		}

	}

	/// <summary>
	/// Managed wrapper for a Java object implementing the MQV private key interface.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/jce/interfaces/MQVPrivateKey", DoNotGenerateAcw=true)]
	internal class IMQVPrivateKeyInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey {

		/// <summary>
		/// Describes the interface type; java_class_ref and JniPeerMembers both come from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/jce/interfaces/MQVPrivateKey", typeof (IMQVPrivateKeyInvoker));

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
		/// Class of the actual wrapped object, held globally so the three component lookups can use
		/// it across calls.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not an MQV private key, before the base constructor
		/// runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.jce.interfaces.MQVPrivateKey"));
			return handle;
		}

		/// <summary>
		/// Frees the class reference once and zeroes it, then disposes the object handle in the
		/// base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMQVPrivateKeyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is turned into a global one, and the
			// local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance for this callback.
		/// </summary>
		static Delegate cb_getEphemeralPrivateKey;
#pragma warning disable 0169
		static Delegate GetGetEphemeralPrivateKeyHandler ()
		{
			if (cb_getEphemeralPrivateKey == null)
				cb_getEphemeralPrivateKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEphemeralPrivateKey);
			return cb_getEphemeralPrivateKey;
		}

		/// <summary>
		/// Java-to-managed bridge for getEphemeralPrivateKey; the managed key is returned to Java
		/// as a fresh local reference.
		/// </summary>
		static IntPtr n_GetEphemeralPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EphemeralPrivateKey);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until EphemeralPrivateKey is read on this instance.
		/// </summary>
		IntPtr id_getEphemeralPrivateKey;
		public unsafe global::Java.Security.IPrivateKey EphemeralPrivateKey {
			get {
				if (id_getEphemeralPrivateKey == IntPtr.Zero)
					id_getEphemeralPrivateKey = JNIEnv.GetMethodID (class_ref, "getEphemeralPrivateKey", "()Ljava/security/PrivateKey;");
				// The wrapper that GetObject creates takes over the returned key's local reference
				// and frees it.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (JNIEnv.CallObjectMethod (Handle, id_getEphemeralPrivateKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEphemeralPublicKey;
#pragma warning disable 0169
		static Delegate GetGetEphemeralPublicKeyHandler ()
		{
			if (cb_getEphemeralPublicKey == null)
				cb_getEphemeralPublicKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEphemeralPublicKey);
			return cb_getEphemeralPublicKey;
		}

		static IntPtr n_GetEphemeralPublicKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ephemeral public key into a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.EphemeralPublicKey);
		}
#pragma warning restore 0169

		IntPtr id_getEphemeralPublicKey;
		public unsafe global::Java.Security.IPublicKey EphemeralPublicKey {
			get {
				if (id_getEphemeralPublicKey == IntPtr.Zero)
					id_getEphemeralPublicKey = JNIEnv.GetMethodID (class_ref, "getEphemeralPublicKey", "()Ljava/security/PublicKey;");
				// Wraps the ephemeral public key as IPublicKey, taking over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPublicKey> (JNIEnv.CallObjectMethod (Handle, id_getEphemeralPublicKey), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getStaticPrivateKey;
#pragma warning disable 0169
		static Delegate GetGetStaticPrivateKeyHandler ()
		{
			if (cb_getStaticPrivateKey == null)
				cb_getStaticPrivateKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStaticPrivateKey);
			return cb_getStaticPrivateKey;
		}

		/// <summary>
		/// Bridge for getStaticPrivateKey calls made from Java.
		/// </summary>
		static IntPtr n_GetStaticPrivateKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StaticPrivateKey);
		}
#pragma warning restore 0169

		IntPtr id_getStaticPrivateKey;
		public unsafe global::Java.Security.IPrivateKey StaticPrivateKey {
			get {
				if (id_getStaticPrivateKey == IntPtr.Zero)
					id_getStaticPrivateKey = JNIEnv.GetMethodID (class_ref, "getStaticPrivateKey", "()Ljava/security/PrivateKey;");
				// Each read calls Java again; no component key is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Java.Security.IPrivateKey> (JNIEnv.CallObjectMethod (Handle, id_getStaticPrivateKey), JniHandleOwnership.TransferLocalRef);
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
			global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Algorithm);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithm;
		public unsafe string Algorithm {
			get {
				if (id_getAlgorithm == IntPtr.Zero)
					id_getAlgorithm = JNIEnv.GetMethodID (class_ref, "getAlgorithm", "()Ljava/lang/String;");
				// The algorithm string is converted and its local reference freed.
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
			global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Jce.Interfaces.IMQVPrivateKey> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed encoding into a new Java byte array.
			return JNIEnv.NewArray (__this.GetEncoded ());
		}
#pragma warning restore 0169

		IntPtr id_getEncoded;
		public unsafe byte[] GetEncoded ()
		{
			if (id_getEncoded == IntPtr.Zero)
				id_getEncoded = JNIEnv.GetMethodID (class_ref, "getEncoded", "()[B");
			// The encoded bytes are copied into a new managed array on each call.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEncoded), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
