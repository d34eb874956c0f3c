/*
 * Lets managed code drive the Java X.509 version 3 certificate builder class from the Spongy
 * Castle library: create a builder, add extensions and unique IDs, then sign it into a certificate
 * holder. Each managed method packs its arguments into a JNI argument buffer, with null wrappers
 * sent as null references. It then invokes the Java member named by its JNI signature through the
 * shared peer-members table. Every method except Build returns a builder wrapper, so calls can be
 * chained before a final Build. For each virtual method, a cached delegate and a static n_
 * callback let Java calls reach an override in a managed subclass; array arguments are copied in
 * both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert
{
    // Disable warning about https://bugzilla.xamarin.com/show_bug.cgi?id=57959
#pragma warning disable 414
    [Register ("org/spongycastle/cert/X509v3CertificateBuilder", DoNotGenerateAcw = true)]
    public class X509v3CertificateBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// Peer-member table bound to the Java class name. Every constructor and method below looks
        /// up its Java class and method IDs here by the JNI signature string in its __id, so an
        /// __id that does not match a member of the Java class cannot be resolved.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/X509v3CertificateBuilder", typeof (X509v3CertificateBuilder));

        /// <summary>
        /// Returns the JNI handle of the Java class, read from the peer table rather than looked up
        /// again on each access.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared table to the Java.Lang.Object plumbing, so members are resolved against
        /// this Java class and not against a base class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, tells the runtime which Java class and managed type this
        /// wrapper binds. An instance whose runtime type differs from ThresholdType is a managed
        /// subclass, and calls on it are routed to this class's Java implementation.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. javaReference is its
        /// handle, and transfer says whether this wrapper takes ownership of that reference; no new
        /// Java object is created on this path.
        /// </summary>
        protected X509v3CertificateBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java builder through the seven-parameter Java constructor, which also
        /// receives a Locale next to the two validity dates. The trailing V in the signature is the
        /// void return of a JNI constructor, and each L...; entry is one object parameter, in the
        /// same order as the managed parameters.
        /// </summary>
        [Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljava/util/Locale;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
        public unsafe X509v3CertificateBuilder (global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Math.BigInteger serial, global::Java.Util.Date notBefore, global::Java.Util.Date notAfter, global::Java.Util.Locale dateLocale, global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Ljava/util/Locale;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";

            // A non-zero handle means this wrapper already has a Java peer, so the constructor
            // returns without making a second Java object.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // One slot per parameter, seven here, filled in JNI signature order. A null managed
            // argument becomes a zero handle, which Java receives as null; the index of every slot
            // must match the signature exactly.
            JniArgumentValue* __args = stackalloc JniArgumentValue [7];
            __args [0] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
            __args [1] = new JniArgumentValue ((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
            __args [2] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
            __args [3] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
            __args [4] = new JniArgumentValue ((dateLocale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dateLocale).Handle);
            __args [5] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
            __args [6] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
            // StartCreateInstance makes the Java object for this object's runtime type, which
            // differs from this class for a managed subclass. SetHandle then binds the returned
            // local reference to this wrapper and takes ownership of it. FinishCreateInstance
            // completes construction with the same arguments. It needs the handle already set, so
            // these three calls must stay in this order.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            // Keeps each argument wrapper reachable until the JNI calls above finish. Without
            // this, the collector could finalize a wrapper and release a handle that was copied
            // into __args while Java is still reading it.
            global::System.GC.KeepAlive (issuer);
            global::System.GC.KeepAlive (serial);
            global::System.GC.KeepAlive (notBefore);
            global::System.GC.KeepAlive (notAfter);
            global::System.GC.KeepAlive (dateLocale);
            global::System.GC.KeepAlive (subject);
            global::System.GC.KeepAlive (publicKeyInfo);
        }

        /// <summary>
        /// Same creation path as the Locale overload, minus the Locale, so there are six argument
        /// slots. The validity bounds are passed as Java Date wrappers.
        /// </summary>
        [Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
        public unsafe X509v3CertificateBuilder (global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Math.BigInteger serial, global::Java.Util.Date notBefore, global::Java.Util.Date notAfter, global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Ljava/util/Date;Ljava/util/Date;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Six slots: issuer, serial, the two dates, subject and public key info.
            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            __args [0] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
            __args [1] = new JniArgumentValue ((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
            __args [2] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
            __args [3] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
            __args [4] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
            __args [5] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            global::System.GC.KeepAlive (issuer);
            global::System.GC.KeepAlive (serial);
            global::System.GC.KeepAlive (notBefore);
            global::System.GC.KeepAlive (notAfter);
            global::System.GC.KeepAlive (subject);
            global::System.GC.KeepAlive (publicKeyInfo);
        }

        /// <summary>
        /// Same six-slot creation path, but the validity bounds are Time objects from the x509
        /// package instead of Dates. The third and fourth signature entries are the only difference
        /// from the Date overload.
        /// </summary>
        [Register (".ctor", "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V", "")]
        public unsafe X509v3CertificateBuilder (global::Org.Spongycastle.Asn1.X500.X500Name issuer, global::Java.Math.BigInteger serial, global::Org.Spongycastle.Asn1.X509.Time notBefore, global::Org.Spongycastle.Asn1.X509.Time notAfter, global::Org.Spongycastle.Asn1.X500.X500Name subject, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo publicKeyInfo)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lorg/spongycastle/asn1/x500/X500Name;Ljava/math/BigInteger;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x509/Time;Lorg/spongycastle/asn1/x500/X500Name;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)V";

            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            __args [0] = new JniArgumentValue ((issuer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) issuer).Handle);
            __args [1] = new JniArgumentValue ((serial == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serial).Handle);
            __args [2] = new JniArgumentValue ((notBefore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notBefore).Handle);
            __args [3] = new JniArgumentValue ((notAfter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notAfter).Handle);
            __args [4] = new JniArgumentValue ((subject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) subject).Handle);
            __args [5] = new JniArgumentValue ((publicKeyInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) publicKeyInfo).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            global::System.GC.KeepAlive (issuer);
            global::System.GC.KeepAlive (serial);
            global::System.GC.KeepAlive (notBefore);
            global::System.GC.KeepAlive (notAfter);
            global::System.GC.KeepAlive (subject);
            global::System.GC.KeepAlive (publicKeyInfo);
        }

        /// <summary>
        /// Cached delegate for the byte-array AddExtension callback. The static field keeps it
        /// reachable for as long as Java may call through it.
        /// </summary>
        static Delegate cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB;

        /// <summary>
        /// Named as the connector in the Register attribute of AddExtension(oid, bool, byte[]). It
        /// is used when a managed subclass overrides that method, builds the wrapping delegate on
        /// first use and returns the cached one afterwards.
        /// </summary>
        static Delegate GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayBHandler ()
        {
            if (cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB == null)
                cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB);
            return cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB;
        }

        /// <summary>
        /// Runs when Java calls addExtension on an object with a managed subclass. It wraps the
        /// incoming handles without taking ownership, since the Java caller still owns them, and
        /// copies the Java byte array into a new managed array. It then calls the virtual managed
        /// method and returns the resulting builder as a new local reference for Java.
        /// </summary>
        static IntPtr n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_encodedValue)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
            var encodedValue = (byte[]) JNIEnv.GetArray (native_encodedValue, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (oid, isCritical, encodedValue));
            // Writes the managed array back into the Java array, so any change the override made
            // to encodedValue is seen by the Java caller. Skipped when Java passed a null array.
            if (encodedValue != null)
                JNIEnv.CopyArray (encodedValue, native_encodedValue);
            return __ret;
        }

        /// <summary>
        /// Sends the identifier, the critical flag and the value as raw bytes. In the JNI
        /// signature, Z is boolean and [B is a byte array; the return type is the builder class,
        /// which is what allows chaining.
        /// </summary>
        [Register ("addExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z[B)Lorg/spongycastle/cert/X509v3CertificateBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZarrayBHandler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509v3CertificateBuilder AddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, bool isCritical, byte[] encodedValue)
        {
            const string __id = "addExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Z[B)Lorg/spongycastle/cert/X509v3CertificateBuilder;";
            // Copies the managed bytes into a new Java array before the call. Java works on this
            // copy, not on the managed array itself.
            IntPtr native_encodedValue = JNIEnv.NewArray (encodedValue);
            global::Org.Spongycastle.Cert.X509v3CertificateBuilder __ret;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
                __args [1] = new JniArgumentValue (isCritical);
                __args [2] = new JniArgumentValue (native_encodedValue);
                // For a managed subclass, the peer table invokes this class's Java implementation
                // directly, so an override that calls base does not loop back into itself.
                // GetObject with TransferLocalRef gives the returned local reference to the
                // wrapper.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws. It copies the Java array back, so edits
                // made on the Java side appear in encodedValue, then frees the local reference so
                // repeated calls do not fill the JNI local reference table.
                if (encodedValue != null) {
                    JNIEnv.CopyArray (native_encodedValue, encodedValue);
                    JNIEnv.DeleteLocalRef (native_encodedValue);
                }
            }
            // Keeps the identifier and the byte array alive until the call and the copy-back have
            // finished.
            global::System.GC.KeepAlive (oid);
            global::System.GC.KeepAlive (encodedValue);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the ASN1Encodable overload's callback, created once by the handler
        /// below.
        /// </summary>
        static Delegate cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_;

        static Delegate GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_Handler ()
        {
            // Built on first request only; later requests return the same delegate.
            if (cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ == null)
                cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_);
            return cb_addExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_;
        }

        /// <summary>
        /// Java-to-managed entry for the ASN1Encodable overload. The value is wrapped as the
        /// managed IASN1Encodable interface, and because no array is involved, nothing is copied
        /// back after the override returns.
        /// </summary>
        static IntPtr n_AddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
            var value = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (native_value, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (oid, isCritical, value));
            return __ret;
        }

        /// <summary>
        /// Passes the value as a Java object, so any encoding is left to the Java side. Only
        /// handles cross the boundary and no element data is copied, unlike the byte-array
        /// overload.
        /// </summary>
        [Register ("addExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v3CertificateBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_asn1_ASN1Encodable_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509v3CertificateBuilder AddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, bool isCritical, global::Org.Spongycastle.Asn1.IASN1Encodable value)
        {
            const string __id = "addExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/asn1/ASN1Encodable;)Lorg/spongycastle/cert/X509v3CertificateBuilder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
            __args [1] = new JniArgumentValue (isCritical);
            __args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
            // Same dispatch as the byte-array overload; the builder the Java method returns is
            // wrapped and handed back for chaining.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (oid);
            global::System.GC.KeepAlive (value);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the single-argument Extension overload's callback.
        /// </summary>
        static Delegate cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_;

        static Delegate GetAddExtension_Lorg_spongycastle_asn1_x509_Extension_Handler ()
        {
            // Created lazily; its Func type lists the JNI environment, the receiver handle and the
            // extension handle, then the returned handle.
            if (cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_ == null)
                cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtension_Lorg_spongycastle_asn1_x509_Extension_);
            return cb_addExtension_Lorg_spongycastle_asn1_x509_Extension_;
        }

        /// <summary>
        /// Wraps the receiver and the extension without owning their references, then returns the
        /// override's result as a new local reference.
        /// </summary>
        static IntPtr n_AddExtension_Lorg_spongycastle_asn1_x509_Extension_ (IntPtr jnienv, IntPtr native__this, IntPtr native_extension)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var extension = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.Extension> (native_extension, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddExtension (extension));
            return __ret;
        }

        /// <summary>
        /// Takes the identifier, criticality and value already bundled in one Extension object, so
        /// a single argument slot is enough.
        /// </summary>
        [Register ("addExtension", "(Lorg/spongycastle/asn1/x509/Extension;)Lorg/spongycastle/cert/X509v3CertificateBuilder;", "GetAddExtension_Lorg_spongycastle_asn1_x509_Extension_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509v3CertificateBuilder AddExtension (global::Org.Spongycastle.Asn1.X509.Extension extension)
        {
            const string __id = "addExtension.(Lorg/spongycastle/asn1/x509/Extension;)Lorg/spongycastle/cert/X509v3CertificateBuilder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((extension == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extension).Handle);
            // A null extension reaches Java as a null reference; how that is handled is up to the
            // Java method.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (extension);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the Build callback.
        /// </summary>
        static Delegate cb_build_Lorg_spongycastle_operator_ContentSigner_;

        static Delegate GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler ()
        {
            // Created once on first request and then reused for every later Build connection.
            if (cb_build_Lorg_spongycastle_operator_ContentSigner_ == null)
                cb_build_Lorg_spongycastle_operator_ContentSigner_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Build_Lorg_spongycastle_operator_ContentSigner_);
            return cb_build_Lorg_spongycastle_operator_ContentSigner_;
        }

        /// <summary>
        /// The signer arrives as a Java object implementing ContentSigner and is wrapped as the
        /// managed IContentSigner interface before the override runs.
        /// </summary>
        static IntPtr n_Build_Lorg_spongycastle_operator_ContentSigner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_signer)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var signer = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (native_signer, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Build (signer));
            return __ret;
        }

        /// <summary>
        /// Ends the chain. It hands the signer to Java and returns a certificate holder wrapper,
        /// which owns the returned local reference. It is the only method here that returns a
        /// holder rather than the builder.
        /// </summary>
        [Register ("build", "(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509CertificateHolder;", "GetBuild_Lorg_spongycastle_operator_ContentSigner_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509CertificateHolder Build (global::Org.Spongycastle.Operator.IContentSigner signer)
        {
            const string __id = "build.(Lorg/spongycastle/operator/ContentSigner;)Lorg/spongycastle/cert/X509CertificateHolder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((signer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) signer).Handle);
            // The signer's handle is the only argument; the builder state accumulated by the
            // earlier calls lives entirely in the Java object.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the signer wrapper alive while Java may still use its handle during the call.
            global::System.GC.KeepAlive (signer);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the CopyAndAddExtension callback.
        /// </summary>
        static Delegate cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_;

        static Delegate GetCopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_Handler ()
        {
            // Its Func type carries the boolean critical flag between the two handle parameters,
            // matching the Z in the JNI signature.
            if (cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_ == null)
                cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_CopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_);
            return cb_copyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_;
        }

        /// <summary>
        /// Wraps the identifier and the certificate holder without taking ownership, then calls the
        /// managed override.
        /// </summary>
        static IntPtr n_CopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, bool isCritical, IntPtr native_certHolder)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
            var certHolder = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (native_certHolder, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CopyAndAddExtension (oid, isCritical, certHolder));
            return __ret;
        }

        /// <summary>
        /// Sends the identifier, the critical flag and an existing certificate holder to the Java
        /// method of the same name. What is copied from the holder is decided entirely on the Java
        /// side.
        /// </summary>
        [Register ("copyAndAddExtension", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cert/X509v3CertificateBuilder;", "GetCopyAndAddExtension_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ZLorg_spongycastle_cert_X509CertificateHolder_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509v3CertificateBuilder CopyAndAddExtension (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, bool isCritical, global::Org.Spongycastle.Cert.X509CertificateHolder certHolder)
        {
            const string __id = "copyAndAddExtension.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;ZLorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/cert/X509v3CertificateBuilder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
            __args [1] = new JniArgumentValue (isCritical);
            __args [2] = new JniArgumentValue ((certHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) certHolder).Handle);
            // Returns the builder wrapper produced from the Java result, so this call can be
            // chained like the AddExtension overloads.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (oid);
            global::System.GC.KeepAlive (certHolder);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the SetIssuerUniqueID callback.
        /// </summary>
        static Delegate cb_setIssuerUniqueID_arrayZ;

        static Delegate GetSetIssuerUniqueID_arrayZHandler ()
        {
            // Created on the first request, then returned unchanged.
            if (cb_setIssuerUniqueID_arrayZ == null)
                cb_setIssuerUniqueID_arrayZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetIssuerUniqueID_arrayZ);
            return cb_setIssuerUniqueID_arrayZ;
        }

        /// <summary>
        /// Java boolean[] is copied into a managed bool[] of the same length; for example, a
        /// 16-element Java array becomes 16 managed elements. After the override returns, the
        /// elements are copied back so its edits reach Java.
        /// </summary>
        static IntPtr n_SetIssuerUniqueID_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_uniqueID)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var uniqueID = (bool[]) JNIEnv.GetArray (native_uniqueID, JniHandleOwnership.DoNotTransfer, typeof (bool));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIssuerUniqueID (uniqueID));
            if (uniqueID != null)
                JNIEnv.CopyArray (uniqueID, native_uniqueID);
            return __ret;
        }

        /// <summary>
        /// The unique ID travels as a Java boolean array, [Z in the signature. The same copy-in and
        /// copy-back pattern as the byte-array AddExtension keeps both sides in step.
        /// </summary>
        [Register ("setIssuerUniqueID", "([Z)Lorg/spongycastle/cert/X509v3CertificateBuilder;", "GetSetIssuerUniqueID_arrayZHandler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509v3CertificateBuilder SetIssuerUniqueID (bool[] uniqueID)
        {
            const string __id = "setIssuerUniqueID.([Z)Lorg/spongycastle/cert/X509v3CertificateBuilder;";
            // Creates a Java array mirroring uniqueID for the duration of the call.
            IntPtr native_uniqueID = JNIEnv.NewArray (uniqueID);
            global::Org.Spongycastle.Cert.X509v3CertificateBuilder __ret;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_uniqueID);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // In the finally block, copies any Java-side changes back into uniqueID and
                // releases the local reference, even if the call throws. Skipped when uniqueID is
                // null.
                if (uniqueID != null) {
                    JNIEnv.CopyArray (native_uniqueID, uniqueID);
                    JNIEnv.DeleteLocalRef (native_uniqueID);
                }
            }
            // Keeps the managed array alive until the copy-back has completed.
            global::System.GC.KeepAlive (uniqueID);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the SetSubjectUniqueID callback.
        /// </summary>
        static Delegate cb_setSubjectUniqueID_arrayZ;

        static Delegate GetSetSubjectUniqueID_arrayZHandler ()
        {
            if (cb_setSubjectUniqueID_arrayZ == null)
                cb_setSubjectUniqueID_arrayZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSubjectUniqueID_arrayZ);
            return cb_setSubjectUniqueID_arrayZ;
        }

        /// <summary>
        /// Mirrors the issuer callback: the array is copied in, the override is called, and the
        /// array is copied back unless it is null.
        /// </summary>
        static IntPtr n_SetSubjectUniqueID_arrayZ (IntPtr jnienv, IntPtr native__this, IntPtr native_uniqueID)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var uniqueID = (bool[]) JNIEnv.GetArray (native_uniqueID, JniHandleOwnership.DoNotTransfer, typeof (bool));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSubjectUniqueID (uniqueID));
            if (uniqueID != null)
                JNIEnv.CopyArray (uniqueID, native_uniqueID);
            return __ret;
        }

        /// <summary>
        /// Identical marshalling to SetIssuerUniqueID; only the Java method name in the signature
        /// differs.
        /// </summary>
        [Register ("setSubjectUniqueID", "([Z)Lorg/spongycastle/cert/X509v3CertificateBuilder;", "GetSetSubjectUniqueID_arrayZHandler")]
        public virtual unsafe global::Org.Spongycastle.Cert.X509v3CertificateBuilder SetSubjectUniqueID (bool[] uniqueID)
        {
            const string __id = "setSubjectUniqueID.([Z)Lorg/spongycastle/cert/X509v3CertificateBuilder;";
            IntPtr native_uniqueID = JNIEnv.NewArray (uniqueID);
            global::Org.Spongycastle.Cert.X509v3CertificateBuilder __ret;
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_uniqueID);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                __ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509v3CertificateBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs on success and on exception alike: copies back the array, then frees the
                // local reference so it is not left open.
                if (uniqueID != null) {
                    JNIEnv.CopyArray (native_uniqueID, uniqueID);
                    JNIEnv.DeleteLocalRef (native_uniqueID);
                }
            }
            global::System.GC.KeepAlive (uniqueID);
            return __ret;
        }
    }
#pragma warning restore 414
}
