/*
 * Exposes a Java builder class to managed code through JNI, adding only constructors to the base
 * builder. Each of the three public constructors takes a private key and one form of name: an
 * X500Principal, an X500Name or a GeneralName. Each runs the same steps to create its Java peer.
 * They differ only in the JNI signature, which selects the matching Java overload, and in the
 * second argument's type. The static peer-member table is shared by every instance for class
 * lookup and construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert.Crmf.Jcajce
{
    [Register("org/spongycastle/cert/crmf/jcajce/JcaPKIArchiveControlBuilder", DoNotGenerateAcw = true)]
    public class JcaPKIArchiveControlBuilder : global::Org.Spongycastle.Cert.Crmf.PKIArchiveControlBuilder
    {
        /// <summary>
        /// Binds this type to its Java class by JNI name. It is shared by all instances and all
        /// three public constructors.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/spongycastle/cert/crmf/jcajce/JcaPKIArchiveControlBuilder", typeof(JcaPKIArchiveControlBuilder));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, with the transfer argument deciding who owns the
        /// handle.
        /// </summary>
        protected JcaPKIArchiveControlBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/security/PrivateKey;Ljavax/security/auth/x500/X500Principal;)V", "")]
        public unsafe JcaPKIArchiveControlBuilder(global::Java.Security.IPrivateKey privateKey, global::Javax.Security.Auth.X500.X500Principal name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/security/PrivateKey;Ljavax/security/auth/x500/X500Principal;)V";

            // A handle that is already set means the Java peer exists, so no second object is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            // The key interface is cast to Java.Lang.Object to reach its handle. An implementation
            // that is not a Java.Lang.Object makes the cast throw InvalidCastException. Null keys
            // become IntPtr.Zero.
            args[0] = new JniArgumentValue(privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object)privateKey).Handle);
            args[1] = new JniArgumentValue(name == null ? IntPtr.Zero : name.Handle);
            // The handle must be bound to this wrapper before FinishCreateInstance runs the Java
            // constructor on it.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps both arguments reachable until the native constructor call that used their
            // handles has finished.
            GC.KeepAlive(privateKey);
            GC.KeepAlive(name);
        }

        /// <summary>
        /// Same construction steps, with the recipient given as an X500Name. The signature string
        /// picks that Java overload.
        /// </summary>
        [Register(".ctor", "(Ljava/security/PrivateKey;Lorg/spongycastle/asn1/x500/X500Name;)V", "")]
        public unsafe JcaPKIArchiveControlBuilder(global::Java.Security.IPrivateKey privateKey, global::Org.Spongycastle.Asn1.X500.X500Name name) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/security/PrivateKey;Lorg/spongycastle/asn1/x500/X500Name;)V";

            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object)privateKey).Handle);
            args[1] = new JniArgumentValue(name == null ? IntPtr.Zero : name.Handle);
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(privateKey);
            GC.KeepAlive(name);
        }

        /// <summary>
        /// Same construction steps, with the recipient given as a GeneralName. Passing null sends a
        /// Java null for it.
        /// </summary>
        [Register(".ctor", "(Ljava/security/PrivateKey;Lorg/spongycastle/asn1/x509/GeneralName;)V", "")]
        public unsafe JcaPKIArchiveControlBuilder(global::Java.Security.IPrivateKey privateKey, global::Org.Spongycastle.Asn1.X509.GeneralName generalName) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/security/PrivateKey;Lorg/spongycastle/asn1/x509/GeneralName;)V";

            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(privateKey == null ? IntPtr.Zero : ((global::Java.Lang.Object)privateKey).Handle);
            args[1] = new JniArgumentValue(generalName == null ? IntPtr.Zero : generalName.Handle);
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            GC.KeepAlive(privateKey);
            GC.KeepAlive(generalName);
        }
    }
}
