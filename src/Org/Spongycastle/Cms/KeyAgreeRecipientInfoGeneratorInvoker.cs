/*
 * Stands in for a Java object of the abstract generator class that reaches managed code with no
 * managed subclass behind it. It fills in the two abstract members by calling the Java object's
 * own implementations through JNI, using its own _members table for this type.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {
	[global::Android.Runtime.Register ("org/spongycastle/cms/KeyAgreeRecipientInfoGenerator", DoNotGenerateAcw=true)]
	internal class KeyAgreeRecipientInfoGeneratorInvoker : global::Org.Spongycastle.Cms.KeyAgreeRecipientInfoGenerator {

		/// <summary>
		/// Declared new to hide the base table, so lookups and ThresholdType report this invoker
		/// type.
		/// </summary>
		internal new static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/KeyAgreeRecipientInfoGenerator", typeof (KeyAgreeRecipientInfoGeneratorInvoker));

		/// <summary>
		/// The only constructor. It wraps an existing Java object, since this type never creates
		/// one.
		/// </summary>
		public KeyAgreeRecipientInfoGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("generateRecipientEncryptedKeys", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/ASN1Sequence;", "GetGenerateRecipientEncryptedKeys_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_operator_GenericKey_Handler")]
		public override unsafe global::Org.Spongycastle.Asn1.ASN1Sequence GenerateRecipientEncryptedKeys (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, global::Org.Spongycastle.Operator.GenericKey p2)
		{
			// InvokeAbstractObjectMethod dispatches to the Java object's implementation, so no
			// managed override is involved.
			const string __id = "generateRecipientEncryptedKeys.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/ASN1Sequence;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped without the non-null assertion the base class uses, so a null
			// from Java comes back as null. The keep-alive calls follow the JNI call so the
			// argument references stay valid during it.
			var __r = global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.ASN1Sequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __r;
		}

		[Register ("getUserKeyingMaterial", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)[B", "GetGetUserKeyingMaterial_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler")]
		protected override unsafe byte[]? GetUserKeyingMaterial (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0)
		{
			// Calls Java's getUserKeyingMaterial on the wrapped object.
			const string __id = "getUserKeyingMaterial.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetArray copies the Java byte array into a managed one and takes over the local
			// reference. The cast keeps the nullable type of the declared result.
			var __rsval = (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
