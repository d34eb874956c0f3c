/*
 * Managed peer for a Java attribute-table generator that fulfils the ICMSAttributeTableGenerator
 * contract. It can start empty or from an existing AttributeTable. GetAttributes takes an
 * IDictionary of parameters, converts it to a Java Map and returns the Java result as an
 * AttributeTable peer. CreateStandardAttributeTable follows the same path but returns a Hashtable
 * and is protected, so only subclasses can call or override it. Each virtual method has an n_
 * callback and cached delegate so Java calls reach managed overrides.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
	[global::Android.Runtime.Register ("org/spongycastle/cms/DefaultAuthenticatedAttributeTableGenerator", DoNotGenerateAcw=true)]
	public class DefaultAuthenticatedAttributeTableGenerator : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSAttributeTableGenerator {

		/// <summary>
		/// Mirrors the Java constant fields named in each Register attribute; the values are the
		/// string keys themselves, and a name need not match its value, e.g. Signature holds
		/// "encryptedDigest".
		/// </summary>
		public static class InterfaceConsts {
			[Register ("CONTENT_TYPE")]
			public const string ContentType = "contentType";
			[Register ("DIGEST")]
			public const string Digest = "digest";
			[Register ("DIGEST_ALGORITHM_IDENTIFIER")]
			public const string DigestAlgorithmIdentifier = "digestAlgID";
			[Register ("MAC_ALGORITHM_IDENTIFIER")]
			public const string MacAlgorithmIdentifier = "macAlgID";
			[Register ("SIGNATURE")]
			public const string Signature = "encryptedDigest";
			[Register ("SIGNATURE_ALGORITHM_IDENTIFIER")]
			public const string SignatureAlgorithmIdentifier = "signatureAlgID";
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DefaultAuthenticatedAttributeTableGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DefaultAuthenticatedAttributeTableGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The ()V constructor takes no arguments, so null is passed where an argument array
			// would go.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/cms/AttributeTable;)V", "")]
		public unsafe DefaultAuthenticatedAttributeTableGenerator (global::Org.Spongycastle.Asn1.Cms.AttributeTable attributeTable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null table reaches Java as a null reference; a non-null one passes its existing
			// handle, so no local reference needs freeing.
			__args [0] = new JniArgumentValue (attributeTable == null ? IntPtr.Zero : attributeTable.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/cms/AttributeTable;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/cms/AttributeTable;)V", this, __args);
			// Keeps the table wrapper and its Java object reachable until the constructor call
			// returns.
			GC.KeepAlive (attributeTable);
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed createStandardAttributeTable callback, filled by
		/// the handler method on first request.
		/// </summary>
		static Delegate cb_createStandardAttributeTable_Ljava_util_Map_;
		static IntPtr n_CreateStandardAttributeTable_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.DefaultAuthenticatedAttributeTableGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Map without taking ownership, since the reference belongs to the Java
			// caller for the duration of the call.
			var parameters = global::Android.Runtime.JavaDictionary.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			// Calls the managed, possibly overridden method and returns the Hashtable to Java as a
			// new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateStandardAttributeTable (parameters));
			return __ret;
		}

#pragma warning restore 0169

		static Delegate GetCreateStandardAttributeTable_Ljava_util_Map_Handler ()
		{
			// Built once and stored so later requests return the same delegate.
			if (cb_createStandardAttributeTable_Ljava_util_Map_ == null)
				cb_createStandardAttributeTable_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateStandardAttributeTable_Ljava_util_Map_);
			return cb_createStandardAttributeTable_Ljava_util_Map_;
		}

		[Register ("createStandardAttributeTable", "(Ljava/util/Map;)Ljava/util/Hashtable;", "GetCreateStandardAttributeTable_Ljava_util_Map_Handler")]
		protected virtual unsafe global::Java.Util.Hashtable CreateStandardAttributeTable (global::System.Collections.IDictionary parameters)
		{
			const string __id = "createStandardAttributeTable.(Ljava/util/Map;)Ljava/util/Hashtable;";
			// Converts the managed dictionary into a Java Map local reference, deleted in finally
			// whether or not the Java call throws.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Virtual dispatch, so when this object's class overrides
				// createStandardAttributeTable the override runs instead of the base method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference passes to GetObject, which wraps it as a Hashtable
				// peer and owns it from then on.
				return global::Java.Lang.Object.GetObject<Java.Util.Hashtable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive holds the managed dictionary until the Java call is finished.
				GC.KeepAlive (parameters);
			}
		}

#pragma warning disable 0169

		static Delegate cb_getAttributes_Ljava_util_Map_;
		/// <summary>
		/// Java-to-managed entry for getAttributes: resolves the peer and the Map argument without
		/// ownership, calls the managed GetAttributes and returns its AttributeTable as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetAttributes_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.DefaultAuthenticatedAttributeTableGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Android.Runtime.JavaDictionary.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAttributes (parameters));
			return __ret;
		}

#pragma warning restore 0169

		static Delegate GetGetAttributes_Ljava_util_Map_Handler ()
		{
			if (cb_getAttributes_Ljava_util_Map_ == null)
				cb_getAttributes_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAttributes_Ljava_util_Map_);
			return cb_getAttributes_Ljava_util_Map_;
		}

		/// <summary>
		/// Public interface method; same conversion and cleanup path as
		/// CreateStandardAttributeTable, but the Java result is wrapped as an AttributeTable.
		/// </summary>
		[Register ("getAttributes", "(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetAttributes_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Spongycastle.Asn1.Cms.AttributeTable GetAttributes (global::System.Collections.IDictionary parameters)
		{
			const string __id = "getAttributes.(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;";
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.Cms.AttributeTable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (parameters);
			}
		}

		/// <summary>
		/// Static binding of the Java class name to this type; every constructor, method call and
		/// class handle here resolves through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/DefaultAuthenticatedAttributeTableGenerator", typeof (DefaultAuthenticatedAttributeTableGenerator));
	}
}
