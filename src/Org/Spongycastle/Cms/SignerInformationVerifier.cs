/*
 * Wraps the Java SignerInformationVerifier so managed code can build one from four operator
 * objects and ask it for an associated certificate, a content verifier and a digest calculator.
 * Calls go from managed code to Java through the name-and-signature keys in _members, made on this
 * instance's handle; the static n_ methods carry Java calls back to the virtual members, and each
 * handler delegate is built on first request and kept in a static field. Arguments are passed as
 * JNI handles, null as a null reference, and each returned Java object is wrapped so that the
 * wrapper owns its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cert;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Util;
using Java.Lang;
using Java.Util;

namespace Org.Spongycastle.Cms
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationVerifier']"
    [global::Android.Runtime.Register("org/spongycastle/cms/SignerInformationVerifier", DoNotGenerateAcw = true)]
    public class SignerInformationVerifier : global::Java.Lang.Object
    {
		

        /// <summary>
        /// Handle of the Java class resolved by _members, hiding the inherited member so this type
        /// reports its own class.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base Object at this type's member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds
        /// directly; the runtime checks an instance's real type against them when deciding how to
        /// dispatch calls for subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether the reference now belongs to this
        /// wrapper.
        /// </summary>
        protected SignerInformationVerifier(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for Java calls to getAssociatedCertificate, filled on first request by
        /// the handler below.
        /// </summary>
        static Delegate cb_getAssociatedCertificate;
#pragma warning disable 0169
        /// <summary>
        /// The runtime calls this, through the name in the Register attribute, when it registers a
        /// managed subclass's override of AssociatedCertificate.
        /// </summary>
        static Delegate GetGetAssociatedCertificateHandler() {
            if (cb_getAssociatedCertificate == null)
                cb_getAssociatedCertificate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetAssociatedCertificate);
            return cb_getAssociatedCertificate;
        }

        /// <summary>
        /// Finds the managed peer of the Java object without taking its reference, reads the
        /// virtual property and returns a new local reference, or a null reference if the property
        /// returned null.
        /// </summary>
        static IntPtr n_GetAssociatedCertificate(IntPtr jnienv, IntPtr native__this) {
            global::Org.Spongycastle.Cms.SignerInformationVerifier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AssociatedCertificate);
        }
#pragma warning restore 0169

        public virtual unsafe global::Org.Spongycastle.Cert.X509CertificateHolder AssociatedCertificate {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationVerifier']/method[@name='getAssociatedCertificate' and count(parameter)=0]"
            [Register ("getAssociatedCertificate", "()Lorg/spongycastle/cert/X509CertificateHolder;", "GetGetAssociatedCertificateHandler")]
            get {
                // Key pairing the Java method name with its JNI signature; _members resolves and
                // caches the method ID by it.
                const string __id = "getAssociatedCertificate.()Lorg/spongycastle/cert/X509CertificateHolder;";

                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // Wraps the Java certificate holder; the wrapper takes over the local
                    // reference, and a Java null yields null.
                    return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to hasAssociatedCertificate.
        /// </summary>
        static Delegate cb_hasAssociatedCertificate;
#pragma warning disable 0169
        static Delegate GetHasAssociatedCertificateHandler() {
            if (cb_hasAssociatedCertificate == null)
                cb_hasAssociatedCertificate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>) n_HasAssociatedCertificate);
            return cb_hasAssociatedCertificate;
        }

        /// <summary>
        /// Returns the managed property's value to Java; a bool needs no reference handling.
        /// </summary>
        static bool n_HasAssociatedCertificate(IntPtr jnienv, IntPtr native__this) {
            global::Org.Spongycastle.Cms.SignerInformationVerifier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.HasAssociatedCertificate;
        }
#pragma warning restore 0169

        public virtual unsafe bool HasAssociatedCertificate {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationVerifier']/method[@name='hasAssociatedCertificate' and count(parameter)=0]"
            [Register ("hasAssociatedCertificate", "()Z", "GetHasAssociatedCertificateHandler")]
            get {
                const string __id = "hasAssociatedCertificate.()Z";

                try {
                    // Uses the boolean invoke variant, so the Java boolean arrives as a C# bool
                    // with no object wrapping.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationVerifier']/constructor[@name='SignerInformationVerifier' and count(parameter)=4 and parameter[1][@type='org.spongycastle.cms.CMSSignatureAlgorithmNameGenerator'] and parameter[2][@type='org.spongycastle.operator.SignatureAlgorithmIdentifierFinder'] and parameter[3][@type='org.spongycastle.operator.ContentVerifierProvider'] and parameter[4][@type='org.spongycastle.operator.DigestCalculatorProvider']]"
        [Register (".ctor", "(Lorg/spongycastle/cms/CMSSignatureAlgorithmNameGenerator;Lorg/spongycastle/operator/SignatureAlgorithmIdentifierFinder;Lorg/spongycastle/operator/ContentVerifierProvider;Lorg/spongycastle/operator/DigestCalculatorProvider;)V", "")]
        public unsafe SignerInformationVerifier (global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator sigNameGenerator, global::Org.Spongycastle.Operator.ISignatureAlgorithmIdentifierFinder sigAlgorithmFinder, global::Org.Spongycastle.Operator.IContentVerifierProvider verifierProvider, global::Org.Spongycastle.Operator.IDigestCalculatorProvider digestProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction when a handle is already set, as when Java created the object and
            // this managed peer is being activated; otherwise a second Java object would be made.
            if (Handle != IntPtr.Zero)
                return;
            // Four argument slots in the order of the Java constructor signature; the order must
            // match it, or the Java side receives arguments in the wrong positions.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            // Each interface argument is cast to Java.Lang.Object to reach its handle, so an
            // implementation passed here must derive from that class or the cast throws; null goes
            // to Java as null.
            __args [0] = new JniArgumentValue (sigNameGenerator == null ? IntPtr.Zero : ((global::Java.Lang.Object) sigNameGenerator).Handle);
            __args [1] = new JniArgumentValue (sigAlgorithmFinder == null ? IntPtr.Zero : ((global::Java.Lang.Object) sigAlgorithmFinder).Handle);
            __args [2] = new JniArgumentValue (verifierProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) verifierProvider).Handle);
            __args [3] = new JniArgumentValue (digestProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) digestProvider).Handle);
            // Allocation and construction are separate steps with SetHandle between them, so this
            // instance is bound to the Java object before the Java constructor finishes.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/cms/CMSSignatureAlgorithmNameGenerator;Lorg/spongycastle/operator/SignatureAlgorithmIdentifierFinder;Lorg/spongycastle/operator/ContentVerifierProvider;Lorg/spongycastle/operator/DigestCalculatorProvider;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/cms/CMSSignatureAlgorithmNameGenerator;Lorg/spongycastle/operator/SignatureAlgorithmIdentifierFinder;Lorg/spongycastle/operator/ContentVerifierProvider;Lorg/spongycastle/operator/DigestCalculatorProvider;)V", this, __args);
            // Keeps all four arguments reachable until the Java constructor has returned, since
            // only their raw handles were passed.
            GC.KeepAlive (sigNameGenerator);
            GC.KeepAlive (sigAlgorithmFinder);
            GC.KeepAlive (verifierProvider);
            GC.KeepAlive (digestProvider);
        }

        /// <summary>
        /// Cached delegate for Java calls to getContentVerifier, created on first request.
        /// </summary>
        static Delegate cb_getContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
        static Delegate GetGetContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
        {
            if (cb_getContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
                cb_getContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
            return cb_getContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        }

        static IntPtr n_GetContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signingAlgorithm, IntPtr native_digestAlgorithm)
        {
            // The two algorithm identifiers arrive as raw references and are wrapped without
            // taking ownership, in the same order as the Java parameters.
            global::Org.Spongycastle.Cms.SignerInformationVerifier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_signingAlgorithm, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_digestAlgorithm, JniHandleOwnership.DoNotTransfer);
            // The verifier returned by the virtual method, possibly a managed override, becomes a
            // local reference handed back to Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContentVerifier (p0, p1));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationVerifier']/method[@name='getContentVerifier' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
        [Register ("getContentVerifier", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/ContentVerifier;", "GetGetContentVerifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.IContentVerifier GetContentVerifier (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier signingAlgorithm, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digestAlgorithm)
        {
            const string __id = "getContentVerifier.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/ContentVerifier;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // signingAlgorithm fills slot 0 and digestAlgorithm slot 1, matching the Java
                // signature; swapping them would hand each identifier to the wrong parameter.
                __args [0] = new JniArgumentValue (signingAlgorithm == null ? IntPtr.Zero : ((global::Java.Lang.Object) signingAlgorithm).Handle);
                __args [1] = new JniArgumentValue (digestAlgorithm == null ? IntPtr.Zero : ((global::Java.Lang.Object) digestAlgorithm).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result comes back as the IContentVerifier interface; the wrapper owns the
                // local reference and a Java null gives null.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentVerifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both identifiers must stay alive until the Java call returns, because only their
                // handles were passed.
                GC.KeepAlive (signingAlgorithm);
                GC.KeepAlive (digestAlgorithm);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to getDigestCalculator, created on first request.
        /// </summary>
        static Delegate cb_getDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
        static Delegate GetGetDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
        {
            if (cb_getDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
                cb_getDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
            return cb_getDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        }

        static IntPtr n_GetDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
        {
            global::Org.Spongycastle.Cms.SignerInformationVerifier __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationVerifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
            // The digest calculator from the virtual method is returned to Java as a new local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDigestCalculator (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationVerifier']/method[@name='getDigestCalculator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
        [Register ("getDigestCalculator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;", "GetGetDigestCalculator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.IDigestCalculator GetDigestCalculator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier)
        {
            const string __id = "getDigestCalculator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null algorithmIdentifier reaches Java as null; what happens then is decided by
                // the Java method.
                __args [0] = new JniArgumentValue (algorithmIdentifier == null ? IntPtr.Zero : ((global::Java.Lang.Object) algorithmIdentifier).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wrapped as IDigestCalculator, owning the local reference.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (algorithmIdentifier);
            }
        }

        /// <summary>
        /// Member table tying this type to its Java class by JNI name; every invoke above resolves
        /// its method through it, and it is set up before its first use.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/SignerInformationVerifier", typeof (SignerInformationVerifier));
    }
}
