/*
 * Binds the Java ASN1OctetStringParser interface, which extends ASN1Encodable and
 * InMemoryRepresentable and adds a getter that returns the octets as a java.io.InputStream. The
 * invoker wraps a Java implementation and also implements the two inherited members. OctetStream
 * returns the Java stream wrapped as a .NET Stream, and its n_ handler wraps a managed Stream as a
 * Java InputStream, so bytes are read through the wrapper.
 */
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1OctetStringParser']"
	[Register ("org/spongycastle/asn1/ASN1OctetStringParser", "", "Org.Spongycastle.Asn1.IASN1OctetStringParserInvoker")]
	public partial interface IASN1OctetStringParser : global::Org.Spongycastle.Asn1.IASN1Encodable, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1OctetStringParser']/method[@name='getOctetStream' and count(parameter)=0]"
		global::System.IO.Stream? OctetStream {
			// The JNI return type is java/io/InputStream, while the .NET property is
			// System.IO.Stream. The stream adapters in the invoker bridge the two types in each
			// direction.
			[Register ("getOctetStream", "()Ljava/io/InputStream;", "GetGetOctetStreamHandler:Org.Spongycastle.Asn1.IASN1OctetStringParserInvoker, Binding.Rennotro.Droid")]
			get;
		}

	}

	[global::Android.Runtime.Register ("org/spongycastle/asn1/ASN1OctetStringParser", DoNotGenerateAcw=true)]
	internal class IASN1OctetStringParserInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.IASN1OctetStringParser {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/ASN1OctetStringParser", typeof (IASN1OctetStringParserInvoker));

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
		/// Global reference to the concrete Java class of the wrapped parser. All three method IDs
		/// below are looked up on it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.IASN1OctetStringParser GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1OctetStringParser> (handle, transfer);
		}

		/// <summary>
		/// The test is against the interface class from _members, so an object of any Java class
		/// that implements ASN1OctetStringParser passes.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.ASN1OctetStringParser"));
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
		/// Class reference setup: GetObjectClass returns a local reference, which is promoted to a
		/// global one for class_ref and then deleted.
		/// </summary>
		public IASN1OctetStringParserInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getOctetStream;
#pragma warning disable 0169
		static global::System.Delegate GetGetOctetStreamHandler ()
		{
			if (cb_getOctetStream == null)
				cb_getOctetStream = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetOctetStream);
			return cb_getOctetStream;
		}

		static global::System.IntPtr n_GetOctetStream (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1OctetStringParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1OctetStringParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter.ToLocalJniHandle presents the managed Stream to Java as a
			// java.io.InputStream and returns a local reference to it for the JNI caller.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.OctetStream);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getOctetStream;
		/// <summary>
		/// Each read calls getOctetStream again. InputStreamInvoker.FromJniHandle wraps the result
		/// and takes over the local reference through TransferLocalRef.
		/// </summary>
		public unsafe global::System.IO.Stream? OctetStream {
			get {
				if (id_getOctetStream == global::System.IntPtr.Zero)
					id_getOctetStream = JNIEnv.GetMethodID (class_ref, "getOctetStream", "()Ljava/io/InputStream;");
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOctetStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handler pieces for the inherited toASN1Primitive. The static delegate cache is shared by
		/// every invoker of this type, while the method ID below is kept per instance.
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
			global::Org.Spongycastle.Asn1.IASN1OctetStringParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1OctetStringParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToASN1Primitive ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_toASN1Primitive;
		/// <summary>
		/// Calls toASN1Primitive on the wrapped object and returns a managed ASN1Primitive peer for
		/// the result.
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
		/// Lets Java read LoadedObject from a managed implementation; the value is returned as a
		/// new local reference.
		/// </summary>
		static global::System.IntPtr n_GetLoadedObject (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1OctetStringParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1OctetStringParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadedObject);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getLoadedObject;
		/// <summary>
		/// Inherited from IInMemoryRepresentable. The method ID is resolved on the first read and
		/// reused, and each result is taken over through TransferLocalRef.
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
