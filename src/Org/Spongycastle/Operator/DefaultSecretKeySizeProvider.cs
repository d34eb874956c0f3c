/*
 * Gets a secret key size as an integer for an algorithm, given either as an ASN.1 object
 * identifier or as an AlgorithmIdentifier, by calling into a Java object over JNI. A caller uses
 * either the shared object read from the Java static INSTANCE field or a new Java object made by
 * the no-argument constructor. Each GetKeySize overload passes its argument as a handle to the
 * Java method with the matching signature and returns the int unchanged. The n_ callbacks run the
 * other way, letting Java calls reach a managed override, and all lookups resolve through the
 * single _members table.
 */
using System;
using Android.Runtime;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Operator;

namespace Org.Spongycastle.Operator
{
    [global::Android.Runtime.Register("org/spongycastle/operator/DefaultSecretKeySizeProvider", DoNotGenerateAcw = true)]
    public class DefaultSecretKeySizeProvider : global::Java.Lang.Object, ISecretKeySizeProvider
    {
        /// <summary>
        /// The one table for the class's Java name and managed type; the static field read, the
        /// constructor and both method calls go through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/spongycastle/operator/DefaultSecretKeySizeProvider", typeof(DefaultSecretKeySizeProvider));

        // SecretKeySizeProvider field
        [Android.Runtime.Register("INSTANCE")]
        public static ISecretKeySizeProvider Instance => 
            global::Java.Lang.Object.GetObject<ISecretKeySizeProvider>(_members.StaticFields.GetObjectValue("INSTANCE.Lorg/spongycastle/operator/SecretKeySizeProvider;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Read through the members table on each access rather than stored separately.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both return the types of this exact class, not those of a managed subclass the instance
        /// may belong to.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected DefaultSecretKeySizeProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DefaultSecretKeySizeProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so construction stops
            // here instead of making a second one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The handle is stored between the start and finish steps, so the wrapper is bound to
            // its Java object before the Java constructor completes.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;

        static Delegate GetGetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler()
        {
            // Built on first request and cached in the static field, so each later request returns
            // the same delegate.
            if (cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
                cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
            return cb_getKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
        }

        /// <summary>
        /// Java-to-managed path: the handles are only borrowed, hence DoNotTransfer, and the int
        /// result needs no reference conversion on the way back.
        /// </summary>
        static int n_GetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_(IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultSecretKeySizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var algorithm = global::Java.Lang.Object.GetObject<ASN1ObjectIdentifier>(native_algorithm, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetKeySize(algorithm);
            return __ret;
        }

        [Android.Runtime.Register("getKeySize", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)I", "GetGetKeySize_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler")]
        public virtual unsafe int GetKeySize(ASN1ObjectIdentifier algorithm)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null algorithm is sent as a null JNI reference rather than dereferenced.
            __args[0] = new Java.Interop.JniArgumentValue((algorithm == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)algorithm).Handle);
            // The Java method returns a primitive int, so there is no result wrapper to create and
            // no reference to release.
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getKeySize.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)I", this, __args);
            var __result = __rm;
            // Keeps the argument's wrapper reachable until the call returns, so its Java handle
            // stays valid throughout the call.
            global::System.GC.KeepAlive(algorithm);
            return __result;
        }

        static Delegate cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;

        static Delegate GetGetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler()
        {
            if (cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
                cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_GetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
            return cb_getKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        }

        /// <summary>
        /// Same borrowed-handle pattern for the AlgorithmIdentifier overload, which dispatches to
        /// the managed virtual GetKeySize.
        /// </summary>
        static int n_GetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_(IntPtr jnienv, IntPtr native__this, IntPtr native_algorithmIdentifier)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultSecretKeySizeProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var algorithmIdentifier = global::Java.Lang.Object.GetObject<AlgorithmIdentifier>(native_algorithmIdentifier, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetKeySize(algorithmIdentifier);
            return __ret;
        }

        [Android.Runtime.Register("getKeySize", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)I", "GetGetKeySize_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
        public virtual unsafe int GetKeySize(AlgorithmIdentifier algorithmIdentifier)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null identifier goes to Java as a null reference; anything else passes its
            // existing handle without copying.
            __args[0] = new Java.Interop.JniArgumentValue((algorithmIdentifier == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)algorithmIdentifier).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualInt32Method("getKeySize.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)I", this, __args);
            var __result = __rm;
            // Holds the identifier's wrapper alive past the JNI call so its handle is not released
            // early.
            global::System.GC.KeepAlive(algorithmIdentifier);
            return __result;
        }
    }
}
