/*
 * Wraps the Java class org.spongycastle.cms.SignerInfoGeneratorBuilder so managed code can
 * construct it, configure it and call its build methods through JNI, and so Java can call back
 * into managed overrides. Each public member packs its arguments into a JniArgumentValue buffer,
 * calls the Java method named by a JNI signature string through the shared _members table, and
 * wraps the returned local reference as a managed object. Each virtual method has a lazily cached
 * delegate and a static n_ bridge; together they let a Java call reach a managed subclass's
 * override. Managed arguments are kept alive until each JNI call has finished with their handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
    [global::Android.Runtime.Register("org/spongycastle/cms/SignerInfoGeneratorBuilder", DoNotGenerateAcw = true)]
    public partial class SignerInfoGeneratorBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table keyed by the Java class name; every constructor and method below
        /// resolves its JNI method ID through it by signature string, so each signature must match
        /// the Java declaration exactly.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/spongycastle/cms/SignerInfoGeneratorBuilder", typeof(SignerInfoGeneratorBuilder));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// Handle of the Java class object, read from the same peer table as the instance members.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// ThresholdClass and ThresholdType let the base Java.Lang.Object runtime tell whether an
        /// instance is exactly this binding type or a managed subclass, which decides how virtual
        /// calls are dispatched.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of the given reference or only borrows it.
        /// </summary>
        protected SignerInfoGeneratorBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java builder from a digest provider; a null provider is passed to Java as
        /// a null reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;)V", "")]
        public unsafe SignerInfoGeneratorBuilder(global::Org.Spongycastle.Operator.IDigestCalculatorProvider digestProvider) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this instance, so
            // creating a second Java object would orphan it.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/spongycastle/operator/DigestCalculatorProvider;)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            // The provider is passed by its JNI handle, which is why it must stay reachable until
            // the constructor call has finished.
            __args[0] = new JniArgumentValue((digestProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)digestProvider).Handle);
            // Passing this.GetType() rather than the binding type makes a managed subclass get its
            // own Java peer class constructed instead of the plain Java class.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
            // The handle is attached before FinishCreateInstance runs the Java constructor, so
            // callbacks made during construction already find this managed instance.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the same signature and arguments that
            // StartCreateInstance used.
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            // Keeps the provider from being collected while its handle was in use by the JNI calls
            // above.
            global::System.GC.KeepAlive(digestProvider);
        }

        /// <summary>
        /// Same creation sequence as the single-argument constructor, adding an algorithm finder
        /// that is passed as a second reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder;)V", "")]
        public unsafe SignerInfoGeneratorBuilder(global::Org.Spongycastle.Operator.IDigestCalculatorProvider digestProvider, global::Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinder sigEncAlgFinder) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java object is already bound to this instance, as in the other
            // constructor.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            const string __id = "(Lorg/spongycastle/operator/DigestCalculatorProvider;Lorg/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder;)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue((digestProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object)digestProvider).Handle);
            // A null finder becomes IntPtr.Zero, which Java receives as null.
            __args[1] = new JniArgumentValue((sigEncAlgFinder == null) ? IntPtr.Zero : ((global::Java.Lang.Object)sigEncAlgFinder).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            global::System.GC.KeepAlive(digestProvider);
            // Both arguments must stay reachable until the Java constructor has returned.
            global::System.GC.KeepAlive(sigEncAlgFinder);
        }

        /// <summary>
        /// Delegate for the byte-array Build overload, created on first request and reused
        /// afterwards.
        /// </summary>
        static Delegate? cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Build names this method as its connector; the runtime calls it
        /// when it binds Java's build method to a managed override.
        /// </summary>
        static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_arrayBHandler()
        {
            if (cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB == null)
                cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Build_Lorg_spongycastle_operator_ContentSigner_arrayB);
            return cb_build_Lorg_spongycastle_operator_ContentSigner_arrayB;
        }

        /// <summary>
        /// Entry point when Java calls build(ContentSigner, byte[]) on an object backed by a
        /// managed subclass; it converts the JNI handles to managed objects and dispatches to the
        /// virtual Build.
        /// </summary>
        private static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_contentSigner, IntPtr native_subjectKeyIdentifier)
        {
            // DoNotTransfer wraps the handles without taking ownership, because the Java caller
            // still owns its references.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var contentSigner = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner>(native_contentSigner, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java byte array into a new managed array; a null Java array becomes null
            // here.
            var subjectKeyIdentifier = (byte[]?)global::Android.Runtime.JNIEnv.GetArray(native_subjectKeyIdentifier, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The managed result is turned into a new local reference, which is what the Java
            // caller receives.
            var __ret = JNIEnv.ToLocalJniHandle(__this.Build(contentSigner, subjectKeyIdentifier));
            // Writes any edits the override made to the managed copy back into the Java array, so
            // the Java caller sees them.
            if (subjectKeyIdentifier != null)
                JNIEnv.CopyArray(subjectKeyIdentifier, native_subjectKeyIdentifier);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's build with a signer and a subject key identifier; a managed subclass may
        /// override it.
        /// </summary>
        [global::Android.Runtime.Register("build", "(Lorg/spongycastle/operator/ContentSigner;[B)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_arrayBHandler")]
        public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGenerator Build(global::Org.Spongycastle.Operator.IContentSigner contentSigner, byte[] subjectKeyIdentifier)
        {
            // Makes a Java copy of the managed array for the duration of the call.
            var native_subjectKeyIdentifier = JNIEnv.NewArray(subjectKeyIdentifier);
            try {
                const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;[B)Lorg/spongycastle/cms/SignerInfoGenerator;";
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object)contentSigner).Handle);
                // The Java array is passed by its handle; its local reference is released in the
                // finally block.
                __args[1] = new JniArgumentValue(native_subjectKeyIdentifier);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns and releases it.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGenerator>(__r.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // For a null array there is nothing to copy back or delete; otherwise any changes
                // Java made are copied into the caller's array before the local reference is
                // freed, even when the call throws.
                if (subjectKeyIdentifier != null) {
                    JNIEnv.CopyArray(native_subjectKeyIdentifier, subjectKeyIdentifier);
                    JNIEnv.DeleteLocalRef(native_subjectKeyIdentifier);
                }
                // Keeps both arguments reachable until the Java call and the copy-back have
                // completed.
                global::System.GC.KeepAlive(contentSigner);
                global::System.GC.KeepAlive(subjectKeyIdentifier);
            }
        }

        /// <summary>
        /// Delegate for the certificate-holder Build overload, created lazily like the one above.
        /// </summary>
        static Delegate? cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
        static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_Handler()
        {
            if (cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
                cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_);
            return cb_build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_;
        }

        /// <summary>
        /// Java-to-managed bridge for build(ContentSigner, X509CertificateHolder); it wraps both
        /// arguments without ownership and calls the managed override.
        /// </summary>
        private static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentSigner, IntPtr native_certHolder)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var contentSigner = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner>(native_contentSigner, JniHandleOwnership.DoNotTransfer)!;
            var certHolder = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder>(native_certHolder, JniHandleOwnership.DoNotTransfer)!;
            // The returned generator is converted into a new local reference for the Java caller.
            var __ret = JNIEnv.ToLocalJniHandle(__this.Build(contentSigner, certHolder));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls Java's build with a signer and a certificate holder; a null for either argument is
        /// passed to Java as null.
        /// </summary>
        [global::Android.Runtime.Register("build", "(Lorg/spongycastle/operator/ContentSigner;Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInfoGenerator;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Lorg_spongycastle_cert_X509CertificateHolder_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGenerator Build(global::Org.Spongycastle.Operator.IContentSigner contentSigner, global::Org.Spongycastle.Cert.X509CertificateHolder certHolder)
        {
            const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cms/SignerInfoGenerator;";
            var __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue((contentSigner == null) ? IntPtr.Zero : ((global::Java.Lang.Object)contentSigner).Handle);
            // The certificate holder is a bound class, so its Handle is read directly without the
            // cast that interface arguments need.
            __args[1] = new JniArgumentValue((certHolder == null) ? IntPtr.Zero : certHolder.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The result is wrapped before the KeepAlive calls, so the arguments stay alive across
            // the whole JNI call.
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGenerator>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            global::System.GC.KeepAlive(contentSigner);
            global::System.GC.KeepAlive(certHolder);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the SetDirectSignature bridge.
        /// </summary>
        static Delegate? cb_setDirectSignature_Z;
#pragma warning disable 0169
        static Delegate GetSetDirectSignature_ZHandler()
        {
            if (cb_setDirectSignature_Z == null)
                cb_setDirectSignature_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetDirectSignature_Z);
            return cb_setDirectSignature_Z;
        }

        /// <summary>
        /// Java-side calls to setDirectSignature on a managed subclass arrive here; the boolean
        /// comes through unchanged, and the builder returned by the managed method goes back as a
        /// local reference.
        /// </summary>
        private static IntPtr n_SetDirectSignature_Z(IntPtr jnienv, IntPtr native__this, bool hasNoSignedAttributes)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetDirectSignature(hasNoSignedAttributes));
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards the flag to Java's setDirectSignature and wraps the builder that Java returns,
        /// which allows calls to be chained.
        /// </summary>
        [global::Android.Runtime.Register("setDirectSignature", "(Z)Lorg/spongycastle/cms/SignerInfoGeneratorBuilder;", "GetSetDirectSignature_ZHandler")]
        public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder SetDirectSignature(bool hasNoSignedAttributes)
        {
            const string __id = "setDirectSignature.(Z)Lorg/spongycastle/cms/SignerInfoGeneratorBuilder;";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(hasNoSignedAttributes);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Cached delegate for the signed-attribute generator bridge.
        /// </summary>
        static Delegate? cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
#pragma warning disable 0169
        static Delegate GetSetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler()
        {
            if (cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ == null)
                cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_);
            return cb_setSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
        }

        /// <summary>
        /// Wraps the Java generator reference without ownership before calling the managed
        /// override.
        /// </summary>
        private static IntPtr n_SetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_(IntPtr jnienv, IntPtr native__this, IntPtr native_signedGen)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var signedGen = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator>(native_signedGen, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.ToLocalJniHandle(__this.SetSignedAttributeGenerator(signedGen));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes a signed-attribute table generator to Java and returns the builder that Java
        /// returns.
        /// </summary>
        [global::Android.Runtime.Register("setSignedAttributeGenerator", "(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/SignerInfoGeneratorBuilder;", "GetSetSignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder SetSignedAttributeGenerator(global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator signedGen)
        {
            const string __id = "setSignedAttributeGenerator.(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/SignerInfoGeneratorBuilder;";
            var __args = stackalloc JniArgumentValue[1];
            // Interface arguments are cast to Java.Lang.Object to get their JNI handle; null
            // becomes a Java null.
            __args[0] = new JniArgumentValue((signedGen == null) ? IntPtr.Zero : ((global::Java.Lang.Object)signedGen).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            global::System.GC.KeepAlive(signedGen);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the unsigned-attribute generator bridge.
        /// </summary>
        static Delegate? cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
#pragma warning disable 0169
        static Delegate GetSetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler()
        {
            if (cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ == null)
                cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_);
            return cb_setUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_;
        }

        /// <summary>
        /// Wraps the incoming Java generator and the target builder without ownership, then calls
        /// the managed override.
        /// </summary>
        private static IntPtr n_SetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_(IntPtr jnienv, IntPtr native__this, IntPtr native_unsignedGen)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var unsignedGen = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator>(native_unsignedGen, JniHandleOwnership.DoNotTransfer)!;
            var __ret = JNIEnv.ToLocalJniHandle(__this.SetUnsignedAttributeGenerator(unsignedGen));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes an unsigned-attribute table generator to Java; this follows the same steps as the
        /// signed-attribute setter.
        /// </summary>
        [global::Android.Runtime.Register("setUnsignedAttributeGenerator", "(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/SignerInfoGeneratorBuilder;", "GetSetUnsignedAttributeGenerator_Lorg_spongycastle_cms_CMSAttributeTableGenerator_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder SetUnsignedAttributeGenerator(global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator unsignedGen)
        {
            const string __id = "setUnsignedAttributeGenerator.(Lorg/spongycastle/cms/CMSAttributeTableGenerator;)Lorg/spongycastle/cms/SignerInfoGeneratorBuilder;";
            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((unsignedGen == null) ? IntPtr.Zero : ((global::Java.Lang.Object)unsignedGen).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInfoGeneratorBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            // Keeps the generator alive until Java has returned and the result has been wrapped.
            global::System.GC.KeepAlive(unsignedGen);
            return __ret;
        }

    }
}
