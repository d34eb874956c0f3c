/*
 * Binds a managed class to the Java class
 * org/spongycastle/cms/jcajce/JceKeyAgreeEnvelopedRecipient through JNI, so C# code can create
 * that Java object from a private key and call its getRecipientOperator method. Each member
 * resolves the Java class and its methods through the static _members table, which is keyed by the
 * Java class name. Calls cross in two directions. The managed GetRecipientOperator packs its
 * arguments into a JNI argument array and invokes the Java method. The n_ callback, reached
 * through the delegate that the handler method named in the Register attribute returns, lets Java
 * call back into managed code. After either crossing, the byte array is copied back so the caller
 * sees any change the other side made.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Security;

namespace Org.Spongycastle.Cms.Jcajce
{
    [Android.Runtime.Register("org/spongycastle/cms/jcajce/JceKeyAgreeEnvelopedRecipient", DoNotGenerateAcw = true)]
    public class JceKeyAgreeEnvelopedRecipient : Org.Spongycastle.Cms.Jcajce.JceKeyAgreeRecipient
    {

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the peer type held by _members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports this subclass's own Java class and managed type
        /// from _members rather than the base class's values.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of that handle or leaves it with the caller.
        /// </summary>
        protected JceKeyAgreeEnvelopedRecipient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/security/PrivateKey;)V", "")]
        public unsafe JceKeyAgreeEnvelopedRecipient(Java.Security.IPrivateKey recipientKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, the Java object already exists, so the constructor
            // returns without creating a second instance.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null key becomes a null JNI reference (IntPtr.Zero) instead of failing on the
            // cast.
            __args[0] = new JniArgumentValue(((global::Java.Lang.Object)recipientKey)?.Handle ?? IntPtr.Zero);
            // StartCreateInstance and FinishCreateInstance must run in this order with the same
            // signature and arguments; SetHandle takes ownership of the local reference the first
            // call returns.
            SetHandle(_members.InstanceMethods.StartCreateInstance("(Ljava/security/PrivateKey;)V", GetType(), __args).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/security/PrivateKey;)V", (Java.Interop.IJavaPeerable)this, __args);
            // Only the key's raw handle sits in __args, so this keeps the managed wrapper
            // reachable until the Java constructor has finished.
            GC.KeepAlive(recipientKey);
        }

        /// <summary>
        /// Cached callback delegate, built on first request and reused after that.
        /// </summary>
        static Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
#pragma warning disable 0169
        static Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler()
        {
            if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB == null)
                cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB);
            return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
        }

        /// <summary>
        /// Runs when Java calls getRecipientOperator. Each incoming handle is wrapped without
        /// taking ownership, the call goes to the managed GetRecipientOperator, which a subclass
        /// may override, and the result goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_keyEncryptionAlgorithm, IntPtr native_contentEncryptionAlgorithm, IntPtr native_senderPublicKey, IntPtr native_userKeyingMaterial, IntPtr native_encryptedContentKey)
        {
            Org.Spongycastle.Cms.Jcajce.JceKeyAgreeEnvelopedRecipient __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.Jcajce.JceKeyAgreeEnvelopedRecipient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>(native_keyEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
            Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentEncryptionAlgorithm = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>(native_contentEncryptionAlgorithm, JniHandleOwnership.DoNotTransfer);
            Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo senderPublicKey = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo>(native_senderPublicKey, JniHandleOwnership.DoNotTransfer);
            Org.Spongycastle.Asn1.ASN1OctetString userKeyingMaterial = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.ASN1OctetString>(native_userKeyingMaterial, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array, so the managed method works
            // on a copy until the copy-back below.
            byte[] encryptedContentKey = (byte[])JNIEnv.GetArray(native_encryptedContentKey, JniHandleOwnership.DoNotTransfer, typeof(byte));
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetRecipientOperator(keyEncryptionAlgorithm, contentEncryptionAlgorithm, senderPublicKey, userKeyingMaterial, encryptedContentKey));
            // Writes any changes the managed method made to the bytes back into the Java array; a
            // null array is skipped.
            if (encryptedContentKey != null)
                JNIEnv.CopyArray(encryptedContentKey, native_encryptedContentKey);
            return __ret;
        }
#pragma warning restore 0169

        [Register("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler")]
        public override unsafe Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator(Org.Spongycastle.Asn1.X509.AlgorithmIdentifier keyEncryptionAlgorithm, Org.Spongycastle.Asn1.X509.AlgorithmIdentifier contentEncryptionAlgorithm, Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo senderPublicKey, Org.Spongycastle.Asn1.ASN1OctetString userKeyingMaterial, byte[] encryptedContentKey)
        {
            // Java method name plus JNI signature; it must match the Java declaration exactly or
            // the method lookup fails.
            const string __id = "getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;";
            // Copies the managed bytes into a new Java array, which is passed as the fifth
            // argument.
            IntPtr native_encryptedContentKey = JNIEnv.NewArray(encryptedContentKey);
            try
            {
            		JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            		__args [0] = new JniArgumentValue (((global::Java.Lang.Object) keyEncryptionAlgorithm)?.Handle ?? IntPtr.Zero);
            		__args [1] = new JniArgumentValue (((global::Java.Lang.Object) contentEncryptionAlgorithm)?.Handle ?? IntPtr.Zero);
            		__args [2] = new JniArgumentValue (((global::Java.Lang.Object) senderPublicKey)?.Handle ?? IntPtr.Zero);
            		__args [3] = new JniArgumentValue (((global::Java.Lang.Object) userKeyingMaterial)?.Handle ?? IntPtr.Zero);
            		__args[4] = new JniArgumentValue (native_encryptedContentKey);
            		// Virtual dispatch, so an override in a Java subclass of the target object is
            		// the one that runs.
            		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            		// The wrapper takes ownership of the returned local reference.
            		return global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            	}
            finally
            {
                // Runs even when the Java call throws; it copies any changes the Java side made to
                // the bytes back into the caller's array, then frees the local reference.
                if (encryptedContentKey != null)
                {
                    JNIEnv.CopyArray(native_encryptedContentKey, encryptedContentKey);
                    JNIEnv.DeleteLocalRef(native_encryptedContentKey);
                }
                // Keeps each argument's wrapper alive through the call, because only raw handles
                // were passed to JNI.
                GC.KeepAlive(keyEncryptionAlgorithm);
                GC.KeepAlive(contentEncryptionAlgorithm);
                GC.KeepAlive(senderPublicKey);
                GC.KeepAlive(userKeyingMaterial);
                GC.KeepAlive(encryptedContentKey);
            }
        }

        /// <summary>
        /// Declared new to hide the base class's table, so every member above resolves against this
        /// Java class and not the parent's.
        /// </summary>
        internal static new readonly JniPeerMembers _members = new XAPeerMembers("org/spongycastle/cms/jcajce/JceKeyAgreeEnvelopedRecipient", typeof(JceKeyAgreeEnvelopedRecipient));
    }
}
