/*
 * Wraps the Java SimpleAttributeTableGenerator, which is built from an AttributeTable and answers
 * getAttributes for a map of parameters, and implements the managed CMS attribute table generator
 * interface. Managed calls convert the dictionary to a Java map and invoke the Java method through
 * _members; n_GetAttributes carries Java calls back to the virtual GetAttributes, so a managed
 * subclass can override it. InterfaceConsts repeats the interface's string fields as constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Org.Spongycastle.Asn1;
using Org.Spongycastle.Asn1.Cms;
using Org.Spongycastle.Cms;
using Java.Lang;
using Java.Util;

namespace Org.Spongycastle.Cms
{
    // Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SimpleAttributeTableGenerator']"
    [global::Android.Runtime.Register("org/spongycastle/cms/SimpleAttributeTableGenerator", DoNotGenerateAcw = true)]
    public class SimpleAttributeTableGenerator : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator
    {
		

        /// <summary>
        /// Java class handle resolved by _members, hiding the inherited member.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Makes the base Object resolve methods through this type's table.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Java class and managed type this wrapper binds directly, used by the runtime to tell
        /// this type apart from managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, with transfer saying who owns the reference.
        /// </summary>
        protected SimpleAttributeTableGenerator(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='SimpleAttributeTableGenerator']/constructor[@name='SimpleAttributeTableGenerator' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.cms.AttributeTable']]"
        [Register (".ctor", "(Lorg/spongycastle/asn1/cms/AttributeTable;)V", "")]
        public unsafe SimpleAttributeTableGenerator (global::Org.Spongycastle.Asn1.Cms.AttributeTable attributes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Already bound, for example when Java created the object first, so no second Java
            // object is created.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null attributes table is passed to Java as null.
            __args [0] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
            // The Java object is allocated, bound to this instance and then has its constructor
            // completed, in that order.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/cms/AttributeTable;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/cms/AttributeTable;)V", this, __args);
            // Keeps attributes alive until the Java constructor has used its handle.
            GC.KeepAlive (attributes);
        }

        /// <summary>
        /// Cached delegate for Java calls to getAttributes, built on first request.
        /// </summary>
        static Delegate cb_getAttributes_Ljava_util_Map_;
#pragma warning disable 0169
        static Delegate GetGetAttributes_Ljava_util_Map_Handler ()
        {
            if (cb_getAttributes_Ljava_util_Map_ == null)
                cb_getAttributes_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAttributes_Ljava_util_Map_);
            return cb_getAttributes_Ljava_util_Map_;
        }

        static IntPtr n_GetAttributes_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
        {
            global::Org.Spongycastle.Cms.SimpleAttributeTableGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.SimpleAttributeTableGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java map as an IDictionary without taking its reference, which
            // stays with the Java caller.
            global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
            // The AttributeTable from the virtual GetAttributes, possibly a managed override, goes
            // back to Java as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAttributes (p0));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/method[@name='getAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [Register ("getAttributes", "(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetAttributes_Ljava_util_Map_Handler")]
        public virtual unsafe global::Org.Spongycastle.Asn1.Cms.AttributeTable GetAttributes (global::System.Collections.IDictionary parameters)
        {
            const string __id = "getAttributes.(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;";
            // Converts the managed dictionary into a Java map held by a local reference; the
            // finally block deletes it even if the call throws.
            IntPtr native_parameters = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_parameters);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The wrapper takes over the returned local reference; a Java null yields null.
                return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.Cms.AttributeTable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_parameters);
                // Keeps the managed dictionary reachable until after the call.
                GC.KeepAlive (parameters);
            }
        }

        /// <summary>
        /// Member table binding this type to its Java class; every call above depends on it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/SimpleAttributeTableGenerator", typeof (SimpleAttributeTableGenerator));

        /// <summary>
        /// Copies the string fields of the Java attribute table generator interface as compile-time
        /// constants, so reading them needs no JNI call and their values are fixed into callers
        /// when those are compiled.
        /// </summary>
        public static class InterfaceConsts
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/field[@name='CONTENT_TYPE']"
            [Register ("CONTENT_TYPE")]
            public const string ContentType = (string) "contentType";

            // Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/field[@name='DIGEST']"
            [Register ("DIGEST")]
            public const string Digest = (string) "digest";

            // Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/field[@name='DIGEST_ALGORITHM_IDENTIFIER']"
            [Register ("DIGEST_ALGORITHM_IDENTIFIER")]
            public const string DigestAlgorithmIdentifier = (string) "digestAlgID";

            // Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/field[@name='MAC_ALGORITHM_IDENTIFIER']"
            [Register ("MAC_ALGORITHM_IDENTIFIER")]
            public const string MacAlgorithmIdentifier = (string) "macAlgID";

            // Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/field[@name='SIGNATURE']"
            [Register ("SIGNATURE")]
            public const string Signature = (string) "encryptedDigest";

            // Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/field[@name='SIGNATURE_ALGORITHM_IDENTIFIER']"
            [Register ("SIGNATURE_ALGORITHM_IDENTIFIER")]
            public const string SignatureAlgorithmIdentifier = (string) "signatureAlgID";
        }
    }
}
