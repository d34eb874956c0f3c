/*
 * Binds the Java ASN1TaggedObjectParser interface. getObjectParser takes an int and a boolean and
 * returns an ASN1Encodable, getTagNo returns an int, and the ASN1Encodable and
 * InMemoryRepresentable members are inherited. The invoker wraps a Java implementation and
 * implements all four members. Primitive arguments go straight into JValue slots and the int
 * result comes back by value, so these calls have no local references to free. Static n_ handlers
 * carry Java calls into a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1TaggedObjectParser']"
	[Register ("org/spongycastle/asn1/ASN1TaggedObjectParser", "", "Org.Spongycastle.Asn1.IASN1TaggedObjectParserInvoker")]
	public partial interface IASN1TaggedObjectParser : global::Org.Spongycastle.Asn1.IASN1Encodable, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1TaggedObjectParser']/method[@name='getObjectParser' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("getObjectParser", "(IZ)Lorg/spongycastle/asn1/ASN1Encodable;", "GetGetObjectParser_IZHandler:Org.Spongycastle.Asn1.IASN1TaggedObjectParserInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.IASN1Encodable GetObjectParser (int p0, bool p1);

		int TagNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1TaggedObjectParser']/method[@name='getTagNo' and count(parameter)=0]"
			[Register ("getTagNo", "()I", "GetGetTagNoHandler:Org.Spongycastle.Asn1.IASN1TaggedObjectParserInvoker, Binding.Rennotro.Droid")]
			get;
		}

	}

	[global::Android.Runtime.Register ("org/spongycastle/asn1/ASN1TaggedObjectParser", DoNotGenerateAcw=true)]
	internal class IASN1TaggedObjectParserInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/ASN1TaggedObjectParser", typeof (IASN1TaggedObjectParserInvoker));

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
		/// Per-instance global reference to the wrapped object's class. Each of the four method IDs
		/// below is looked up on it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser> (handle, transfer);
		}

		/// <summary>
		/// Instance check against org/spongycastle/asn1/ASN1TaggedObjectParser; a mismatch throws
		/// InvalidCastException naming the object's class.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.ASN1TaggedObjectParser"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Takes the object's class from the already-stored Handle, keeps a global reference to it
		/// and deletes the local one.
		/// </summary>
		public IASN1TaggedObjectParserInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getObjectParser_IZ;
#pragma warning disable 0169
		static global::System.Delegate GetGetObjectParser_IZHandler ()
		{
			if (cb_getObjectParser_IZ == null)
				cb_getObjectParser_IZ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int, bool, global::System.IntPtr>) n_GetObjectParser_IZ);
			return cb_getObjectParser_IZ;
		}

		/// <summary>
		/// JNI passes the int and boolean as plain values, so they are forwarded unchanged to the
		/// managed GetObjectParser. Only the result needs a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetObjectParser_IZ (global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0, bool p1)
		{
			global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetObjectParser (p0, p1));
		}
#pragma warning restore 0169

		global::System.IntPtr id_getObjectParser_IZ;
		/// <summary>
		/// The (IZ) signature means an int followed by a boolean. Example: GetObjectParser(3, true)
		/// fills slot 0 with the int 3 and slot 1 with true, in the order the Java method declares
		/// them; swapping the slots would pass the wrong types.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.IASN1Encodable GetObjectParser (int p0, bool p1)
		{
			if (id_getObjectParser_IZ == global::System.IntPtr.Zero)
				id_getObjectParser_IZ = JNIEnv.GetMethodID (class_ref, "getObjectParser", "(IZ)Lorg/spongycastle/asn1/ASN1Encodable;");
			// Two stack slots and no try/finally, because neither argument creates a JNI reference
			// that would need deleting.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (JNIEnv.CallObjectMethod (Handle, id_getObjectParser_IZ, __args), JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_getTagNo;
#pragma warning disable 0169
		static global::System.Delegate GetGetTagNoHandler ()
		{
			if (cb_getTagNo == null)
				cb_getTagNo = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>) n_GetTagNo);
			return cb_getTagNo;
		}

		/// <summary>
		/// Returns the managed TagNo as a plain int; no reference conversion is involved.
		/// </summary>
		static int n_GetTagNo (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TagNo;
		}
#pragma warning restore 0169

		global::System.IntPtr id_getTagNo;
		/// <summary>
		/// CallIntMethod returns the Java int directly, so nothing is wrapped or released.
		/// </summary>
		public unsafe int TagNo {
			get {
				if (id_getTagNo == global::System.IntPtr.Zero)
					id_getTagNo = JNIEnv.GetMethodID (class_ref, "getTagNo", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTagNo);
			}
		}

		/// <summary>
		/// Handler set for the inherited toASN1Primitive. Its delegate is cached statically, like
		/// the others in this invoker.
		/// </summary>
		static global::System.Delegate cb_toASN1Primitive;
#pragma warning disable 0169
		static global::System.Delegate GetToASN1PrimitiveHandler ()
		{
			if (cb_toASN1Primitive == null)
				cb_toASN1Primitive = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ToASN1Primitive);
			return cb_toASN1Primitive;
		}

		static global::System.IntPtr n_ToASN1Primitive (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToASN1Primitive ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_toASN1Primitive;
		/// <summary>
		/// Inherited member: resolves toASN1Primitive once per instance and wraps the result as a
		/// managed ASN1Primitive.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.ASN1Primitive ToASN1Primitive ()
		{
			if (id_toASN1Primitive == global::System.IntPtr.Zero)
				id_toASN1Primitive = JNIEnv.GetMethodID (class_ref, "toASN1Primitive", "()Lorg/spongycastle/asn1/ASN1Primitive;");
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Primitive> (JNIEnv.CallObjectMethod (Handle, id_toASN1Primitive), JniHandleOwnership.TransferLocalRef);
		}

		static global::System.Delegate cb_getLoadedObject;
#pragma warning disable 0169
		static global::System.Delegate GetGetLoadedObjectHandler ()
		{
			if (cb_getLoadedObject == null)
				cb_getLoadedObject = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetLoadedObject);
			return cb_getLoadedObject;
		}

		/// <summary>
		/// Java-to-.NET path for the inherited LoadedObject getter; returns a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetLoadedObject (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1TaggedObjectParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadedObject);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getLoadedObject;
		/// <summary>
		/// Looks up getLoadedObject on the first read and lets GetObject take over each returned
		/// local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.ASN1Primitive LoadedObject {
			get {
				if (id_getLoadedObject == global::System.IntPtr.Zero)
					id_getLoadedObject = JNIEnv.GetMethodID (class_ref, "getLoadedObject", "()Lorg/spongycastle/asn1/ASN1Primitive;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1Primitive> (JNIEnv.CallObjectMethod (Handle, id_getLoadedObject), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
