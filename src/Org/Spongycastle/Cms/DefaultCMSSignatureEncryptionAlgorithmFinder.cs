/*
 * Forwards a lookup that maps one AlgorithmIdentifier to another to the Java
 * DefaultCMSSignatureEncryptionAlgorithmFinder class, in both directions across JNI. The public
 * constructor creates the Java object unless a handle is already bound. FindEncryptionAlgorithm
 * calls the Java method by its JNI signature and wraps the returned reference. For calls that
 * start in Java, the registered handler getter caches a delegate to the n_ method, which unwraps
 * the handles and calls the virtual managed method so managed overrides run. Every JNI lookup goes
 * through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Spongycastle.Asn1.X509;

namespace Org.Spongycastle.Cms
{
    [Register("org/spongycastle/cms/DefaultCMSSignatureEncryptionAlgorithmFinder", DoNotGenerateAcw = true)]
    public class DefaultCMSSignatureEncryptionAlgorithmFinder 
        : Java.Lang.Object, ICMSSignatureEncryptionAlgorithmFinder
    {
        [Register(".ctor", "()V", "")]
        public unsafe DefaultCMSSignatureEncryptionAlgorithmFinder()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A nonzero handle means a Java object is already bound to this peer, so creating
            // another one here would leave it orphaned.
            if (Handle != IntPtr.Zero)
                return;
            // StartCreateInstance makes the Java object, SetHandle takes ownership of the returned
            // local reference, and only then can FinishCreateInstance run against this bound peer.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register("findEncryptionAlgorithm", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
        public virtual unsafe AlgorithmIdentifier FindEncryptionAlgorithm(AlgorithmIdentifier signatureAlgorithm)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null argument is passed as IntPtr.Zero, which Java receives as null.
            __args[0] = new JniArgumentValue(signatureAlgorithm == null ? IntPtr.Zero : signatureAlgorithm.Handle);
            // TransferLocalRef hands the returned local reference to the wrapper, so it is not
            // released separately here.
            var __ret = GetObject<AlgorithmIdentifier>(_members.InstanceMethods.InvokeVirtualObjectMethod("findEncryptionAlgorithm.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the argument wrapper reachable until the Java call has returned, because only
            // its raw handle sits in the argument buffer.
            GC.KeepAlive(signatureAlgorithm);
            return __ret;
        }

        /// <summary>
        /// Null until the handler is first requested, then reused for every later request.
        /// </summary>
        static Delegate cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
        static Delegate GetFindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler()
        {
            if (cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
                cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
            return cb_findEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        }

        static IntPtr n_FindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_(IntPtr jnienv, IntPtr native__this, IntPtr native_signatureAlgorithm)
        {
            // DoNotTransfer is used because the incoming references belong to the JNI call, not to
            // these wrappers.
            var __this = GetObject<DefaultCMSSignatureEncryptionAlgorithmFinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var signatureAlgorithm = GetObject<AlgorithmIdentifier>(native_signatureAlgorithm, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed subclass override answers Java callers too,
            // and returns a new local reference for Java to own.
            var __ret = JNIEnv.ToLocalJniHandle(__this.FindEncryptionAlgorithm(signatureAlgorithm));
            return __ret;
        }
#pragma warning restore 0169

        internal static IntPtr class_ref 
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Binds the Java class name to this type; the constructor, method calls and class handle
        /// all resolve through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/spongycastle/cms/DefaultCMSSignatureEncryptionAlgorithmFinder", typeof(DefaultCMSSignatureEncryptionAlgorithmFinder));

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating one; transfer states whether this
        /// wrapper takes ownership of that reference.
        /// </summary>
        protected DefaultCMSSignatureEncryptionAlgorithmFinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

    }
}
