/*
 * Binds an existing Java version-3 X.509 certificate builder for managed code. Five constructors
 * cover different ways of giving the issuer (a certificate, an X500Principal or an X500Name), the
 * subject, and the validity period (Date or Time). Each constructor follows the same steps: pack
 * the arguments as JNI handles, allocate the Java object, bind the handle, run the Java
 * constructor, then keep the arguments alive. CopyAndAddExtension calls the Java method of the
 * same name. A cached native callback lets Java calls to that method reach a managed override,
 * going from the handler getter through n_CopyAndAddExtension to the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1.X509;

namespace Org.Spongycastle.Cert.Jcajce
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']"
    [global::Android.Runtime.Register("org/spongycastle/cert/jcajce/JcaX509v3CertificateBuilder",
        DoNotGenerateAcw = true)]
    public class JcaX509v3CertificateBuilder : X509v3CertificateBuilder
    {
        /// <summary>
        /// This holds the native callback delegate; it stays null until the handler getter first
        /// builds it, and every later request reuses it.
        /// </summary>
        static Delegate cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_;

        /// <summary>
        /// The new keyword hides the base class's class_ref, so this returns the handle of this
        /// derived Java class instead.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The JniPeerMembers override returns this class's own _members, so instance calls resolve
        /// against this builder's Java class and not the base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // This returns the IntPtr of the Java type for the most-derived type (i.e. the underlying Java
        // type for whatever managed instance this type wraps).
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// This pairs with ThresholdClass and gives the managed type that matches that Java class.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this constructor when it wraps a Java object of this class that
        /// already exists; no Java constructor is run.
        /// </summary>
        protected JcaX509v3CertificateBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference,
            transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']/constructor[@name='JcaX509v3CertificateBuilder' and count(parameter)=6 and parameter[1][@type='java.security.cert.X509Certificate'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='javax.security.auth.x500.X500Principal'] and parameter[6][@type='java.security.PublicKey']]"
        [Register(".ctor",
            "(Ljava/security/cert/X509Certificate;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v3CertificateBuilder(Java.Security.Cert.X509Certificate issuerCert, Java.Math.BigInteger serial,
            Java.Util.Date notBefore, Java.Util.Date notAfter, Javax.Security.Auth.X500.X500Principal subject,
            Java.Security.IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This guards against allocating a second Java object when the base constructor has
            // already attached one.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // There is one slot for each of the six parameters, filled in the same order as
                // the JNI signature that follows.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // A null issuer certificate is passed as IntPtr.Zero, which the Java constructor
                // receives as null; what it does with null depends on the Java side.
                __args [0] = new JniArgumentValue((issuerCert == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuerCert).Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
                // StartCreateInstance allocates the Java object for GetType(), so a managed
                // subclass gets its own Java type, but no constructor has run yet.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/security/cert/X509Certificate;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V", GetType(), __args);
                // TransferLocalRef gives the wrapper ownership of the new local reference; this
                // must happen before FinishCreateInstance so the object is bound while its
                // constructor runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Only this call runs the Java constructor with the packed arguments; the
                // signature has to match the one given to StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance(
                    "(Ljava/security/cert/X509Certificate;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V",
                    this, __args);
                // The argument slots hold only raw handles, so each managed argument is kept
                // reachable until the JNI calls have finished with it.
                GC.KeepAlive((issuerCert));
                GC.KeepAlive(serial);
                GC.KeepAlive(notBefore);
                GC.KeepAlive(notAfter);
                GC.KeepAlive(subject);
                GC.KeepAlive(publicKey);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']/constructor[@name='JcaX509v3CertificateBuilder' and count(parameter)=6 and parameter[1][@type='java.security.cert.X509Certificate'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[6][@type='java.security.PublicKey']]"
        [Register(".ctor",
            "(Ljava/security/cert/X509Certificate;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v3CertificateBuilder(Java.Security.Cert.X509Certificate issuerCert, Java.Math.BigInteger serial,
            Java.Util.Date notBefore, Java.Util.Date notAfter, Org.Spongycastle.Asn1.X500.X500Name subject,
            Java.Security.IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This overload keeps the issuer certificate but takes the subject as an X500Name; it
            // uses the same handle guard as the other constructors.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // There are six slots again, and their order must match this overload's signature,
                // which differs from the previous one only in the fifth type.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args [0] = new JniArgumentValue((issuerCert == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuerCert).Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
                // The X500Name subject goes through the same Java.Lang.Object cast as the other
                // arguments.
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/security/cert/X509Certificate;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Ljava/security/cert/X509Certificate;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
                    this, __args);
                GC.KeepAlive((issuerCert));
                GC.KeepAlive(serial);
                GC.KeepAlive(notBefore);
                GC.KeepAlive(notAfter);
                GC.KeepAlive(subject);
                GC.KeepAlive(publicKey);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']/constructor[@name='JcaX509v3CertificateBuilder' and count(parameter)=6 and parameter[1][@type='javax.security.auth.x500.X500Principal'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='javax.security.auth.x500.X500Principal'] and parameter[6][@type='java.security.PublicKey']]"
        [Register(".ctor",
            "(Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v3CertificateBuilder(Javax.Security.Auth.X500.X500Principal issuer, Java.Math.BigInteger serial,
            Java.Util.Date notBefore, Java.Util.Date notAfter, Javax.Security.Auth.X500.X500Principal subject,
            Java.Security.IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This overload names both issuer and subject by X500Principal instead of taking the
            // issuer from a certificate.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // Slot 0 holds the issuer principal in place of a certificate, so the signature
                // string must say X500Principal in both positions.
                __args [0] = new JniArgumentValue((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
                // As in every constructor, allocation, binding and the constructor call happen in
                // that order with one matching signature string.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Ljavax/security/auth/x500/X500Principal;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljavax/security/auth/x500/X500Principal;Ljava/security/PublicKey;)V",
                    this, __args);
                GC.KeepAlive(issuer);
                GC.KeepAlive(serial);
                GC.KeepAlive(notBefore);
                GC.KeepAlive(notAfter);
                GC.KeepAlive(subject);
                GC.KeepAlive(publicKey);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']/constructor[@name='JcaX509v3CertificateBuilder' and count(parameter)=6 and parameter[1][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.util.Date'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[6][@type='java.security.PublicKey']]"
        [Register(".ctor",
            "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v3CertificateBuilder(Org.Spongycastle.Asn1.X500.X500Name issuer, Java.Math.BigInteger serial,
            Java.Util.Date notBefore, Java.Util.Date notAfter, Org.Spongycastle.Asn1.X500.X500Name subject,
            Java.Security.IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // This overload takes X500Name for both names and keeps Date for the validity period.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // Each slot becomes IntPtr.Zero when its argument is null, so any of the six may
                // reach the Java side as null.
                __args [0] = new JniArgumentValue((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
                    this, __args);
                GC.KeepAlive(issuer);
                GC.KeepAlive(serial);
                GC.KeepAlive(notBefore);
                GC.KeepAlive(notAfter);
                GC.KeepAlive(subject);
                GC.KeepAlive(publicKey);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']/constructor[@name='JcaX509v3CertificateBuilder' and count(parameter)=6 and parameter[1][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='org.spongycastle.asn1.x509.Time'] and parameter[4][@type='org.spongycastle.asn1.x509.Time'] and parameter[5][@type='org.spongycastle.asn1.x500.X500Name'] and parameter[6][@type='java.security.PublicKey']]"
        [Register(".ctor",
            "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
            "")]
        public JcaX509v3CertificateBuilder(Org.Spongycastle.Asn1.X500.X500Name issuer, Java.Math.BigInteger serial,
            Org.Spongycastle.Asn1.X509.Time notBefore, Org.Spongycastle.Asn1.X509.Time notAfter,
            Org.Spongycastle.Asn1.X500.X500Name subject, Java.Security.IPublicKey publicKey) : base(IntPtr.Zero,
            JniHandleOwnership.DoNotTransfer)
        {
            // This overload takes the validity period as Time values instead of Date, together
            // with X500Name names.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // The X500Name and Time arguments use their Handle directly, without a cast; only
                // the serial number and the public key are cast.
                __args [0] = new JniArgumentValue((issuer == null) ? IntPtr.Zero : issuer.Handle);
                __args [1] = new JniArgumentValue((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
                // The two Time values fill slots 2 and 3, matching the two Time entries in this
                // signature.
                __args [2] = new JniArgumentValue((notBefore == null) ? IntPtr.Zero : notBefore.Handle);
                __args [3] = new JniArgumentValue((notAfter == null) ? IntPtr.Zero : notAfter.Handle);
                __args [4] = new JniArgumentValue((subject == null) ? IntPtr.Zero : subject.Handle);
                __args [5] = new JniArgumentValue((publicKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKey).Handle);
                // The signature string here is the only one with Time in the date positions; if it
                // did not match the slots, the wrong Java constructor or none would be found.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(
                    "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Ljava/security/PublicKey;)V",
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
        /// The Register attribute on CopyAndAddExtension names this method. It builds the callback
        /// once and returns the cached delegate on every later call.
        /// </summary>
        static Delegate GetCopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_Handler()
        {
            // CreateDelegate wraps the static n_ method so it can be registered as a JNI native
            // method; the Func's type arguments match that method's parameters and return type.
            if (cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_ == null)
                cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_ =
                    JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>)
                        n_CopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_);
            return cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_;
        }

        /// <summary>
        /// Java calls this when the Java method is dispatched to a managed override. It turns the
        /// raw handles into wrappers, calls the virtual method, and hands back a handle.
        /// </summary>
        static IntPtr n_CopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_(
            IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool critical, IntPtr native_certificate)
        {
            // DoNotTransfer is used because the incoming references belong to the JNI call, so the
            // wrappers must not take ownership of them.
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Jcajce.JcaX509v3CertificateBuilder>(
                jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The oid and certificate handles are wrapped the same way, without taking ownership,
            // before being passed to the managed method.
            var oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier>(native_oid,
                JniHandleOwnership.DoNotTransfer);
            var certificate = global::Java.Lang.Object.GetObject<global::Java.Security.Cert.X509Certificate>(
                native_certificate, JniHandleOwnership.DoNotTransfer);
            // The managed result is turned into a new local JNI reference, because that is what
            // Java expects to receive from a native method.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.CopyAndAddExtension(oid, critical, certificate));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.jcajce']/class[@name='JcaX509v3CertificateBuilder']/method[@name='copyAndAddExtension' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='boolean'] and parameter[3][@type='java.security.cert.X509Certificate']]"
        [global::Android.Runtime.Register("copyAndAddExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLjava/security/cert/X509Certificate;)Lorg/spongycastle/cert/jcajce/JcaX509v3CertificateBuilder;", "GetCopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLjava_security_cert_X509Certificate_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cert.Jcajce.JcaX509v3CertificateBuilder CopyAndAddExtension(
            global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, bool critical,
            global::Java.Security.Cert.X509Certificate certificate)
        {
            // The id is the Java method name, a dot, and its JNI signature; _members uses it to
            // find and cache the method.
            const string __id =
                "copyAndAddExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLjava/security/cert/X509Certificate;)Lorg/spongycastle/cert/jcajce/JcaX509v3CertificateBuilder;";
            // There are three slots for oid, the critical flag and the certificate, in signature
            // order.
            global::Java.Interop.JniArgumentValue* native__args =
                stackalloc global::Java.Interop.JniArgumentValue[3];
            // A null oid or certificate is passed as IntPtr.Zero; the Java method decides what
            // happens then.
            native__args[0] = new global::Java.Interop.JniArgumentValue(oid == null ? IntPtr.Zero : ((global::Java.Lang.Object)oid).Handle);
            // The boolean is passed by value and needs no handle or keep-alive.
            native__args[1] = new global::Java.Interop.JniArgumentValue(critical);
            native__args[2] = new global::Java.Interop.JniArgumentValue(certificate == null ? IntPtr.Zero : ((global::Java.Lang.Object)certificate).Handle);
            // This is a virtual call, so the Java override of the object's actual runtime class
            // runs.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, native__args);
            // The returned local reference is handed to the wrapper with TransferLocalRef, so the
            // wrapper owns it.
            global::Org.Spongycastle.Cert.Jcajce.JcaX509v3CertificateBuilder __retval =
                global::Java.Lang.Object.GetObject<Org.Spongycastle.Cert.Jcajce.JcaX509v3CertificateBuilder>(__rm.Handle,
                    JniHandleOwnership.TransferLocalRef);
            // Only the two reference arguments need keeping alive; the critical flag is a value.
            GC.KeepAlive(oid);
            GC.KeepAlive(certificate);
            // This returns the builder that the Java method produced.
            return __retval;
        }

        /// <summary>
        /// The _members table is shared by the class_ref, the threshold properties, all five
        /// constructors and CopyAndAddExtension.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members =
            new XAPeerMembers("org/spongycastle/cert/jcajce/JcaX509v3CertificateBuilder", typeof(JcaX509v3CertificateBuilder));
    }
}
