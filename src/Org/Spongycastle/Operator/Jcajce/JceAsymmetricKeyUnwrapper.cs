/*
 * Wraps a Java key unwrapper that is built from an algorithm identifier and a private key, and
 * whose generateUnwrappedKey turns an encrypted key byte array into a key object. The setters for
 * algorithm mapping, the encodable-key flag and the provider each return a wrapper around the
 * unwrapper object that the Java setter returns, which allows call chains. Every managed method
 * forwards to the Java method with the same name and JNI signature through the shared _members
 * table; the static n_ methods bring calls from Java back into the managed virtual methods.
 * Reference arguments are passed as Java handles kept alive with GC.KeepAlive, strings and arrays
 * are copied into temporary Java objects, and the key bytes are copied back after the call in both
 * directions.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Operator.Jcajce {
    [global::Android.Runtime.RegisterAttribute("org/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper", DoNotGenerateAcw=true)]
    public class JceAsymmetricKeyUnwrapper : global::Org.Spongycastle.Operator.AsymmetricKeyUnwrapper {
        /// <summary>
        /// Hides the base member with this class's JNI class handle, so lookups use this Java class
        /// and not AsymmetricKeyUnwrapper.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points base-class method lookups at this Java class's member table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the Java class handle this wrapper is bound to.
        /// </summary>
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the managed type this wrapper is bound to.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
        /// of it.
        /// </summary>
        protected JceAsymmetricKeyUnwrapper (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)V", "")]
        public unsafe JceAsymmetricKeyUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier algorithmIdentifier, global::Java.Security.IPrivateKey privKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a non-zero Handle means a peer
            // already exists and no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // Two argument slots, in the order of the Java constructor's signature: algorithm
            // identifier first, private key second.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null argument becomes a Java null (IntPtr.Zero); which null inputs the Java
            // constructor accepts is decided on the Java side.
            __args [0] = new JniArgumentValue ((algorithmIdentifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithmIdentifier).Handle);
            __args [1] = new JniArgumentValue ((privKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privKey).Handle);
            // The signature string selects the two-argument Java constructor; GetType() lets a
            // managed subclass be created as its own type.
            var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)V", GetType (), __args);
            // The wrapper takes ownership of the new object's local reference.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Must come after SetHandle and uses the same signature and arguments to finish
            // construction.
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)V", this, __args);
            // Both arguments must stay alive until both construction steps have returned, so their
            // handles remain valid throughout.
            GC.KeepAlive (algorithmIdentifier);
            GC.KeepAlive (privKey);
        }

        /// <summary>
        /// Cached callback delegate for generateUnwrappedKey; null until first requested.
        /// </summary>
        static Delegate cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
#pragma warning disable 0169
        static Delegate GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler ()
        {
            if (cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB == null)
                cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB);
            return cb_generateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB;
        }

        /// <summary>
        /// Entry point when Java calls generateUnwrappedKey on a managed subclass; incoming handles
        /// stay owned by the JNI call.
        /// </summary>
        static IntPtr n_GenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedKeyAlgorithm, IntPtr native_encryptedKey)
        {
            global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_encryptedKeyAlgorithm, JniHandleOwnership.DoNotTransfer);
            // Copies the Java byte[] into a new managed array, for example 256 Java bytes become a
            // 256-element byte[].
            byte[] encryptedKey = (byte[]) JNIEnv.GetArray (native_encryptedKey, JniHandleOwnership.DoNotTransfer, typeof (byte));
            // The managed override runs on the copy, and its result goes back to Java as a new
            // local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GenerateUnwrappedKey (encryptedKeyAlgorithm, encryptedKey));
            // Copies the managed array back into the Java array, so any changes the override made
            // are visible to the Java caller; a null array skips this.
            if (encryptedKey != null)
                JNIEnv.CopyArray (encryptedKey, native_encryptedKey);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Overrides the base unwrapper's method, so calls through AsymmetricKeyUnwrapper reach
        /// this Java method too.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
        public override unsafe global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier encryptedKeyAlgorithm, byte[] encryptedKey)
        {
            const string __id = "generateUnwrappedKey.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;";
            // Copies the managed bytes into a new Java byte[] local reference for the duration of
            // the call.
            var native_encryptedKey = JNIEnv.NewArray (encryptedKey);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null algorithm identifier is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((encryptedKeyAlgorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptedKeyAlgorithm).Handle);
                __args [1] = new JniArgumentValue (native_encryptedKey);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned key wrapper owns the local reference Java handed back.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.GenericKey> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only a non-null managed array has a Java copy to sync and free.
                if (encryptedKey != null) {
                    // Copies Java's array contents back into the caller's array, so any in-place
                    // change by the Java method shows up in managed code; this also runs when the
                    // call throws.
                    JNIEnv.CopyArray (native_encryptedKey, encryptedKey);
                    JNIEnv.DeleteLocalRef (native_encryptedKey);
                }
                // Keeps both arguments alive until the Java call and the copy-back are done.
                GC.KeepAlive (encryptedKeyAlgorithm);
                GC.KeepAlive (encryptedKey);
            }
        }

        /// <summary>
        /// Cached callback delegate for setAlgorithmMapping.
        /// </summary>
        static Delegate cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler ()
        {
            if (cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ == null)
                cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_);
            return cb_setAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the object identifier handle and the Java string into managed values without
        /// taking ownership of either.
        /// </summary>
        static IntPtr n_SetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_algorithm, IntPtr native_algorithmName)
        {
            global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_algorithm, JniHandleOwnership.DoNotTransfer);
            string algorithmName = JNIEnv.GetString (native_algorithmName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAlgorithmMapping (algorithm, algorithmName));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The attribute binds this method to the Java setAlgorithmMapping with an object
        /// identifier and a String argument.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setAlgorithmMapping", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetSetAlgorithmMapping_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper SetAlgorithmMapping (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier algorithm, string algorithmName)
        {
            const string __id = "setAlgorithmMapping.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;";
            // Temporary Java string for the algorithm name; the finally block deletes it.
            var native_algorithmName = JNIEnv.NewString (algorithmName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Argument order follows the Java signature: identifier first, name second; a null
                // identifier becomes a Java null.
                __args [0] = new JniArgumentValue ((algorithm == null) ? IntPtr.Zero : ((global::Java.Lang.Object) algorithm).Handle);
                __args [1] = new JniArgumentValue (native_algorithmName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Returns the unwrapper that the Java setter returns, so mappings can be chained
                // before GenerateUnwrappedKey is called.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the string reference even if the Java call throws, then keeps the
                // identifier alive until this point.
                JNIEnv.DeleteLocalRef (native_algorithmName);
                GC.KeepAlive (algorithm);
            }
        }

        /// <summary>
        /// Cached callback delegate for setMustProduceEncodableUnwrappedKey.
        /// </summary>
        static Delegate cb_setMustProduceEncodableUnwrappedKey_Z;
#pragma warning disable 0169
        static Delegate GetSetMustProduceEncodableUnwrappedKey_ZHandler ()
        {
            if (cb_setMustProduceEncodableUnwrappedKey_Z == null)
                cb_setMustProduceEncodableUnwrappedKey_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetMustProduceEncodableUnwrappedKey_Z);
            return cb_setMustProduceEncodableUnwrappedKey_Z;
        }

        /// <summary>
        /// The bool arrives by value, so only the this-handle needs converting.
        /// </summary>
        static IntPtr n_SetMustProduceEncodableUnwrappedKey_Z (IntPtr jnienv, IntPtr native__this, bool unwrappedKeyMustBeEncodable)
        {
            global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SetMustProduceEncodableUnwrappedKey (unwrappedKeyMustBeEncodable));
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setMustProduceEncodableUnwrappedKey", "(Z)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetSetMustProduceEncodableUnwrappedKey_ZHandler")]
        public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper SetMustProduceEncodableUnwrappedKey (bool unwrappedKeyMustBeEncodable)
        {
            // The "(Z)" in the signature is JNI's code for a boolean parameter.
            const string __id = "setMustProduceEncodableUnwrappedKey.(Z)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A bool is passed by value, so there is no reference to free or keep alive.
            __args [0] = new JniArgumentValue (unwrappedKeyMustBeEncodable);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // Returns the unwrapper that the Java setter returns, for chaining.
            return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for the string overload of setProvider in this class.
        /// </summary>
        static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetProvider_Ljava_lang_String_Handler ()
        {
            if (cb_setProvider_Ljava_lang_String_ == null)
                cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_lang_String_);
            return cb_setProvider_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the provider name into a managed string without owning the Java reference.
        /// </summary>
        static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
        {
            global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// The attribute binds this method to the Java setProvider that takes a String.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetSetProvider_Ljava_lang_String_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper SetProvider (string providerName)
        {
            const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;";
            // Creates a Java string local reference that is freed in the finally block.
            var native_providerName = JNIEnv.NewString (providerName);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_providerName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Returns the unwrapper that the Java setter returns, so calls like
                // SetProvider(name).SetMustProduceEncodableUnwrappedKey(true) can be chained.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the string reference whether or not the Java call throws.
                JNIEnv.DeleteLocalRef (native_providerName);
            }
        }

        /// <summary>
        /// Cached callback delegate for the Provider overload of setProvider.
        /// </summary>
        static Delegate cb_setProvider_Ljava_security_Provider_;
#pragma warning disable 0169
        static Delegate GetSetProvider_Ljava_security_Provider_Handler ()
        {
            if (cb_setProvider_Ljava_security_Provider_ == null)
                cb_setProvider_Ljava_security_Provider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProvider_Ljava_security_Provider_);
            return cb_setProvider_Ljava_security_Provider_;
        }

        /// <summary>
        /// Both handles belong to the incoming JNI call, so neither managed wrapper takes
        /// ownership.
        /// </summary>
        static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
        {
            global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
            return __ret;
        }
#pragma warning restore 0169

        /// <java-name>
        /// setProvider
        /// </java-name>
        [global::Android.Runtime.RegisterAttribute("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetSetProvider_Ljava_security_Provider_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper SetProvider (global::Java.Security.Provider provider)
        {
            // Matches the string overload except for the Provider parameter type in the signature.
            const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null provider is passed to Java as a null reference.
            __args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the provider wrapper, and so its handle, alive until Java has returned.
            GC.KeepAlive (provider);
            return __r;
        }

        /// <summary>
        /// Member table keyed by this Java class name, created once; every lookup and call in this
        /// class goes through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper", typeof (JceAsymmetricKeyUnwrapper));

    }
}
