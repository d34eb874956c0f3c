/*
 * Wraps a Java KEK enveloped recipient so managed code can build one from a secret key and ask it
 * for a recipient operator. Managed calls pack their arguments into JNI values, call the Java
 * method by name and signature through the shared _members table, and wrap the returned reference.
 * A cached delegate and a static callback carry Java calls to getRecipientOperator into a managed
 * override, copying the byte array the other way. Beyond JNI bookkeeping, the class adds only the
 * constructor and that one override.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms.Jcajce
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper class for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKEKEnvelopedRecipient", DoNotGenerateAcw=true)]
	public class JceKEKEnvelopedRecipient : global::Org.Spongycastle.Cms.Jcajce.JceKEKRecipient {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses ThresholdClass and ThresholdType to decide how to dispatch calls when
		/// the instance's real type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Every method lookup below goes through this table with a "name.signature" string, so
		/// each string must match the Java declaration exactly or the lookup fails at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/jcajce/JceKEKEnvelopedRecipient", typeof (JceKEKEnvelopedRecipient));

		protected JceKEKEnvelopedRecipient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKEnvelopedRecipient']/constructor[@name='JceKEKEnvelopedRecipient' and count(parameter)=1 and parameter[1][@type='javax.crypto.SecretKey']]"
		[global::Android.Runtime.Register (".ctor", "(Ljavax/crypto/SecretKey;)V", "")]
		public unsafe JceKEKEnvelopedRecipient (global::Javax.Crypto.ISecretKey recipientKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so a second Java instance
			// must not be built.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((recipientKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientKey).Handle);
			// Passing the runtime type lets a managed subclass get its own Java peer class; the
			// handle is attached before FinishCreateInstance so the peer is registered while the
			// Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/crypto/SecretKey;)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljavax/crypto/SecretKey;)V", this, __args);
			// Only the key's raw handle went into the argument slot, so the managed key is kept
			// reachable until the JNI calls return.
			global::System.GC.KeepAlive (recipientKey);
		}

		static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in GetRecipientOperator's Register attribute; builds the callback delegate on
		/// first request and reuses it after that.
		/// </summary>
		static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
		}

		/// <summary>
		/// Runs when Java calls getRecipientOperator on a managed subclass: wraps the handles
		/// without taking ownership, calls the override, and returns a new local reference to its
		/// result.
		/// </summary>
		static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentEncryptionAlgorithm, IntPtr native_encryptedContentEncryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.Jcajce.JceKEKEnvelopedRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			var contentEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_contentEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			var encryptedContentEncryptionKey = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_encryptedContentEncryptionKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetRecipientOperator (keyEncryptionAlgorithm, contentEncryptionAlgorithm, encryptedContentEncryptionKey));
			// Copies any changes the override made to the key bytes back into the Java array, so
			// the Java caller sees them.
			if (encryptedContentEncryptionKey != null)
				JNIEnv.CopyArray (encryptedContentEncryptionKey, native_encryptedContentEncryptionKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKEKEnvelopedRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentEncryptionAlgorithm, byte[] encryptedContentEncryptionKey)
		{
			IntPtr native_encryptedContentEncryptionKey = JNIEnv.NewArray (encryptedContentEncryptionKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((keyEncryptionAlgorithm == null) ? IntPtr.Zero : keyEncryptionAlgorithm.Handle);
				__args [1] = new JniArgumentValue ((contentEncryptionAlgorithm == null) ? IntPtr.Zero : contentEncryptionAlgorithm.Handle);
				__args [2] = new JniArgumentValue (native_encryptedContentEncryptionKey);
				// The returned local reference passes to the wrapper built on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// In finally, so Java's changes to the array are copied back and the local
				// reference is freed even when the Java call throws.
				if (encryptedContentEncryptionKey != null) {
					JNIEnv.CopyArray (native_encryptedContentEncryptionKey, encryptedContentEncryptionKey);
					JNIEnv.DeleteLocalRef (native_encryptedContentEncryptionKey);
				}
				// Only raw handles were passed, so the managed arguments must stay reachable until
				// the call returns.
				global::System.GC.KeepAlive (keyEncryptionAlgorithm);
				global::System.GC.KeepAlive (contentEncryptionAlgorithm);
				global::System.GC.KeepAlive (encryptedContentEncryptionKey);
			}
		}
	}
}
