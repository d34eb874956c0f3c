/*
 * Forwards to the Java DefaultSignedAttributeTableGenerator class, which returns an
 * AttributeTable, or a Hashtable from the protected method, for a parameter map. The constructor
 * that takes an AttributeTable passes it to the Java constructor. GetAttributes and
 * CreateStandardAttributeTable follow the same steps. Each converts the managed dictionary to a
 * temporary Java Map, invokes the Java method by its JNI signature, wraps the result, and frees
 * the temporary reference in a finally block. For calls that start in Java, each handler getter
 * caches a delegate to an n_ method. That method rebuilds a dictionary view of the incoming map
 * and calls the virtual managed method, so managed overrides take part. InterfaceConsts holds
 * string constants mirrored from the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Org.Spongycastle.Cms
{
    [Register("org/spongycastle/cms/DefaultSignedAttributeTableGenerator", DoNotGenerateAcw = true)]
    public class DefaultSignedAttributeTableGenerator : Java.Lang.Object, ICMSAttributeTableGenerator
    {
        [Register(".ctor", "()V", "")]
        public unsafe DefaultSignedAttributeTableGenerator()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // Skips creation when a Java object is already bound, so the same peer never gets a
            // second Java instance.
            if (Handle != IntPtr.Zero)
                return;
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        [Register(".ctor", "(Lorg/spongycastle/asn1/cms/AttributeTable;)V", "")]
        public unsafe DefaultSignedAttributeTableGenerator(Org.Spongycastle.Asn1.Cms.AttributeTable attributeTable)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lorg/spongycastle/asn1/cms/AttributeTable;)V";
            if (Handle != IntPtr.Zero)
                return;
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null table is passed as IntPtr.Zero, which the Java constructor receives as null.
            __args[0] = new JniArgumentValue(attributeTable == null ? IntPtr.Zero : attributeTable.Handle);
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            // Keeps the table wrapper alive until FinishCreateInstance has returned, since the
            // argument buffer holds only its raw handle.
            GC.KeepAlive(attributeTable);
        }

        [Register("createStandardAttributeTable", "(Ljava/util/Map;)Ljava/util/Hashtable;", "GetCreateStandardAttributeTable_Ljava_util_Map_Handler")]
        protected virtual unsafe Java.Util.Hashtable CreateStandardAttributeTable(global::System.Collections.IDictionary parameters)
        {
            const string __id = "createStandardAttributeTable.(Ljava/util/Map;)Ljava/util/Hashtable;";
            // Creates a new local Java Map reference that this method owns and must delete.
            var native_parameters = JavaDictionary.ToLocalJniHandle(parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_parameters);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef gives the returned reference to the new Hashtable wrapper.
                return global::Java.Lang.Object.GetObject<Java.Util.Hashtable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs even when the Java call throws; without it every call would leave one local
                // reference behind.
                JNIEnv.DeleteLocalRef (native_parameters);
                GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Null until Java first asks for this handler; the same delegate is returned afterwards.
        /// </summary>
        static Delegate cb_createStandardAttributeTable_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetCreateStandardAttributeTable_Ljava_util_Map_Handler()
        {
            if (cb_createStandardAttributeTable_Ljava_util_Map_ == null)
                cb_createStandardAttributeTable_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_CreateStandardAttributeTable_Ljava_util_Map_);
            return cb_createStandardAttributeTable_Ljava_util_Map_;
        }

        static IntPtr n_CreateStandardAttributeTable_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            var __this = GetObject<DefaultSignedAttributeTableGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java map without taking ownership, because the reference belongs to the
            // incoming JNI call.
            global::System.Collections.IDictionary parameters = (global::System.Collections.IDictionary)JavaDictionary.FromJniHandle(native_parameters, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a managed override of the protected method also serves Java
            // callers; the result goes back as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.CreateStandardAttributeTable(parameters));
            return __ret;
        }
#pragma warning restore 0169

        [Register("getAttributes", "(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetAttributes_Ljava_util_Map_Handler")]
        public virtual unsafe Org.Spongycastle.Asn1.Cms.AttributeTable GetAttributes(global::System.Collections.IDictionary parameters)
        {
            const string __id = "getAttributes.(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;";
            // Same conversion as in CreateStandardAttributeTable; the finally block below frees
            // this reference on both success and failure.
            var native_parameters = JavaDictionary.ToLocalJniHandle(parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_parameters);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is owned by the AttributeTable wrapper from here
                // on.
                return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.Cms.AttributeTable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_parameters);
                GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Cached delegate for the getAttributes handler, created on first request.
        /// </summary>
        static Delegate cb_getAttributes_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetGetAttributes_Ljava_util_Map_Handler()
        {
            if (cb_getAttributes_Ljava_util_Map_ == null)
                cb_getAttributes_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetAttributes_Ljava_util_Map_);
            return cb_getAttributes_Ljava_util_Map_;
        }

        static IntPtr n_GetAttributes_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            var __this = GetObject<DefaultSignedAttributeTableGenerator>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming map stays owned by the JNI call and is only viewed through IDictionary
            // here.
            global::System.Collections.IDictionary parameters = (global::System.Collections.IDictionary)JavaDictionary.FromJniHandle(native_parameters, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual GetAttributes, so subclasses can change what Java receives.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetAttributes(parameters));
            return __ret;
        }
#pragma warning restore 0169

        internal static IntPtr class_ref 
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Shared JNI binding for this class; every constructor, method call and class-handle
        /// lookup above resolves through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers("org/spongycastle/cms/DefaultSignedAttributeTableGenerator", typeof(DefaultSignedAttributeTableGenerator));

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used to wrap a Java object that already exists; no new Java instance is created.
        /// </summary>
        protected DefaultSignedAttributeTableGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each string is a managed constant mirroring the Java field named in its Register
        /// attribute. Changing a value here does not change the Java side.
        /// </summary>
        public static class InterfaceConsts
        {
            [global::Android.Runtime.Register("CONTENT_TYPE")]
            public const string ContentType = "contentType";
            [global::Android.Runtime.Register("DIGEST")]
            public const string Digest = "digest";
            [global::Android.Runtime.Register("DIGEST_ALGORITHM_IDENTIFIER")]
            public const string DigestAlgorithmIdentifier = "digestAlgID";
            [global::Android.Runtime.Register("MAC_ALGORITHM_IDENTIFIER")]
            public const string MacAlgorithmIdentifier = "macAlgID";
            /// <summary>
            /// The Signature key's value differs from its field name, so code must use this
            /// constant rather than a spelling built from the name.
            /// </summary>
            [global::Android.Runtime.Register("SIGNATURE")]
            public const string Signature = "encryptedDigest";
            [global::Android.Runtime.Register("SIGNATURE_ALGORITHM_IDENTIFIER")]
            public const string SignatureAlgorithmIdentifier = "signatureAlgID";
        }
    }
}
