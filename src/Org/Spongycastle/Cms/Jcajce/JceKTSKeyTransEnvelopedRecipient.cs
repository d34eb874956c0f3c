/*
 * Gives .NET code access to a Java recipient class, and passes Java calls back to managed
 * subclasses. The constructor creates the Java peer over JNI. GetRecipientOperator sends the
 * key-encryption and content-encryption identifiers and a copied byte array to the Java method and
 * wraps the operator it returns. The static n_ method does the reverse for Java-initiated calls,
 * then syncs the array contents back. The shared static _members object holds the JNI class and
 * method lookups that every member relies on.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransEnvelopedRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKTSKeyTransEnvelopedRecipient", DoNotGenerateAcw=true)]
	public class JceKTSKeyTransEnvelopedRecipient : global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient {
		/// <summary>
		/// Built from the JNI class name and this managed type; the name must match the Register
		/// attribute, because all lookups in this class depend on it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKTSKeyTransEnvelopedRecipient", typeof (JceKTSKeyTransEnvelopedRecipient));

		/// <summary>
		/// Returns the JNI class handle held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides expose this level's JNI class and managed type to the base, which
		/// compares them with the runtime type of the instance.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides who owns that handle.
		/// </summary>
		protected JceKTSKeyTransEnvelopedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransEnvelopedRecipient']/constructor[@name='JceKTSKeyTransEnvelopedRecipient' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='org.spongycastle.cms.KeyTransRecipientId']]"
		[Register (".ctor", "(Ljava/security/PrivateKey;Lorg/spongycastle/cms/KeyTransRecipientId;)V", "")]
		public unsafe JceKTSKeyTransEnvelopedRecipient (global::Java.Security.IPrivateKey recipientKey, global::Org.Spongycastle.Cms.KeyTransRecipientId recipientId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound, the constructor stops here so that no second Java
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/security/PrivateKey;Lorg/spongycastle/cms/KeyTransRecipientId;)V";
			// Holds the two constructor arguments, with null arguments sent as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			__args [1] = new JniArgumentValue ((recipientId == null) ? IntPtr.Zero : recipientId.Handle);
			// The runtime type is passed, so a managed subclass is taken into account when the
			// Java object is created.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The new local reference has to be bound to this wrapper before FinishCreateInstance
			// runs on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the key and id wrappers reachable until after the JNI calls, so their handles
			// are not released too early.
			GC.KeepAlive (recipientKey);
			GC.KeepAlive (recipientId);
		}

		/// <summary>
		/// Lazily built delegate for the Java-to-managed path.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The method's Register attribute refers to this handler by name; it creates the delegate
		/// once and returns the cached one after that.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// The entry point Java uses, receiving every argument as a raw handle.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentEncryptionAlgorithm, IntPtr native_encryptedContentEncryptionKey)
		{
			// DoNotTransfer is used because the Java caller still owns these references.
			global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransEnvelopedRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransEnvelopedRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? contentEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Makes a managed copy of the Java bytes, or null for a null array.
			byte[] encryptedContentEncryptionKey = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Runs the managed virtual method, which may be overridden, and hands its result to
			// Java as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (keyEncryptionAlgorithm, contentEncryptionAlgorithm, encryptedContentEncryptionKey));
			// Copies any change in the managed bytes back into the Java array the caller passed.
			if (encryptedContentEncryptionKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransEnvelopedRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentEncryptionAlgorithm, byte[] encryptedContentEncryptionKey)
		{
			// The lookup key is the method name followed by its JNI signature.
			const string __id = "getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;";
			// Makes a Java array holding a copy of the managed key bytes; for example, 256 bytes
			// in gives a 256-element Java array.
			IntPtr native_encryptedContentEncryptionKey = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionAlgorithm).Handle);
				__args [2] = new JniArgumentValue (native_encryptedContentEncryptionKey);
				// Java-side virtual dispatch, so a Java subclass override is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Runs in finally so the caller's array gets the Java array's final contents and
				// the local reference is deleted, whether or not the call threw.
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				// Keeps the arguments alive until the Java call has returned.
				global::System.GC.KeepAlive (keyEncryptionAlgorithm);
				global::System.GC.KeepAlive (contentEncryptionAlgorithm);
				global::System.GC.KeepAlive (encryptedContentEncryptionKey);
			}
		}

	}
}
