/*
 * Exposes a Java store of signer information objects to managed code through JNI, and lets Java
 * reach managed overrides of its members. Each public member looks up the matching Java method by
 * a name-and-signature key in the shared _members table and invokes it on this instance's handle,
 * converting arguments and results at the boundary. Each static n_ method runs the other way: Java
 * calls it with raw references, it finds the managed peer and calls the virtual member, so Java
 * sees a managed subclass's override. The Get...Handler methods create these callback delegates on
 * first request and cache them in static fields.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.X509;
using Org.Spongycastle.Cert;
using Org.Spongycastle.Cms;
using Org.Spongycastle.Operator;
using Org.Spongycastle.Util;
using Java.Lang;
using Java.Util;

namespace Org.Spongycastle.Cms
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']"
    [global::Android.Runtime.Register("org/spongycastle/cms/SignerInformationStore", DoNotGenerateAcw = true)]
    public class SignerInformationStore : global::Java.Lang.Object, global::Java.Lang.IIterable, global::Org.Spongycastle.Util.IIterable
    {
		

        /// <summary>
        /// Returns the JNI handle of the Java class that _members resolved; it hides the base
        /// member of the same name, so code in this type gets this class and not java.lang.Object.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Object this type's member table, so its lookups resolve against this Java
        /// class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Together with ThresholdType, gives the runtime the Java class and managed type this
        /// wrapper binds directly, which it compares with an instance's actual type when a managed
        /// subclass is involved.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer decides whether
        /// this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected SignerInformationStore(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/constructor[@name='SignerInformationStore' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;org.spongycastle.cms.SignerInformation&gt;']]"
        [Register (".ctor", "(Ljava/util/Collection;)V", "")]
        public unsafe SignerInformationStore (global::System.Collections.Generic.ICollection<global::Org.Spongycastle.Cms.SignerInformation> signerInfos) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists, as when Java itself
            // created it and is activating this managed peer; creating another would leave two
            // Java objects for one wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // The managed collection becomes a Java collection held by a local reference, which
            // the finally block deletes whether or not construction throws.
            IntPtr native_signerInfos = global::Android.Runtime.JavaCollection<global::Org.Spongycastle.Cms.SignerInformation>.ToLocalJniHandle (signerInfos);
            try {
                // One stack-allocated argument slot per parameter of the Java constructor
                // signature below; it lives only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_signerInfos);
                // Creation is split: the start step allocates the Java object, SetHandle binds it
                // to this instance and takes over the local reference, and only then does the
                // finish step complete construction, so a managed subclass is already bound if the
                // Java constructor calls back into it.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Collection;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Collection;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_signerInfos);
                // Keeps the managed collection reachable until the Java call has returned.
                GC.KeepAlive (signerInfos);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/constructor[@name='SignerInformationStore' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerInformation']]"
        [Register (".ctor", "(Lorg/spongycastle/cms/SignerInformation;)V", "")]
        public unsafe SignerInformationStore (global::Org.Spongycastle.Cms.SignerInformation signerInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null signerInfo is passed as a null JNI reference, so Java receives null.
            __args [0] = new JniArgumentValue (signerInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) signerInfo).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/cms/SignerInformation;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/cms/SignerInformation;)V", this, __args);
            // Keeps signerInfo, and so its Java object, from being collected while the constructor
            // call still uses its handle.
            GC.KeepAlive (signerInfo);
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of getSigners; null until GetGetSignersHandler
        /// first runs.
        /// </summary>
        static Delegate cb_getSigners;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Signers; the runtime calls it when it registers the
        /// native methods of a managed subclass, and it builds the wrapped delegate only if none is
        /// cached yet.
        /// </summary>
        static Delegate GetGetSignersHandler ()
        {
            if (cb_getSigners == null)
                cb_getSigners = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSigners);
            return cb_getSigners;
        }

        /// <summary>
        /// Java calls this with its own reference to the object; DoNotTransfer leaves that
        /// reference with Java, and the result is turned into a new local reference that Java will
        /// own.
        /// </summary>
        static IntPtr n_GetSigners (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Spongycastle.Cms.SignerInformationStore __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaCollection<global::Org.Spongycastle.Cms.SignerInformation>.ToLocalJniHandle (__this.Signers);
        }
#pragma warning restore 0169

        public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.Spongycastle.Cms.SignerInformation> Signers {
            // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/method[@name='getSigners' and count(parameter)=0]"
            [Register ("getSigners", "()Ljava/util/Collection;", "GetGetSignersHandler")]
            get {
                // Name-plus-signature key that _members uses to find, and cache, the Java method
                // to invoke.
                const string __id = "getSigners.()Ljava/util/Collection;";
			
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned Java collection is wrapped as a managed ICollection that takes
                    // over the local reference.
                    return global::Android.Runtime.JavaCollection<global::Org.Spongycastle.Cms.SignerInformation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate cb_get_Lorg_spongycastle_cms_SignerId_;
#pragma warning disable 0169
        static Delegate GetGet_Lorg_spongycastle_cms_SignerId_Handler ()
        {
            if (cb_get_Lorg_spongycastle_cms_SignerId_ == null)
                cb_get_Lorg_spongycastle_cms_SignerId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_spongycastle_cms_SignerId_);
            return cb_get_Lorg_spongycastle_cms_SignerId_;
        }

        /// <summary>
        /// The selector arrives as a raw reference and is wrapped without taking ownership, then
        /// passed to the virtual Get, so a managed override decides the answer.
        /// </summary>
        static IntPtr n_Get_Lorg_spongycastle_cms_SignerId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
        {
            global::Org.Spongycastle.Cms.SignerInformationStore __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Cms.SignerId p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerId> (native_selector, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerId']]"
        [Register ("get", "(Lorg/spongycastle/cms/SignerId;)Lorg/spongycastle/cms/SignerInformation;", "GetGet_Lorg_spongycastle_cms_SignerId_Handler")]
        public virtual unsafe global::Org.Spongycastle.Cms.SignerInformation Get (global::Org.Spongycastle.Cms.SignerId selector)
        {
            const string __id = "get.(Lorg/spongycastle/cms/SignerId;)Lorg/spongycastle/cms/SignerInformation;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null selector reaches Java as null.
                __args [0] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Java result is wrapped as a SignerInformation that takes over the local
                // reference; a Java null comes back as null.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (selector);
            }
        }

        static Delegate cb_getSigners_Lorg_spongycastle_cms_SignerId_;
#pragma warning disable 0169
        static Delegate GetGetSigners_Lorg_spongycastle_cms_SignerId_Handler ()
        {
            if (cb_getSigners_Lorg_spongycastle_cms_SignerId_ == null)
                cb_getSigners_Lorg_spongycastle_cms_SignerId_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSigners_Lorg_spongycastle_cms_SignerId_);
            return cb_getSigners_Lorg_spongycastle_cms_SignerId_;
        }

        /// <summary>
        /// Converts the managed collection returned by GetSigners back into a Java collection
        /// reference for the Java caller.
        /// </summary>
        static IntPtr n_GetSigners_Lorg_spongycastle_cms_SignerId_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selector)
        {
            global::Org.Spongycastle.Cms.SignerInformationStore __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Cms.SignerId p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerId> (native_selector, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JavaCollection<global::Org.Spongycastle.Cms.SignerInformation>.ToLocalJniHandle (__this.GetSigners (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/method[@name='getSigners' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerId']]"
        [Register ("getSigners", "(Lorg/spongycastle/cms/SignerId;)Ljava/util/Collection;", "GetGetSigners_Lorg_spongycastle_cms_SignerId_Handler")]
        public virtual unsafe global::System.Collections.Generic.ICollection<global::Org.Spongycastle.Cms.SignerInformation> GetSigners (global::Org.Spongycastle.Cms.SignerId selector)
        {
            // Differs from the Signers key only in its parameter list, which is how the two Java
            // getSigners overloads are told apart.
            const string __id = "getSigners.(Lorg/spongycastle/cms/SignerId;)Ljava/util/Collection;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (selector == null ? IntPtr.Zero : ((global::Java.Lang.Object) selector).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaCollection<global::Org.Spongycastle.Cms.SignerInformation>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps selector alive until the Java call is done with its handle.
                GC.KeepAlive (selector);
            }
        }

        static Delegate cb_iterator;
#pragma warning disable 0169
        static Delegate GetIteratorHandler ()
        {
            if (cb_iterator == null)
                cb_iterator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Iterator);
            return cb_iterator;
        }

        static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Spongycastle.Cms.SignerInformationStore __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed iterator from Iterator is converted to a Java reference, so Java sees
            // whatever a managed override returned.
            return JNIEnv.ToLocalJniHandle (__this.Iterator ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/method[@name='iterator' and count(parameter)=0]"
        [Register ("iterator", "()Ljava/util/Iterator;", "GetIteratorHandler")]
        public virtual unsafe global::Java.Util.IIterator Iterator ()
        {
            const string __id = "iterator.()Ljava/util/Iterator;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The Java iterator is exposed through the IIterator interface that
                // Java.Lang.IIterable on this class expects.
                return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate cb_size;
#pragma warning disable 0169
        static Delegate GetSizeHandler ()
        {
            if (cb_size == null)
                cb_size = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Size);
            return cb_size;
        }

        /// <summary>
        /// Returns the count straight to Java; an int crosses JNI without conversion.
        /// </summary>
        static int n_Size (IntPtr jnienv, IntPtr native__this)
        {
            global::Org.Spongycastle.Cms.SignerInformationStore __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SignerInformationStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Size ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SignerInformationStore']/method[@name='size' and count(parameter)=0]"
        [Register ("size", "()I", "GetSizeHandler")]
        public virtual unsafe int Size ()
        {
            const string __id = "size.()I";
            try {
                // The Java int comes back as it is, so no reference needs releasing.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Binds this type to the Java class by its JNI name; it is initialized before its first
        /// use, and every constructor and method above relies on it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/SignerInformationStore", typeof (SignerInformationStore));
    }
}
