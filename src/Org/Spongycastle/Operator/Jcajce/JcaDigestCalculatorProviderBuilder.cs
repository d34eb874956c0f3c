/*
 * Wraps a Java builder object so managed code can create it, pick a security provider by name or
 * by object, and call build to obtain a digest calculator provider. Each managed method finds its
 * Java counterpart by name and JNI signature through the shared _members table, invokes it
 * virtually on this peer, and wraps the returned local reference as a managed object. The static
 * n_ methods carry calls the other way: when Java invokes one of these methods on a managed
 * subclass, they turn raw handles back into managed objects, call the virtual managed method and
 * return a new local reference. The cb_ fields cache those callback delegates, built on first
 * request by the Get...Handler methods named in the Register attributes.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Operator.Jcajce {
    [global::Android.Runtime.RegisterAttribute("org/spongycastle/operator/jcajce/JcaDigestCalculatorProviderBuilder", DoNotGenerateAcw=true)]
    public class JcaDigestCalculatorProviderBuilder : global::Java.Lang.Object {
        /// <summary>
        /// Hides the base member with this class's own JNI class handle, taken from _members, so
        /// lookups use this Java class and not the base one.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's member table makes every method lookup in the base
        /// Java.Lang.Object resolve against this Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the Java class handle this wrapper is bound to, again
        /// read from _members.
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
        /// Wraps an existing Java reference instead of creating a new object; transfer states
        /// whether this wrapper takes ownership of that reference.
        /// </summary>
        protected JcaDigestCalculatorProviderBuilder (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <java-name>
        /// &lt;init&gt;
        /// </java-name>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe JcaDigestCalculatorProviderBuilder() : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so a non-zero Handle here means a peer
            // is already attached and a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            // The "()V" signature selects the no-argument Java constructor; GetType() is passed so
            // a managed subclass is created as its own type.
            var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The wrapper takes ownership of the new local reference, so it is released through
            // this object and not leaked.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Must follow SetHandle, since it completes construction on the handle just attached.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate for build; stays null until the handler is first requested.
        /// </summary>
        static Delegate cb_build;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate only on the first call and returns the cached one afterwards.
        /// </summary>
        static Delegate GetBuildHandler ()
        {
            if (cb_build == null)
                cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
            return cb_build;
        }

        /// <summary>
        /// Entry point for calls arriving from Java: native__this stays owned by the JNI call
        /// (DoNotTransfer), and the managed result is handed back as a fresh local reference for
        /// Java to consume.
        /// </summary>
        static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Build ());
        }
#pragma warning restore 0169

        /// <summary>
        /// The attribute ties this method to the Java name, its JNI signature and the handler
        /// method that supplies the callback delegate.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("build", "()Lorg/spongycastle/operator/DigestCalculatorProvider;", "GetBuildHandler")]
        public virtual unsafe global::Org.Spongycastle.Operator.IDigestCalculatorProvider Build ()
        {
            // Lookup key made of name and JNI signature; it must match the Java method exactly or
            // the lookup fails.
            const string __id = "build.()Lorg/spongycastle/operator/DigestCalculatorProvider;";
            
            // Passes null arguments because build takes none.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // TransferLocalRef makes the returned wrapper own the local reference Java returned.
            return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculatorProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached callback delegate for the string overload of setProvider.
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
        /// The Java string is read into a managed string without taking ownership of its reference.
        /// </summary>
        static IntPtr n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
        {
            global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (providerName));
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setProvider", "(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JcaDigestCalculatorProviderBuilder;", "GetSetProvider_Ljava_lang_String_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder SetProvider (string providerName)
        {
            const string __id = "setProvider.(Ljava/lang/String;)Lorg/spongycastle/operator/jcajce/JcaDigestCalculatorProviderBuilder;";
            // Creates a Java string local reference that the finally block deletes.
            var native_providerName = JNIEnv.NewString (providerName);
            try {
                // One argument slot on the stack, holding the Java string handle.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_providerName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The result is the builder returned by the Java call, so calls can be chained,
                // for example SetProvider(name).Build().
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even if the Java call throws, so the string's local reference is always
                // freed.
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
        /// Both handles belong to the incoming JNI call, so neither wrapper takes ownership.
        /// </summary>
        static IntPtr n_SetProvider_Ljava_security_Provider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_provider)
        {
            global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.Provider provider = global::Java.Lang.Object.GetObject<global::Java.Security.Provider> (native_provider, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetProvider (provider));
            return __ret;
        }
#pragma warning restore 0169

        /// <java-name>
        /// setProvider
        /// </java-name>
        [global::Android.Runtime.RegisterAttribute("setProvider", "(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JcaDigestCalculatorProviderBuilder;", "GetSetProvider_Ljava_security_Provider_Handler")]
        public virtual unsafe global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder SetProvider (global::Java.Security.Provider provider)
        {
            // Differs from the string overload only in the Provider argument type in the
            // signature.
            const string __id = "setProvider.(Ljava/security/Provider;)Lorg/spongycastle/operator/jcajce/JcaDigestCalculatorProviderBuilder;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null provider is passed to Java as a null reference (IntPtr.Zero).
            __args [0] = new JniArgumentValue ((provider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __r = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.Jcajce.JcaDigestCalculatorProviderBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the provider wrapper alive until the Java call has returned, so its handle
            // stays valid while Java uses it.
            GC.KeepAlive (provider);
            return __r;
        }

        /// <summary>
        /// Member table keyed by the Java class name; every property and call above goes through
        /// it, and it is created once for the type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/jcajce/JcaDigestCalculatorProviderBuilder", typeof (JcaDigestCalculatorProviderBuilder));

    }
}
