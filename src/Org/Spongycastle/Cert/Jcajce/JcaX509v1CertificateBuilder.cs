/*
 * Wraps an existing Java class so managed code can create a version-1 X.509 certificate builder
 * from an issuer, serial number, validity dates, subject and public key. Each public constructor
 * packs its six arguments as JNI handles, asks the Java side to allocate the object, and then runs
 * the matching Java constructor. The issuer and subject can be passed as X500Principal or as
 * X500Name. All JNI lookups go through the shared static _members table.
 */
namespace Org.Spongycastle.Cert.Jcajce
{
    using System;
    using Android.Runtime;
    using Java.Interop;
    using Java.Math;
    using Java.Security;
    using Java.Security.Cert;
    using Java.Util;
    using Javax.Security.Auth.X500;
    using Org.Spongycastle.Asn1.X500;

    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is generated, so this type binds
    /// directly to the Java class named in the attribute.
    /// </summary>
    [Register("org/spongycastle/cert/jcajce/JcaX509v1CertificateBuilder", DoNotGenerateAcw = true)]
    public class JcaX509v1CertificateBuilder : X509v1CertificateBuilder
    {
        /// <summary>
        /// This is the JNI class reference for the bound Java class, read from _members each time
        /// rather than stored separately.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// This returns the bound class's own Java type, so the base runtime can tell whether a
        /// call is on this exact class or on a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// says whether the wrapper takes over the passed reference.
        /// </summary>
        protected JcaX509v1CertificateBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is called with IntPtr.Zero, so no Java object exists until this body creates
        /// one.
        /// </summary>
        [Register(".ctor",
            "(Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v1CertificateBuilder(X500Principal issuer, BigInteger serial, Date notBefore, Date notAfter,
            X500Principal subject, IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the handle is already set, a Java object is already attached to this wrapper, and
            // creating another one would give two Java instances for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // There are six slots, one per parameter, in the same order as the JNI signature;
                // a null argument becomes IntPtr.Zero, which is a Java null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args [0] = new JniArgumentValue((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);

                // GetType() is passed instead of this class, so a managed subclass allocates its
                // own registered Java type.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V", GetType (), __args);
                // The handle is set before FinishCreateInstance runs the Java constructor, so the
                // wrapper is already bound to its object during that call.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V",
                    this, __args);
                // The argument array holds only raw handles, so these calls keep every managed
                // argument alive until the JNI calls above return.
                GC.KeepAlive(issuer);
                GC.KeepAlive(serial);
                GC.KeepAlive(notBefore);
                GC.KeepAlive(notAfter);
                GC.KeepAlive(subject);
                GC.KeepAlive(publicKey);
            }
        }

        /// <summary>
        /// This overload takes X500Name names and follows the same allocate, bind, construct and
        /// keep-alive sequence as the X500Principal overload.
        /// </summary>
        [Register(".ctor",
            "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v1CertificateBuilder(X500Name issuer, BigInteger serial, Date notBefore, Date notAfter,
            X500Name subject, IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // X500Name is used without the Java.Lang.Object cast that the other arguments go
                // through.
                __args [0] = new JniArgumentValue((issuer == null) ? IntPtr.Zero : issuer.Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : subject.Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);

                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V", GetType(), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
                    this, __args);
                GC.KeepAlive(issuer);
                GC.KeepAlive(serial);
                GC.KeepAlive(notBefore);
                GC.KeepAlive(notAfter);
                GC.KeepAlive(subject);
                GC.KeepAlive(publicKey);
            }
        }

        /// <summary>
        /// These members are keyed by the Java class name and the managed type; every handle,
        /// threshold and constructor call in this class reads from them.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("org/spongycastle/cert/jcajce/JcaX509v1CertificateBuilder", typeof(JcaX509v1CertificateBuilder));
    }
}
