/*
 * Lets managed code call the Java method getRecipientOperator on a Java object whose class is only
 * known as the abstract JceKTSKeyTransRecipient. A shared member table resolves the JNI method,
 * and the wrapper class reported to the runtime is this invoker. A call copies the byte array into
 * a Java array, passes the two object handles, and wraps the returned Java object. It then copies
 * the array back into p2 and frees the Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

using AlgorithmIdentifier = Org.Spongycastle.Asn1.X509.AlgorithmIdentifier;

namespace Org.Spongycastle.Cms.Jcajce {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/jcajce/JceKTSKeyTransRecipient", DoNotGenerateAcw=true)]
	internal class JceKTSKeyTransRecipientInvoker : JceKTSKeyTransRecipient {
		/// <summary>
		/// One member table for the whole class, built from the Java class name; both property
		/// overrides and GetRecipientOperator use it to look up JNI members.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("org/spongycastle/cms/jcajce/JceKTSKeyTransRecipient", typeof (JceKTSKeyTransRecipientInvoker));

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the reference.
		/// </summary>
		public JceKTSKeyTransRecipientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/class[@name='JceKTSKeyTransRecipient']/method[@name='getRecipientOperator' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[global::Android.Runtime.Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler")]
		public override unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2)
		{
			const string __id = "getRecipientOperator.(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/cms/RecipientOperator;";
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			global::Org.Spongycastle.Cms.RecipientOperator __ret;
			try {
				// Three stack slots, one per parameter in the signature; a null p0 or p1 becomes a
				// zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// deleted separately here.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies any changes Java made to its array back into p2, then releases the Java
				// array; both steps are skipped when p2 is null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
			// Keeps the managed arguments reachable until the native call has returned, so their
			// handles stay valid during the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
			return __ret;
		}

	}
}
