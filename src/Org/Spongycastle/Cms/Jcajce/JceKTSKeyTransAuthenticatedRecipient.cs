/*
 * Lets .NET code use a Java recipient class, and lets Java code call back into a managed subclass.
 * The constructor creates the Java object through JNI. GetRecipientOperator forwards a call to
 * Java, passing the two algorithm identifiers as handles and the key bytes as a new Java array.
 * The static n_ callback goes the other way: it wraps the Java arguments, calls the managed
 * virtual method, and copies the array back. Every member uses the shared static _members for its
 * JNI class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransAuthenticatedRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKTSKeyTransAuthenticatedRecipient", DoNotGenerateAcw=true)]
	public class JceKTSKeyTransAuthenticatedRecipient : global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransRecipient {
		/// <summary>
		/// Keyed by the JNI class name, which must match the Register attribute; every handle
		/// lookup and invocation in this class goes through this one instance.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKTSKeyTransAuthenticatedRecipient", typeof (JceKTSKeyTransAuthenticatedRecipient));

		/// <summary>
		/// Gives the raw JNI class handle for this Java type.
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
		/// These two overrides report this class's JNI class and managed type to the
		/// Java.Lang.Object base, so the base can tell this bound type apart from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that handle.
		/// </summary>
		protected JceKTSKeyTransAuthenticatedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransAuthenticatedRecipient']/constructor[@name='JceKTSKeyTransAuthenticatedRecipient' and count(parameter)=2 and parameter[1][@type='java.security.PrivateKey'] and parameter[2][@type='org.spongycastle.cms.KeyTransRecipientId']]"
		[Register (".ctor", "(Ljava/security/PrivateKey;Lorg/spongycastle/cms/KeyTransRecipientId;)V", "")]
		public unsafe JceKTSKeyTransAuthenticatedRecipient (global::Java.Security.IPrivateKey recipientKey, global::Org.Spongycastle.Cms.KeyTransRecipientId recipientId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer may already be bound to this object; returning here avoids creating a
			// second Java object for the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/security/PrivateKey;Lorg/spongycastle/cms/KeyTransRecipientId;)V";
			// There are two constructor arguments, and a null managed argument becomes a zero
			// handle, which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			__args [1] = new JniArgumentValue ((recipientId == null) ? IntPtr.Zero : recipientId.Handle);
			// Passing the runtime type instead of this class means a managed subclass is taken
			// into account when the Java object is created.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The returned local reference must be bound to this wrapper before
			// FinishCreateInstance, which works on this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the managed arguments reachable until the JNI calls are finished, so their
			// handles stay valid during the call.
			GC.KeepAlive (recipientKey);
			GC.KeepAlive (recipientId);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback, created on first request.
		/// </summary>
		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetRecipientOperator names this method; it returns the cached
		/// delegate and builds it only when it is still null.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Java calls this entry point with raw handles for the receiver, the two identifiers and
		/// the byte array.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentMacAlgorithm, IntPtr native_encryptedContentEncryptionKey)
		{
			// DoNotTransfer is used because these references belong to the Java caller, so the
			// wrappers must not release them.
			global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransAuthenticatedRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKTSKeyTransAuthenticatedRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? contentMacAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentMacAlgorithm, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array; when Java passed null, this is
			// null.
			byte[] encryptedContentEncryptionKey = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A virtual call, so a managed override runs; its result is turned into a local JNI
			// handle that Java receives as the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (keyEncryptionAlgorithm, contentMacAlgorithm, encryptedContentEncryptionKey));
			// Writes the managed bytes back, so a change made by the override, such as zeroing the
			// key, reaches the Java array.
			if (encryptedContentEncryptionKey != null)
				global::Android.Runtime.JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransAuthenticatedRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentMacAlgorithm, byte[] encryptedContentEncryptionKey)
		{
			// The id joins the Java method name and its JNI signature, and the method lookup uses
			// it.
			const string __id = "getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;";
			// Copies the managed key bytes into a new Java array; for example, a 128-byte key
			// gives a 128-byte Java array.
			IntPtr native_encryptedContentEncryptionKey = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionAlgorithm).Handle);
				__args [1] = new JniArgumentValue ((contentMacAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentMacAlgorithm).Handle);
				__args [2] = new JniArgumentValue (native_encryptedContentEncryptionKey);
				// Dispatches virtually on the Java side, so an override in a Java subclass is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper take ownership of the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This is inside finally so the copy-back and the release of the local reference
				// also happen when the Java call throws.
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				// Keeps the arguments alive until the JNI call has returned.
				global::System.GC.KeepAlive (keyEncryptionAlgorithm);
				global::System.GC.KeepAlive (contentMacAlgorithm);
				global::System.GC.KeepAlive (encryptedContentEncryptionKey);
			}
		}

	}
}
