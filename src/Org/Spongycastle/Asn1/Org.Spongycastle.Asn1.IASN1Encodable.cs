/*
 * Binds the Java ASN1Encodable interface, whose single method returns an ASN1Primitive.
 * IASN1EncodableInvoker wraps a Java implementation: ToASN1Primitive finds the method ID on the
 * object's class on the first call and wraps the returned local reference in a managed peer.
 * n_ToASN1Primitive lets Java call a managed implementation; it is reached through the connector
 * named on the interface member.
 */
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1Encodable']"
	[Register ("org/spongycastle/asn1/ASN1Encodable", "", "Org.Spongycastle.Asn1.IASN1EncodableInvoker")]
	public partial interface IASN1Encodable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1Encodable']/method[@name='toASN1Primitive' and count(parameter)=0]"
		[Register ("toASN1Primitive", "()Lorg/spongycastle/asn1/ASN1Primitive;", "GetToASN1PrimitiveHandler:Org.Spongycastle.Asn1.IASN1EncodableInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.ASN1Primitive ToASN1Primitive ();

	}

	[global::Android.Runtime.Register ("org/spongycastle/asn1/ASN1Encodable", DoNotGenerateAcw=true)]
	internal class IASN1EncodableInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.IASN1Encodable {

		/// <summary>
		/// Shared JNI metadata for org/spongycastle/asn1/ASN1Encodable, created once per type. By
		/// contrast, each instance sets class_ref for its own object.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/ASN1Encodable", typeof (IASN1EncodableInvoker));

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

		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.IASN1Encodable GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before construction completes if the handle's object is not
		/// an ASN1Encodable. Otherwise the handle passes unchanged to the base constructor.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.ASN1Encodable"));
			return handle;
		}

		/// <summary>
		/// Releases the per-instance global class reference and then zeroes the field, which guards
		/// against deleting it again on a repeated Dispose.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IASN1EncodableInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_toASN1Primitive;
#pragma warning disable 0169
		static global::System.Delegate GetToASN1PrimitiveHandler ()
		{
			if (cb_toASN1Primitive == null)
				cb_toASN1Primitive = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ToASN1Primitive);
			return cb_toASN1Primitive;
		}

		/// <summary>
		/// JNI entry for a managed implementation. It finds the peer with DoNotTransfer, calls
		/// ToASN1Primitive and returns a new local reference for Java.
		/// </summary>
		static global::System.IntPtr n_ToASN1Primitive (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1Encodable __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToASN1Primitive ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first ToASN1Primitive call looks the method up. It is kept per instance
		/// because the ID belongs to this object's class_ref.
		/// </summary>
		global::System.IntPtr id_toASN1Primitive;
		public unsafe global::Org.Spongycastle.Asn1.ASN1Primitive ToASN1Primitive ()
		{
			if (id_toASN1Primitive == global::System.IntPtr.Zero)
				id_toASN1Primitive = JNIEnv.GetMethodID (class_ref, "toASN1Primitive", "()Lorg/spongycastle/asn1/ASN1Primitive;");
			// With TransferLocalRef, GetObject takes over the local reference returned by
			// CallObjectMethod, so nothing is left to delete here.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Primitive> (JNIEnv.CallObjectMethod (Handle, id_toASN1Primitive), JniHandleOwnership.TransferLocalRef);
		}
	}
}
