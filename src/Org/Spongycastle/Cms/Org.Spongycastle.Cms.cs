/*
 * Exposes a Java class that builds CMS signature algorithm names to .NET through JNI, in both
 * directions. Managed calls look up the Java method by name and signature through the shared
 * `_members` table and invoke it on the Java object. When Java calls one of the overridable
 * methods, it goes through a handler connector, then a static `n_` callback, which finds the
 * managed peer and calls the virtual managed method. The three cached delegates are filled lazily,
 * the first time each connector runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {
    /// <summary>
    /// The attribute binds this type to the named Java class. `DoNotGenerateAcw=true` stops the
    /// build from producing a Java callable wrapper, because the Java class already exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("org/spongycastle/cms/DefaultCMSSignatureAlgorithmNameGenerator", DoNotGenerateAcw=true)]
    public class DefaultCMSSignatureAlgorithmNameGenerator : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator {
        /// <summary>
        /// Delegate for the `getSignatureName` callback; it stays null until its connector first
        /// runs and is then reused.
        /// </summary>
        static Delegate cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        /// <summary>
        /// Delegate for the digest-mapping callback, filled lazily by its connector.
        /// </summary>
        static Delegate cb_setSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
        /// <summary>
        /// Delegate for the encryption-mapping callback, filled lazily by its connector.
        /// </summary>
        static Delegate cb_setSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;

        /// <summary>
        /// Holds the JNI class reference and caches method IDs keyed by "name.signature" strings;
        /// every constructor call and invocation in this class goes through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/spongycastle/cms/DefaultCMSSignatureAlgorithmNameGenerator", typeof (DefaultCMSSignatureAlgorithmNameGenerator));

        /// <summary>
        /// Raw JNI handle of the Java class; it returns the same value as `ThresholdClass`.
        /// </summary>
        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the base class, so base-class lookups resolve against
        /// this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with `ThresholdType`, lets the runtime tell whether an instance is exactly this
        /// type or a managed subclass when it dispatches calls.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type that matches `ThresholdClass`; for a subclass instance, `GetType()` differs
        /// from this value.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object; `transfer` says whether this
        /// wrapper takes ownership of `javaReference`.
        /// </summary>
        protected DefaultCMSSignatureAlgorithmNameGenerator (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='DefaultCMSSignatureAlgorithmNameGenerator']/constructor[@name='DefaultCMSSignatureAlgorithmNameGenerator' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe DefaultCMSSignatureAlgorithmNameGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set if the runtime built this peer around an existing Java
            // object; returning here avoids creating a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // Creates the Java object through the no-argument constructor `()V`. Passing
                // `GetType()` lets a managed subclass get its own matching Java type.
                o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // `TransferLocalRef` makes the wrapper take over the returned local reference, so
                // it is not leaked.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                // Must run after `SetHandle`, because completing construction needs this peer to
                // already hold its handle.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector named in the `Register` attribute of `GetSignatureName`; the runtime calls it
        /// when it binds the Java method to managed code.
        /// </summary>
        private static Delegate GetGetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
        {
            // Wraps the static callback in a delegate that can be registered with JNI as a native
            // method implementation.
            if (cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
                cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
            return cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        }

        /// <summary>
        /// Entry point when Java calls `getSignatureName`. It wraps the receiver and both arguments
        /// with `DoNotTransfer`, because the references belong to the Java caller. It calls the
        /// virtual managed method, so a managed override runs. The result comes back to Java as a
        /// new Java string.
        /// </summary>
        static IntPtr n_GetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_digestAlg, IntPtr native_encryptionAlg)
        {
            global::Org.Spongycastle.Cms.DefaultCMSSignatureAlgorithmNameGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.DefaultCMSSignatureAlgorithmNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digestAlg = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_digestAlg, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptionAlg = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptionAlg, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetSignatureName (digestAlg, encryptionAlg));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='DefaultCMSSignatureAlgorithmNameGenerator']/method[@name='getSignatureName' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
        [Register ("getSignatureName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;", "GetGetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
        public virtual unsafe string GetSignatureName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier digestAlg, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptionAlg)
        {
            // The name plus JNI signature form the key that `_members` uses to find and cache the
            // Java method ID.
            const string __id = "getSignatureName.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;";
            try {
                // Two argument slots on the stack, in the order of the Java signature: digest
                // first, then encryption.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null managed argument is passed to Java as a null reference (`IntPtr.Zero`).
                __args [0] = new JniArgumentValue ((digestAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestAlg).Handle);
                __args [1] = new JniArgumentValue ((encryptionAlg == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptionAlg).Handle);
                // Virtual dispatch happens on the Java side, so any Java override of
                // `getSignatureName` is the one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Converts the returned local reference to a .NET string; `TransferLocalRef`
                // releases that reference afterwards.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps both argument wrappers reachable until the JNI call ends, so their handles
                // are not finalized while Java still uses them.
                global::System.GC.KeepAlive (digestAlg);
                global::System.GC.KeepAlive (encryptionAlg);
            }
        }

        /// <summary>
        /// Connector for `setSigningDigestAlgorithmMapping`; it lazily builds and caches the
        /// callback delegate the same way as the signature-name handler.
        /// </summary>
        private static Delegate GetSetSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler ()
        {
            if (cb_setSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ == null)
                cb_setSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_);
            return cb_setSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
        }

        /// <summary>
        /// Called from Java. It wraps the receiver and the OID, copies the Java string into a .NET
        /// string, and calls the virtual managed setter.
        /// </summary>
        static void n_SetSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, IntPtr native_algorithmName)
        {
            global::Org.Spongycastle.Cms.DefaultCMSSignatureAlgorithmNameGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.DefaultCMSSignatureAlgorithmNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
            // `DoNotTransfer` is used because the Java caller still owns the string reference.
            string algorithmName = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer);
            __this.SetSigningDigestAlgorithmMapping (oid, algorithmName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='DefaultCMSSignatureAlgorithmNameGenerator']/method[@name='setSigningDigestAlgorithmMapping' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.lang.String']]"
        [Register ("setSigningDigestAlgorithmMapping", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)V", "GetSetSigningDigestAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetSigningDigestAlgorithmMapping (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, string algorithmName)
        {
            // Lookup key for the digest-mapping Java method, combining its name and JNI signature.
            const string __id = "setSigningDigestAlgorithmMapping.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)V";
            // The Java string is created before the `try`, so the `finally` block can always
            // delete it.
            IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
                __args [1] = new JniArgumentValue (native_algorithmName);
                // The Java method returns nothing, so there is no result to convert.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the local reference made for `algorithmName`, so repeated calls do not use
                // up JNI local reference slots.
                JNIEnv.DeleteLocalRef (native_algorithmName);
                global::System.GC.KeepAlive (oid);
            }
        }

        /// <summary>
        /// Connector for `setSigningEncryptionAlgorithmMapping`; it has the same lazy caching as
        /// the digest-mapping connector.
        /// </summary>
        private static Delegate GetSetSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler ()
        {
            if (cb_setSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ == null)
                cb_setSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_);
            return cb_setSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed callback for the encryption mapping; it converts arguments exactly like
        /// the digest-mapping callback.
        /// </summary>
        static void n_SetSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_oid, IntPtr native_algorithmName)
        {
            global::Org.Spongycastle.Cms.DefaultCMSSignatureAlgorithmNameGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.DefaultCMSSignatureAlgorithmNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_oid, JniHandleOwnership.DoNotTransfer);
            // The string reference stays owned by the Java caller.
            string algorithmName = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer);
            __this.SetSigningEncryptionAlgorithmMapping (oid, algorithmName);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='DefaultCMSSignatureAlgorithmNameGenerator']/method[@name='setSigningEncryptionAlgorithmMapping' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.lang.String']]"
        [Register ("setSigningEncryptionAlgorithmMapping", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)V", "GetSetSigningEncryptionAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetSigningEncryptionAlgorithmMapping (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, string algorithmName)
        {
            // Lookup key for the encryption-mapping method; it differs from the digest key only in
            // the method name.
            const string __id = "setSigningEncryptionAlgorithmMapping.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)V";
            // Made before the `try` so the `finally` can release it even when the Java call
            // throws.
            IntPtr native_algorithmName = JNIEnv.NewString (algorithmName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((oid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) oid).Handle);
                __args [1] = new JniArgumentValue (native_algorithmName);
                // Runs through Java virtual dispatch, like the other managed-to-Java calls in this
                // class.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Releases the temporary string reference, then keeps the OID wrapper alive until
                // the call has finished.
                JNIEnv.DeleteLocalRef (native_algorithmName);
                global::System.GC.KeepAlive (oid);
            }
        }
    }
}
