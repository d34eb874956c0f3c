/*
 * Wraps an existing Java class so managed code can create a version-2 certificate revocation list
 * builder. The issuer comes from either a full X509Certificate or an X500Principal, and a Date
 * gives the current time. Each constructor packs its two arguments as JNI handles, allocates the
 * Java object through the shared _members table, binds the handle, and then runs the Java
 * constructor.
 */
namespace Org.Spongycastle.Cert.Jcajce
{
    using System;
    using Android.Runtime;
    using Java.Interop;
    using Java.Security.Cert;
    using Java.Util;
    using Javax.Security.Auth.X500;

    [Register("org/spongycastle/cert/jcajce/JcaX509v2CRLBuilder", DoNotGenerateAcw = true)]
    public class JcaX509v2CRLBuilder : X509v2CRLBuilder
    {
        /// <summary>
        /// This is the JNI class reference for this builder's Java class, taken from _members.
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
        /// The runtime uses this constructor to wrap an existing Java object without running any
        /// Java constructor.
        /// </summary>
        protected JcaX509v2CRLBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This overload takes the issuer from a certificate; the Java side decides what it reads
        /// from that certificate.
        /// </summary>
        [Register(".ctor", "(Ljava/security/cert/X509Certificate;Ljava/util/Date;)V", "")]
        public JcaX509v2CRLBuilder(X509Certificate issuerCert, Date now) : base(IntPtr.Zero,
            JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object is already attached, so this return
            // stops a second allocation.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue((issuerCert == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuerCert).Handle);
                __args [1] = new JniArgumentValue((now == null) ? IntPtr.Zero : ((global::Java.Lang.Object) now).Handle);
                // The slot order here must match the JNI signature string exactly, because
                // arguments are passed by position.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/security/cert/X509Certificate;Ljava/util/Date;)V", GetType (), __args);
                // The local reference is transferred to the wrapper before the Java constructor
                // runs, so the object is bound while that constructor executes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/security/cert/X509Certificate;Ljava/util/Date;)V",
                    this, __args);
                // These calls keep both managed arguments reachable until their handles have been
                // used by the JNI calls above.
                GC.KeepAlive((issuerCert));
                GC.KeepAlive(now);
            }
        }

        /// <summary>
        /// This overload takes the issuer as an X500Principal, with the same two-slot layout and
        /// call order as the certificate overload.
        /// </summary>
        [Register(".ctor", "(Ljavax/security/auth/x500/X500Principal;Ljava/util/Date;)V", "")]
        public JcaX509v2CRLBuilder(X500Principal issuer, Date now) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args [0] = new JniArgumentValue((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
                __args [1] = new JniArgumentValue((now == null) ? IntPtr.Zero : ((global::Java.Lang.Object) now).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljavax/security/auth/x500/X500Principal;Ljava/util/Date;)V", GetType(), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljavax/security/auth/x500/X500Principal;Ljava/util/Date;)V",
                    this, __args);
                GC.KeepAlive(issuer);
                GC.KeepAlive(now);
            }
        }

        /// <summary>
        /// The _members table is shared by every constructor and property in this class to look up
        /// its Java class and methods.
        /// </summary>
        internal static readonly JniPeerMembers _members =
            new XAPeerMembers("org/spongycastle/cert/jcajce/JcaX509v2CRLBuilder", typeof(JcaX509v2CRLBuilder));
    }
}
