/*
 * Exposes a Java builder class to managed code through JNI. Each managed instance holds a handle
 * to a Java peer object. The public constructor creates that peer from a key wrapper and an output
 * encryptor. Build forwards a certificate to the Java build method and wraps the object it
 * returns. A lazily created delegate lets Java call back into Build, so a managed subclass that
 * overrides it is the code that runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert.Crmf.Jcajce
{
    [Register("org/spongycastle/cert/crmf/jcajce/JcaEncryptedValueBuilder", DoNotGenerateAcw = true)]
    public class JcaEncryptedValueBuilder : global::Org.Spongycastle.Cert.Crmf.EncryptedValueBuilder
    {
        /// <summary>
        /// Binds this type to its Java class by JNI name. Every instance shares it for the class
        /// handle, the peer type and all method invocations.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/spongycastle/cert/crmf/jcajce/JcaEncryptedValueBuilder", typeof(JcaEncryptedValueBuilder));

        /// <summary>
        /// Caches the callback delegate after its first creation, so later requests reuse one
        /// instance.
        /// </summary>
        private static Delegate cb_build_Ljava_security_cert_X509Certificate_;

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
        /// Wraps an existing Java reference. The transfer argument decides whether this wrapper
        /// takes over ownership of the handle.
        /// </summary>
        protected JcaEncryptedValueBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lorg/spongycastle/operator/KeyWrapper;Lorg/spongycastle/operator/OutputEncryptor;)V", "")]
        public unsafe JcaEncryptedValueBuilder(global::Org.Spongycastle.Operator.IKeyWrapper wrapper, global::Org.Spongycastle.Operator.IOutputEncryptor encryptor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lorg/spongycastle/operator/KeyWrapper;Lorg/spongycastle/operator/OutputEncryptor;)V";

            // A handle that is already set means the Java object exists, so the constructor
            // returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            // The argument order must match the JNI signature. A null argument is passed as
            // IntPtr.Zero, which Java receives as null.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(wrapper == null ? IntPtr.Zero : ((global::Java.Lang.Object)wrapper).Handle);
            args[1] = new JniArgumentValue(encryptor == null ? IntPtr.Zero : ((global::Java.Lang.Object)encryptor).Handle);
            // The new local reference is bound to this wrapper before FinishCreateInstance runs,
            // so that call works on an instance this object already owns.
            var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            // Keeps the managed arguments reachable until the native call that used their handles
            // has returned.
            GC.KeepAlive(wrapper);
            GC.KeepAlive(encryptor);
        }

        private static Delegate GetBuild_Ljava_security_cert_X509Certificate_Handler()
        {
            if (cb_build_Ljava_security_cert_X509Certificate_ == null)
                cb_build_Ljava_security_cert_X509Certificate_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_Build_Ljava_security_cert_X509Certificate_));
            return cb_build_Ljava_security_cert_X509Certificate_;
        }

        /// <summary>
        /// Java calls this when build runs on a managed peer. It finds the managed builder for the
        /// receiver and wraps the certificate without taking ownership. It then calls the virtual
        /// Build and returns the result to Java as a new local reference.
        /// </summary>
        private static IntPtr n_Build_Ljava_security_cert_X509Certificate_(IntPtr jnienv, IntPtr native__this, IntPtr native_certificate)
        {
            var builder = global::Java.Lang.Object.GetObject<JcaEncryptedValueBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate>(native_certificate, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(builder.Build(certificate));
        }

        [Register("build", "(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/crmf/EncryptedValue;", "GetBuild_Ljava_security_cert_X509Certificate_Handler")]
        public virtual unsafe global::Org.Spongycastle.Asn1.Crmf.EncryptedValue Build(global::Java.Security.Cert.X509Certificate certificate)
        {
            const string id = "build.(Ljava/security/cert/X509Certificate;)Lorg/spongycastle/asn1/crmf/EncryptedValue;";

            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(certificate == null ? IntPtr.Zero : certificate.Handle);
            // The local reference returned by the Java call is handed to the managed wrapper,
            // which then owns it.
            var result = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Crmf.EncryptedValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args).Handle, JniHandleOwnership.TransferLocalRef);
            GC.KeepAlive(certificate);
            return result;
        }
    }
}
