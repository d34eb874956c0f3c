/*
 * Wraps a Java abstract class so managed code can use it and subclass it, passing every call
 * across JNI in one of two directions. Managed calls to Generate and CreateOriginatorPublicKey
 * invoke the Java methods on the wrapped object. Java calls enter through the static n_ methods,
 * which look up the managed peer and call its virtual or abstract member so that a managed
 * override runs. Each member Java can call has its own cached delegate field and a getter that
 * builds it lazily. All of these rely on the shared _members table for the Java class and its
 * method lookups.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {
	[global::Android.Runtime.Register ("org/spongycastle/cms/KeyAgreeRecipientInfoGenerator", DoNotGenerateAcw=true)]
	public abstract class KeyAgreeRecipientInfoGenerator : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IRecipientInfoGenerator {

		/// <summary>
		/// Shared JNI metadata for the Java class, keyed by its name. The constructor, the class
		/// handle and every outgoing method call go through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/KeyAgreeRecipientInfoGenerator", typeof (KeyAgreeRecipientInfoGenerator));

		/// <summary>
		/// JNI handle to the Java class, taken from _members. It is declared new so this type
		/// reports its own class rather than the base's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides give the base Java.Lang.Object this class's Java handle and managed
		/// type, so it can tell this class apart from its subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists without creating another one; transfer says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected KeyAgreeRecipientInfoGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object by passing the two object identifiers and the key info to its
		/// Java constructor.
		/// </summary>
		[Register (".ctor", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", "")]
		protected unsafe KeyAgreeRecipientInfoGenerator (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier keyAgreementOID, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo originatorKeyInfo, global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier keyEncryptionOID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is already bound to this instance,
			// so building a second one would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Each null argument becomes a null JNI reference (IntPtr.Zero), so Java receives null
			// instead of the call failing here.
			__args [0] = new JniArgumentValue ((keyAgreementOID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyAgreementOID).Handle);
			__args [1] = new JniArgumentValue ((originatorKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originatorKeyInfo).Handle);
			__args [2] = new JniArgumentValue ((keyEncryptionOID == null) ? IntPtr.Zero : ((global::Java.Lang.Object) keyEncryptionOID).Handle);
			// Passing GetType() makes the Java object for the actual managed type, which may be a
			// subclass. SetHandle then takes ownership of the returned local reference before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", this, __args);
			// Only raw handles went to Java, so these calls keep the managed wrappers, and with
			// them their references, alive until the JNI calls have returned.
			GC.KeepAlive (keyAgreementOID);
			GC.KeepAlive (originatorKeyInfo);
			GC.KeepAlive (keyEncryptionOID);
		}

		/// <summary>
		/// Holds one delegate for Java-to-managed calls of createOriginatorPublicKey, built on
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_createOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateOriginatorPublicKey names this getter, so the runtime
		/// calls it when it binds the Java native method to managed code.
		/// </summary>
		static Delegate GetCreateOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_createOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_createOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_createOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		/// <summary>
		/// Entry point for Java calls. DoNotTransfer leaves ownership of the incoming references
		/// with Java. The virtual call reaches a managed override if one exists, and the result
		/// goes back as a new local reference.
		/// </summary>
		static IntPtr n_CreateOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_originatorKeyInfo)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.KeyAgreeRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var originatorKeyInfo = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_originatorKeyInfo, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateOriginatorPublicKey (originatorKeyInfo));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method virtually on the wrapped object. The returned wrapper takes
		/// ownership of the local reference Java hands back.
		/// </summary>
		[Register ("createOriginatorPublicKey", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/asn1/cms/OriginatorPublicKey;", "GetCreateOriginatorPublicKey_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler")]
		protected virtual unsafe global::Org.Spongycastle.Asn1.Cms.OriginatorPublicKey CreateOriginatorPublicKey (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo originatorKeyInfo)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((originatorKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) originatorKeyInfo).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createOriginatorPublicKey.(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/asn1/cms/OriginatorPublicKey;", this, __args);
			GC.KeepAlive (originatorKeyInfo);
			return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.Cms.OriginatorPublicKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Same caching pattern as the delegate above, here for Java calls of generate.
		/// </summary>
		static Delegate cb_generate_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerate_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generate_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generate_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Generate_Lorg_spongycastle_operator_GenericKey_);
			return cb_generate_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Turns Java's generate call into a call of the managed virtual Generate and returns the
		/// RecipientInfo as a local JNI reference.
		/// </summary>
		static IntPtr n_Generate_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentEncryptionKey)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.KeyAgreeRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var contentEncryptionKey = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.GenericKey> (native_contentEncryptionKey, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Generate (contentEncryptionKey));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the content-encryption key to Java's generate and wraps the RecipientInfo it
		/// returns. A null key is sent to Java as a null reference.
		/// </summary>
		[Register ("generate", "(Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/cms/RecipientInfo;", "GetGenerate_Lorg_spongycastle_operator_GenericKey_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.Cms.RecipientInfo Generate (global::Org.Spongycastle.Operator.GenericKey contentEncryptionKey)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((contentEncryptionKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentEncryptionKey).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("generate.(Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/cms/RecipientInfo;", this, __args);
			GC.KeepAlive (contentEncryptionKey);
			return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.Cms.RecipientInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for generateRecipientEncryptedKeys, the way Java reaches a managed
		/// subclass's implementation.
		/// </summary>
		static Delegate cb_generateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_;
#pragma warning disable 0169
		static Delegate GetGenerateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_Handler ()
		{
			if (cb_generateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_ == null)
				cb_generateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_);
			return cb_generateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_;
		}

		/// <summary>
		/// Converts all three JNI arguments into managed wrappers without taking ownership, then
		/// calls the abstract method. A managed subclass answers it; for Java-only objects the
		/// invoker type does.
		/// </summary>
		static IntPtr n_GenerateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.KeyAgreeRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Org.Spongycastle.Operator.GenericKey> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateRecipientEncryptedKeys (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract hook that a subclass fills in to produce the encrypted-key sequence from two
		/// algorithm identifiers and the content key.
		/// </summary>
		[Register ("generateRecipientEncryptedKeys", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/ASN1Sequence;", "GetGenerateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_Handler")]
		public abstract global::Org.Spongycastle.Asn1.ASN1Sequence GenerateRecipientEncryptedKeys (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, global::Org.Spongycastle.Operator.GenericKey p2);

		/// <summary>
		/// Delegate cache for getUserKeyingMaterial calls coming from Java.
		/// </summary>
		static Delegate cb_getUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetGetUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_getUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_getUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_getUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		static IntPtr n_GetUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.KeyAgreeRecipientInfoGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed byte array the override returns into a new Java array, because
			// Java cannot read a managed array directly.
			IntPtr __ret = JNIEnv.NewArray (__this.GetUserKeyingMaterial (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract hook for the keying material. Its declared type allows a null result.
		/// </summary>
		[Register ("getUserKeyingMaterial", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)[B", "GetGetUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected abstract byte[]? GetUserKeyingMaterial (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);
	}
}
