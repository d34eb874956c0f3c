/*
 * Lets a managed subclass supply two Java-called steps: deriving a key, and encrypting a content
 * key with that derived key. For each step, the Register attribute names a handler getter that
 * caches a native delegate over a static callback. The callback wraps the JNI arguments without
 * taking ownership, calls the abstract override, and turns the returned managed byte array into a
 * new Java array. For the encryption step, the callback also copies the derived-key array back
 * into the Java array after the override returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='PasswordRecipientInfoGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/PasswordRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public abstract partial class PasswordRecipientInfoGenerator : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/PasswordRecipientInfoGenerator", typeof (PasswordRecipientInfoGenerator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PasswordRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached native delegate for the key-derivation callback; null until its getter first
		/// runs.
		/// </summary>
		static Delegate cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
#pragma warning disable 0169
		/// <summary>
		/// Parameter mapping for the delegate: env and receiver are IntPtr, schemeID stays int, the
		/// AlgorithmIdentifier becomes an IntPtr handle, keySize stays int, and the byte[] result
		/// comes back as an IntPtr. That gives the Func of IntPtr, IntPtr, int, IntPtr, int,
		/// IntPtr.
		/// </summary>
		static Delegate GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler ()
		{
			if (cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I == null)
				cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_CalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I);
			return cb_calculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I;
		}

		/// <summary>
		/// The int arguments arrive as plain values, so only the receiver and the algorithm need
		/// wrapping.
		/// </summary>
		static IntPtr n_CalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_I (IntPtr jnienv, IntPtr native__this, int schemeID, IntPtr native_derivationAlgorithm, int keySize)
		{
			// DoNotTransfer leaves the caller's references alone. The receiver is assumed
			// non-null.
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.PasswordRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var derivationAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_derivationAlgorithm, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a fresh Java byte array from the managed result, and its handle is
			// returned to the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.CalculateDerivedKey (schemeID, derivationAlgorithm, keySize));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='PasswordRecipientInfoGenerator']/method[@name='calculateDerivedKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='int']]"
		[Register ("calculateDerivedKey", "(ILorg/spongycastle/asn1/x509/AlgorithmIdentifier;I)[B", "GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler")]
		protected abstract byte[] CalculateDerivedKey (int schemeID, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier derivationAlgorithm, int keySize);

		/// <summary>
		/// Cached native delegate for the encryption callback, built on first use by its getter.
		/// </summary>
		static Delegate cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_Handler ()
		{
			// All three parameters here are object or array handles, so every slot of the delegate
			// type is IntPtr: env, receiver, algorithm, derived key, content key, and the returned
			// array.
			if (cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_ == null)
				cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_);
			return cb_generateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Order matters here: wrap the arguments, call the override, build the result array, then
		/// copy the derived key back.
		/// </summary>
		static IntPtr n_GenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_derivedKey, IntPtr native_contentEncryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.PasswordRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
			// A managed copy of the Java array; in-place edits by the override reach Java only
			// through the copy-back below.
			var derivedKey = (byte[]) JNIEnv.GetArray (native_derivedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The content key is wrapped without taking ownership, like the algorithm identifier.
			var contentEncryptionKey = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GenerateEncryptedBytes (keyEncryptionAlgorithm, derivedKey, contentEncryptionKey));
			// Only the derived key is copied back; the content key is an object wrapper, and the
			// result is a new array already.
			if (derivedKey != null)
				JNIEnv.CopyArray (derivedKey, native_derivedKey);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='PasswordRecipientInfoGenerator']/method[@name='generateEncryptedBytes' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='byte[]'] and parameter[3][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generateEncryptedBytes", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[BLorg/spongycastle/operator/GenericKey;)[B", "GetGenerateEncryptedBytes_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBLorg_spongycastle_operator_GenericKey_Handler")]
		public abstract byte[] GenerateEncryptedBytes (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, byte[] derivedKey, global::Org.Spongycastle.Operator.GenericKey contentEncryptionKey);
	}
}
