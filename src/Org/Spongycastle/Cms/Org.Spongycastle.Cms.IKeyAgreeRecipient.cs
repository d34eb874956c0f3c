/*
 * Binds the Java KeyAgreeRecipient interface, which extends Recipient. It adds a getter for an
 * AlgorithmIdentifier and getRecipientOperator, which takes two AlgorithmIdentifier values, a
 * SubjectPublicKeyInfo, an ASN1OctetString and a byte array. IKeyAgreeRecipientInvoker wraps a
 * Java implementation: object arguments pass as their existing handles, with null as a Java null.
 * The byte array goes as a new Java copy that is copied back into the caller's array and deleted
 * in finally. Results are wrapped as managed peers through TransferLocalRef, and static n_
 * handlers do the reverse for a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyAgreeRecipient']"
	[Register ("org/spongycastle/cms/KeyAgreeRecipient", "", "Org.Spongycastle.Cms.IKeyAgreeRecipientInvoker")]
	public partial interface IKeyAgreeRecipient : global::Org.Spongycastle.Cms.IRecipient {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyAgreeRecipient']/method[@name='getPrivateKeyAlgorithmIdentifier' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier PrivateKeyAlgorithmIdentifier {
			// Binds getPrivateKeyAlgorithmIdentifier with signature
			// ()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier; and declares the result
			// non-nullable. The connector must name IKeyAgreeRecipientInvoker in
			// Binding.Rennotro.Droid, not an IRecipient handler, even though this interface extends
			// IRecipient. The Register name and signature must match the Java method exactly, or
			// the lookup fails at run time.
			[Register ("getPrivateKeyAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetPrivateKeyAlgorithmIdentifierHandler:Org.Spongycastle.Cms.IKeyAgreeRecipientInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyAgreeRecipient']/method[@name='getRecipientOperator' and count(parameter)=5 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo'] and parameter[4][@type='org.spongycastle.asn1.ASN1OctetString'] and parameter[5][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler:Org.Spongycastle.Cms.IKeyAgreeRecipientInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2, global::Org.Spongycastle.Asn1.ASN1OctetString? p3, byte[]? p4);

	}

	/// <summary>
	/// Internal wrapper bound to org/spongycastle/cms/KeyAgreeRecipient; no Java class is emitted
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/KeyAgreeRecipient", DoNotGenerateAcw=true)]
	internal class IKeyAgreeRecipientInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.IKeyAgreeRecipient {

		/// <summary>
		/// Type-wide JNI data for the Java interface; the static class reference that Validate uses
		/// is read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/KeyAgreeRecipient", typeof (IKeyAgreeRecipientInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class; both method IDs are looked up on it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.IKeyAgreeRecipient GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IKeyAgreeRecipient> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call and throws InvalidCastException when the handle's
		/// object is not a KeyAgreeRecipient.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.KeyAgreeRecipient"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref and zeroes it before base disposal, so a second Dispose does not
		/// delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the wrapped object's class from the stored Handle, keeps a global reference and
		/// deletes the local one.
		/// </summary>
		public IKeyAgreeRecipientInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for getPrivateKeyAlgorithmIdentifier, filled the first time its
		/// handler runs.
		/// </summary>
		static global::System.Delegate cb_getPrivateKeyAlgorithmIdentifier;
#pragma warning disable 0169
		static global::System.Delegate GetGetPrivateKeyAlgorithmIdentifierHandler ()
		{
			if (cb_getPrivateKeyAlgorithmIdentifier == null)
				cb_getPrivateKeyAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetPrivateKeyAlgorithmIdentifier);
			return cb_getPrivateKeyAlgorithmIdentifier;
		}

		/// <summary>
		/// Returns the managed PrivateKeyAlgorithmIdentifier to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetPrivateKeyAlgorithmIdentifier (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.IKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PrivateKeyAlgorithmIdentifier);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getPrivateKeyAlgorithmIdentifier;
		/// <summary>
		/// Each read calls getPrivateKeyAlgorithmIdentifier on the wrapped object; only the method
		/// ID is cached, not the value.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier PrivateKeyAlgorithmIdentifier {
			get {
				if (id_getPrivateKeyAlgorithmIdentifier == global::System.IntPtr.Zero)
					id_getPrivateKeyAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getPrivateKeyAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
				// GetObject wraps the identifier and takes over the returned local reference
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod (Handle, id_getPrivateKeyAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector on GetRecipientOperator. Builds, once, a delegate
		/// that takes the JNI environment, the object and the five arguments.
		/// </summary>
		static global::System.Delegate GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler ()
		{
			if (cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB == null)
				cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB);
			return cb_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
		}

		/// <summary>
		/// Runs when Java calls getRecipientOperator, with its five arguments, on a managed
		/// implementation.
		/// </summary>
		static global::System.IntPtr n_GetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3, global::System.IntPtr native_p4)
		{
			global::Org.Spongycastle.Cms.IKeyAgreeRecipient __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.IKeyAgreeRecipient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The four object arguments are wrapped as managed peers without taking over their
			// references, which stay owned by the Java caller.
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1OctetString? p3 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1OctetString> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The byte array is copied into a new managed array; the Java reference is not taken
			// over.
			byte[]? p4 = (byte[]) JNIEnv.GetArray (native_p4, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Org.Spongycastle.Cms.RecipientOperator __ret = __this.GetRecipientOperator (p0, p1, p2, p3, p4);
			// Writes the managed bytes back into the Java array after the call, so in-place edits
			// reach the Java caller. This is skipped when the array converted to null.
			if (p4 != null)
				JNIEnv.CopyArray (p4, native_p4);
			// The operator goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB;
		/// <summary>
		/// Example: with a 32-byte p4, slots 0 to 3 get the handles of p0 to p3 (IntPtr.Zero for
		/// any null one), and slot 4 gets a new 32-byte Java copy. After getRecipientOperator
		/// returns, the managed bytes are refreshed from that copy before it is deleted.
		/// </summary>
		public unsafe global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2, global::Org.Spongycastle.Asn1.ASN1OctetString? p3, byte[]? p4)
		{
			if (id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB == global::System.IntPtr.Zero)
				id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB = JNIEnv.GetMethodID (class_ref, "getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;");
			// Only the byte array creates a new JNI reference, so it is the one thing the finally
			// block cleans up.
			global::System.IntPtr native_p4 = JNIEnv.NewArray (p4);
			try {
				// Five stack slots, ordered to match the JNI signature: two AlgorithmIdentifiers,
				// then the SubjectPublicKeyInfo, the ASN1OctetString and the byte array.
				// Reordering them would pass objects of the wrong Java type.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JValue (p3 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JValue (native_p4);
				// GetObject takes over the returned local reference and wraps it as a
				// RecipientOperator peer.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.RecipientOperator> (JNIEnv.CallObjectMethod (Handle, id_getRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// For a null p4, nothing is copied back or deleted. Otherwise both run in finally,
				// whether the call returns or throws.
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
			}
		}
	}
}
