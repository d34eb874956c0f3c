/*
 * Binds the Java class org/spongycastle/cms/CMSAuthenticatedDataStreamGenerator to .NET, so
 * managed code can create it, configure it and open its authenticated-data output streams. Each
 * Java method has four parts: a cached delegate field, a Get...Handler that builds it on first
 * use, a static n_ callback that Java enters, and a public virtual method that packs arguments
 * into a JniArgumentValue array and calls Java through _members. The four Open overloads turn a
 * .NET Stream into a Java OutputStream reference, pass the optional data type, MAC calculator and
 * digest calculator, and wrap the returned Java stream as a .NET Stream. The two setters pass a
 * bool or an int straight through. All method lookups share the static _members table, which is
 * keyed to the Java class name.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Operator;

namespace Org.Spongycastle.Cms
{
    /// <summary>
    /// Links this managed type to the named Java class; DoNotGenerateAcw=true means no Android
    /// callable wrapper is produced for it, because the Java class already exists and this type
    /// only wraps it.
    /// </summary>
    [global::Android.Runtime.Register("org/spongycastle/cms/CMSAuthenticatedDataStreamGenerator", DoNotGenerateAcw=true)]
    public class CMSAuthenticatedDataStreamGenerator : global::Org.Spongycastle.Cms.CMSAuthenticatedGenerator {

        /// <summary>
        /// Returns the JNI class handle held by _members; the new modifier hides the base class's
        /// class_ref, so code that uses this type gets this Java class and not the parent's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this type's own _members makes the base-class invocation code look up method
        /// IDs on this Java class instead of the parent's.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the binding runtime the Java class of this wrapper, which it compares against the
        /// object's actual class when deciding how to dispatch calls from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; a runtime type different from this one means the
        /// object is a managed subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or leaves it with the caller.
        /// </summary>
        protected CMSAuthenticatedDataStreamGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Shared by every instance and every method below: each InstanceMethods call resolves its
        /// Java method by passing an __id string of the form name.signature to this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSAuthenticatedDataStreamGenerator", typeof (CMSAuthenticatedDataStreamGenerator));

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/constructor[@name='CMSAuthenticatedDataStreamGenerator' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe CMSAuthenticatedDataStreamGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be attached when the object is being built for an existing Java
            // instance; returning here stops a second Java object from being created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passing the runtime type instead of this class lets the runtime create the right
            // Java peer when a managed subclass calls this constructor; null means no arguments,
            // which matches the ()V signature.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef hands the new local reference to this wrapper, which then owns it;
            // this has to happen before FinishCreateInstance, which works on the attached handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature used to start it; the two calls must
            // use matching __id values.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Null until the handler below first runs; after that, the same delegate is returned on
        /// every later request.
        /// </summary>
        static Delegate cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_;
#pragma warning disable 0169
        /// <summary>
        /// The name of this method is the third argument of the Register attribute on the
        /// two-argument Open, so the runtime calls it to get the entry point Java uses when it
        /// calls open on a managed object.
        /// </summary>
        static Delegate GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Handler ()
        {
            if (cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_ == null)
                cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_);
            return cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_;
        }

        /// <summary>
        /// Entry point from Java: it recovers the managed object and its arguments from raw JNI
        /// handles, calls the virtual Open so any managed override runs, and returns the result to
        /// Java as a local handle.
        /// </summary>
        static IntPtr n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_macCalculator)
        {
            global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer because the references belong to the Java caller for the length of
            // this call; this wrapper must not release them.
            global::System.IO.Stream? __out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Operator.IMacCalculator? macCalculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IMacCalculator> (native_macCalculator, JniHandleOwnership.DoNotTransfer);
            // The managed Stream returned by Open is converted back into a Java OutputStream local
            // reference, which is what the JNI return type (an IntPtr) has to carry.
            var __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (__out, macCalculator));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='org.spongycastle.operator.MacCalculator']]"
        [Register ("open", "(Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Handler")]
        public virtual unsafe global::System.IO.Stream? Open (global::System.IO.Stream? @out, global::Org.Spongycastle.Operator.IMacCalculator? macCalculator)
        {
            // Method name plus the exact JNI signature; this string is the lookup key in _members,
            // so any mismatch with the Java method means the method is not found at call time.
            const string __id = "open.(Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;)Ljava/io/OutputStream;";
            // Creates a new local reference for the Java side of the stream; the finally block
            // deletes it whether the call succeeds or throws.
            IntPtr native__out = OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                // Stack-allocated argument slots; their order must follow the parameter order in
                // the JNI signature, out first and then the MAC calculator.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native__out);
                // A null calculator becomes a null Java reference; a non-null one is cast to
                // Java.Lang.Object, so an implementation that does not derive from it throws
                // InvalidCastException here, before Java is called.
                __args [1] = new JniArgumentValue ((macCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macCalculator).Handle);
                // A virtual call, so an override in a Java subclass of the wrapped object is the
                // one that runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef makes the returned stream wrapper own the local reference that
                // Java returned, so nothing else must delete it.
                return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the local reference from the start of the method; without this, repeated
                // calls on one thread would fill the JNI local reference table.
                JNIEnv.DeleteLocalRef (native__out);
                // Keeps the managed objects reachable until the Java call has returned, so that no
                // finalizer can release their Java handles while Java is still using them.
                GC.KeepAlive (@out);
                GC.KeepAlive (macCalculator);
            }
        }

        /// <summary>
        /// Cached delegate for the three-argument open that adds a digest calculator; it stays null
        /// until its handler first runs.
        /// </summary>
        static Delegate cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once, with one more IntPtr parameter than the two-argument version
        /// for the digest calculator handle.
        /// </summary>
        static Delegate GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_Handler ()
        {
            if (cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_ == null)
                cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_);
            return cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_;
        }

        /// <summary>
        /// Java entry for the digest variant; each handle is wrapped without taking ownership, then
        /// the managed Open overload with the same three parameters is called.
        /// </summary>
        static IntPtr n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_macCalculator, IntPtr native_digestCalculator)
        {
            global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.IO.Stream? __out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Operator.IMacCalculator? macCalculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IMacCalculator> (native_macCalculator, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Operator.IDigestCalculator? digestCalculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (native_digestCalculator, JniHandleOwnership.DoNotTransfer);
            var __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (__out, macCalculator, digestCalculator));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/method[@name='open' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='org.spongycastle.operator.MacCalculator'] and parameter[3][@type='org.spongycastle.operator.DigestCalculator']]"
        [Register ("open", "(Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;Lorg/spongycastle/operator/DigestCalculator;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_Handler")]
        public virtual unsafe global::System.IO.Stream? Open (global::System.IO.Stream? @out, global::Org.Spongycastle.Operator.IMacCalculator? macCalculator, global::Org.Spongycastle.Operator.IDigestCalculator? digestCalculator)
        {
            // The signature has three parameters, so this key selects a different Java overload
            // from the two-argument key used above.
            const string __id = "open.(Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;Lorg/spongycastle/operator/DigestCalculator;)Ljava/io/OutputStream;";
            IntPtr native__out = OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                // Three slots in signature order: out stream, MAC calculator, digest calculator.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native__out);
                __args [1] = new JniArgumentValue ((macCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macCalculator).Handle);
                // The null rule and the cast rule for the MAC calculator apply to the digest
                // calculator too.
                __args [2] = new JniArgumentValue ((digestCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculator).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__out);
                GC.KeepAlive (@out);
                GC.KeepAlive (macCalculator);
                // Added because the digest calculator's handle is also in use while the Java call
                // runs.
                GC.KeepAlive (digestCalculator);
            }
        }

        /// <summary>
        /// Cached delegate for the overload whose first argument is an ASN1ObjectIdentifier data
        /// type.
        /// </summary>
        static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once; its Func type has one IntPtr per Java argument plus the
        /// environment, this, and the return value.
        /// </summary>
        static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Handler ()
        {
            if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_ == null)
                cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_);
            return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_;
        }

        /// <summary>
        /// Here the data type handle comes before the stream handle, in the order of the Java
        /// signature, and the managed call keeps that order.
        /// </summary>
        static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataType, IntPtr native__out, IntPtr native_macCalculator)
        {
            global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? dataType = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_dataType, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream? __out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Operator.IMacCalculator? macCalculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IMacCalculator> (native_macCalculator, JniHandleOwnership.DoNotTransfer);
            var __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (dataType, __out, macCalculator));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/method[@name='open' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.spongycastle.operator.MacCalculator']]"
        [Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Handler")]
        public virtual unsafe global::System.IO.Stream? Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? dataType, global::System.IO.Stream? @out, global::Org.Spongycastle.Operator.IMacCalculator? macCalculator)
        {
            // Key for the overload whose signature begins with ASN1ObjectIdentifier; it shares its
            // parameter count with the digest overload, so only the parameter types tell the two
            // apart.
            const string __id = "open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;)Ljava/io/OutputStream;";
            IntPtr native__out = OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null dataType is passed to Java as a null reference; a non-null one passes its
                // existing handle, so no extra local reference is created or freed for it.
                __args [0] = new JniArgumentValue ((dataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataType).Handle);
                __args [1] = new JniArgumentValue (native__out);
                __args [2] = new JniArgumentValue ((macCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macCalculator).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native__out);
                // dataType is kept alive as well, because only its raw handle was placed in the
                // argument array.
                GC.KeepAlive (dataType);
                GC.KeepAlive (@out);
                GC.KeepAlive (macCalculator);
            }
        }

        /// <summary>
        /// Cached delegate for the four-argument overload that takes a data type, a stream, a MAC
        /// calculator and a digest calculator.
        /// </summary>
        static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once; its Func type covers the environment, this, four argument
        /// handles and the returned handle.
        /// </summary>
        static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_Handler ()
        {
            if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_ == null)
                cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_);
            return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_;
        }

        /// <summary>
        /// Java entry for the four-argument open: all four handles are wrapped without taking
        /// ownership and passed in signature order to the managed overload.
        /// </summary>
        static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataType, IntPtr native__out, IntPtr native_macCalculator, IntPtr native_digestCalculator)
        {
            global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? dataType = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_dataType, JniHandleOwnership.DoNotTransfer);
            global::System.IO.Stream? __out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Operator.IMacCalculator? macCalculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IMacCalculator> (native_macCalculator, JniHandleOwnership.DoNotTransfer);
            global::Org.Spongycastle.Operator.IDigestCalculator? digestCalculator = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (native_digestCalculator, JniHandleOwnership.DoNotTransfer);
            var __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (dataType, __out, macCalculator, digestCalculator));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/method[@name='open' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.spongycastle.operator.MacCalculator'] and parameter[4][@type='org.spongycastle.operator.DigestCalculator']]"
        [Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;Lorg/spongycastle/operator/DigestCalculator;)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_MacCalculator_Lorg_spongycastle_operator_DigestCalculator_Handler")]
        public virtual unsafe global::System.IO.Stream? Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier? dataType, global::System.IO.Stream? @out, global::Org.Spongycastle.Operator.IMacCalculator? macCalculator, global::Org.Spongycastle.Operator.IDigestCalculator? digestCalculator)
        {
            // The longest key; it is the only overload with four parameters, so it cannot be
            // confused with the others.
            const string __id = "open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/MacCalculator;Lorg/spongycastle/operator/DigestCalculator;)Ljava/io/OutputStream;";
            IntPtr native__out = OutputStreamAdapter.ToLocalJniHandle (@out);
            try {
                // Four slots in this order: data type, stream, MAC calculator, digest calculator.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((dataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataType).Handle);
                __args [1] = new JniArgumentValue (native__out);
                __args [2] = new JniArgumentValue ((macCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) macCalculator).Handle);
                __args [3] = new JniArgumentValue ((digestCalculator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) digestCalculator).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // native__out is the only reference created inside this method, so it is the only
                // one deleted; the others are borrowed handles of live wrappers.
                JNIEnv.DeleteLocalRef (native__out);
                GC.KeepAlive (dataType);
                GC.KeepAlive (@out);
                GC.KeepAlive (macCalculator);
                GC.KeepAlive (digestCalculator);
            }
        }

        /// <summary>
        /// Cached delegate for the setter that chooses BER encoding for recipients; it stays null
        /// until first requested.
        /// </summary>
        static Delegate cb_setBEREncodeRecipients_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Action type has no return value because setBEREncodeRecipients returns void (V in
        /// its signature).
        /// </summary>
        static Delegate GetSetBEREncodeRecipients_ZHandler ()
        {
            if (cb_setBEREncodeRecipients_Z == null)
                cb_setBEREncodeRecipients_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBEREncodeRecipients_Z);
            return cb_setBEREncodeRecipients_Z;
        }

        /// <summary>
        /// Java entry for the setter; the bool arrives as a plain value, so only this needs to be
        /// converted before the virtual call.
        /// </summary>
        static void n_SetBEREncodeRecipients_Z (IntPtr jnienv, IntPtr native__this, bool useBerEncodingForRecipients)
        {
            global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetBEREncodeRecipients (useBerEncodingForRecipients);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/method[@name='setBEREncodeRecipients' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setBEREncodeRecipients", "(Z)V", "GetSetBEREncodeRecipients_ZHandler")]
        public virtual unsafe void SetBEREncodeRecipients (bool useBerEncodingForRecipients)
        {
            // Z in the JNI signature is the Java boolean type, matching the bool parameter.
            const string __id = "setBEREncodeRecipients.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A primitive argument needs no handle, no local-reference cleanup and no
            // GC.KeepAlive.
            __args [0] = new JniArgumentValue (useBerEncodingForRecipients);
            // Calls the Java setter on the wrapped object; any effect on later Open calls happens
            // inside the Java object.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Cached delegate for setBufferSize; it stays null until its handler first runs.
        /// </summary>
        static Delegate cb_setBufferSize_I;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once and then returns the same cached instance on every later call.
        /// </summary>
        static Delegate GetSetBufferSize_IHandler ()
        {
            if (cb_setBufferSize_I == null)
                cb_setBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferSize_I);
            return cb_setBufferSize_I;
        }

        /// <summary>
        /// Java entry for setBufferSize: the int is forwarded unchanged to the managed virtual
        /// method, so a managed override sees the value Java passed.
        /// </summary>
        static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
        {
            global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSAuthenticatedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetBufferSize (bufferSize);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSAuthenticatedDataStreamGenerator']/method[@name='setBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
        public virtual unsafe void SetBufferSize (int bufferSize)
        {
            const string __id = "setBufferSize.(I)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (bufferSize);
            // The Java method gets the value as it is; no range check is done on the managed side,
            // so any limits on the buffer size come from the Java class.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }
    }
}
