/*
 * Binds the Java ASN1SetParser interface, which extends ASN1Encodable and InMemoryRepresentable
 * and adds readObject returning an ASN1Encodable. The invoker wraps a Java implementation and
 * implements all three members. Each member finds its method ID on the wrapped object's class the
 * first time it runs and converts the returned reference into a managed peer. Static n_ handlers,
 * reached by name through connector strings, carry Java calls into a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1SetParser']"
	[Register ("org/spongycastle/asn1/ASN1SetParser", "", "Org.Spongycastle.Asn1.IASN1SetParserInvoker")]
	public partial interface IASN1SetParser : global::Org.Spongycastle.Asn1.IASN1Encodable, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1SetParser']/method[@name='readObject' and count(parameter)=0]"
		[Register ("readObject", "()Lorg/spongycastle/asn1/ASN1Encodable;", "GetReadObjectHandler:Org.Spongycastle.Asn1.IASN1SetParserInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.IASN1Encodable ReadObject ();

	}

	/// <summary>
	/// Wrapper for Java objects seen in .NET only as ASN1SetParser; no Java class is emitted for
	/// it.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/asn1/ASN1SetParser", DoNotGenerateAcw=true)]
	internal class IASN1SetParserInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Asn1.IASN1SetParser {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/asn1/ASN1SetParser", typeof (IASN1SetParserInvoker));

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
		/// class_ref is the wrapped object's own class, not ASN1SetParser itself. Looking method
		/// IDs up there finds the implementation's methods.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Asn1.IASN1SetParser GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1SetParser> (handle, transfer);
		}

		/// <summary>
		/// Java instanceof check against the interface class. A failure throws InvalidCastException
		/// while the base constructor's argument is still being evaluated.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.asn1.ASN1SetParser"));
			return handle;
		}

		/// <summary>
		/// class_ref is released before base.Dispose, and the Zero check stops a second call from
		/// deleting it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds class_ref from the validated handle: the local class reference is promoted to a
		/// global one, and the local one is deleted at once.
		/// </summary>
		public IASN1SetParserInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_readObject;
#pragma warning disable 0169
		static global::System.Delegate GetReadObjectHandler ()
		{
			if (cb_readObject == null)
				cb_readObject = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_ReadObject);
			return cb_readObject;
		}

		/// <summary>
		/// Handles a readObject call from Java on a managed object. The this-reference stays owned
		/// by Java (DoNotTransfer), and the result goes back as a new local reference.
		/// </summary>
		static global::System.IntPtr n_ReadObject (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1SetParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1SetParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ReadObject ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_readObject;
		/// <summary>
		/// Resolves readObject on the first call and caches the ID in this instance. Each result is
		/// wrapped with TransferLocalRef.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.IASN1Encodable ReadObject ()
		{
			if (id_readObject == global::System.IntPtr.Zero)
				id_readObject = JNIEnv.GetMethodID (class_ref, "readObject", "()Lorg/spongycastle/asn1/ASN1Encodable;");
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1Encodable> (JNIEnv.CallObjectMethod (Handle, id_readObject), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static delegate cache for the inherited toASN1Primitive, filled the first time its
		/// handler runs.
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
			global::Org.Spongycastle.Asn1.IASN1SetParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1SetParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToASN1Primitive ());
		}
#pragma warning restore 0169

		global::System.IntPtr id_toASN1Primitive;
		/// <summary>
		/// Calls toASN1Primitive on the wrapped object and wraps the ASN1Primitive it returns.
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
		/// Returns the managed LoadedObject to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetLoadedObject (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Asn1.IASN1SetParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.IASN1SetParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LoadedObject);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getLoadedObject;
		/// <summary>
		/// getLoadedObject is looked up on class_ref once. Each read then makes a single call, and
		/// GetObject takes over the local reference it returns.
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
