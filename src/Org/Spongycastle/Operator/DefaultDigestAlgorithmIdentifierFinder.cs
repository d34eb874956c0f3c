/*
 * Maps a digest algorithm to an AlgorithmIdentifier by calling into a Java object over JNI, with
 * the algorithm given either by name or through a signature algorithm identifier. Managed calls to
 * the two Find overloads put their argument into a one-slot JNI argument array and call the Java
 * method named by its signature string. Java calls coming the other way enter through the static
 * n_ callbacks, which turn raw handles into managed objects and call the same virtual Find, so a
 * managed override is used in both directions. Every JNI lookup goes through the one static
 * _members table.
 */
using System;
using Android.Runtime;
using Org.Spongycastle.Asn1.X509;

namespace Org.Spongycastle.Operator
{
    [global::Android.Runtime.Register("org/spongycastle/operator/DefaultDigestAlgorithmIdentifierFinder", DoNotGenerateAcw = true)]
    public class DefaultDigestAlgorithmIdentifierFinder : global::Java.Lang.Object, IDigestAlgorithmIdentifierFinder
    {
        /// <summary>
        /// Holds the Java class name and the managed type once for the class; construction, method
        /// calls and callback registration all resolve through it.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("org/spongycastle/operator/DefaultDigestAlgorithmIdentifierFinder", typeof(DefaultDigestAlgorithmIdentifierFinder));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected DefaultDigestAlgorithmIdentifierFinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DefaultDigestAlgorithmIdentifierFinder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java instance already exists, so no second
            // one is created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Creation runs in two steps with the handle stored between them, so the wrapper is
            // bound to its Java object before construction finishes.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        static Delegate cb_find_Ljava_lang_String_;

        static Delegate GetFind_Ljava_lang_String_Handler()
        {
            // The delegate is built on first request and cached, so later requests return the same
            // wrapper.
            if (cb_find_Ljava_lang_String_ == null)
                cb_find_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Find_Ljava_lang_String_);
            return cb_find_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point when Java calls find(String): neither incoming handle belongs to this code,
        /// so both are read with DoNotTransfer, and the result goes back as a new local reference
        /// for Java to own.
        /// </summary>
        static IntPtr n_Find_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_digAlgName)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultDigestAlgorithmIdentifierFinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var digAlgName = JNIEnv.GetString(native_digAlgName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Find(digAlgName));
            return __ret;
        }

        [Android.Runtime.Register("find", "(Ljava/lang/String;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFind_Ljava_lang_String_Handler")]
        public virtual unsafe AlgorithmIdentifier Find(string digAlgName)
        {
            // The Java string is a local reference made here, so the finally block frees it
            // whether the call returns or throws.
            IntPtr native_digAlgName = Android.Runtime.JNIEnv.NewString(digAlgName);
            try
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(native_digAlgName);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("find.(Ljava/lang/String;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this, __args);
                // TransferLocalRef gives the returned local reference to the managed wrapper, and
                // a null Java result comes back as null.
                return Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                Android.Runtime.JNIEnv.DeleteLocalRef(native_digAlgName);
            }
        }

        static Delegate cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;

        static Delegate GetFind_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler()
        {
            if (cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
                cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
            return cb_find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
        }

        /// <summary>
        /// Same pattern for find(AlgorithmIdentifier); the argument is wrapped without taking over
        /// Java's reference.
        /// </summary>
        static IntPtr n_Find_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_(IntPtr jnienv, IntPtr native__this, IntPtr native_sigAlgId)
        {
            var __this = global::Java.Lang.Object.GetObject<DefaultDigestAlgorithmIdentifierFinder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var sigAlgId = global::Java.Lang.Object.GetObject<AlgorithmIdentifier>(native_sigAlgId, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Find(sigAlgId));
            return __ret;
        }

        [Android.Runtime.Register("find", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFind_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
        public virtual unsafe AlgorithmIdentifier Find(AlgorithmIdentifier sigAlgId)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // A null identifier is passed as a null JNI reference, not dereferenced.
            __args[0] = new Java.Interop.JniArgumentValue((sigAlgId == null) ? IntPtr.Zero : ((global::Android.Runtime.IJavaObject)sigAlgId).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("find.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", this, __args);
            var __result = Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.X509.AlgorithmIdentifier>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the argument's wrapper reachable until the Java call returns, so its handle
            // cannot be released while Java still uses it.
            global::System.GC.KeepAlive(sigAlgId);
            return __result;
        }
    }
}
