/*
 * Binds the Java CMSTypedData interface, which extends CMSProcessable and adds a getter for the
 * content type as an ASN1ObjectIdentifier. ICMSTypedDataInvoker wraps a Java implementation and
 * implements the inherited Content and Write members alongside ContentType, each against the
 * wrapped object's class. Write presents a managed Stream to Java as an OutputStream and deletes
 * that reference afterwards; the getters wrap returned objects as managed peers. Static n_
 * handlers carry Java calls into a managed implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSTypedData']"
	[Register ("org/spongycastle/cms/CMSTypedData", "", "Org.Spongycastle.Cms.ICMSTypedDataInvoker")]
	public partial interface ICMSTypedData : global::Org.Spongycastle.Cms.ICMSProcessable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSTypedData']/method[@name='getContentType' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier ContentType {
			[Register ("getContentType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;", "GetGetContentTypeHandler:Org.Spongycastle.Cms.ICMSTypedDataInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	/// <summary>
	/// Wrapper class bound to org/spongycastle/cms/CMSTypedData. It implements the members
	/// inherited from ICMSProcessable itself rather than going through ICMSProcessableInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSTypedData", DoNotGenerateAcw=true)]
	internal class ICMSTypedDataInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSTypedData {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/CMSTypedData", typeof (ICMSTypedDataInvoker));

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
		/// Global reference to the wrapped object's class; all three method IDs are resolved
		/// against it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ICMSTypedData GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSTypedData> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object is not a CMSTypedData.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.CMSTypedData"));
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
		/// Takes the object's class from the stored Handle, keeps a global reference to it and
		/// deletes the local one.
		/// </summary>
		public ICMSTypedDataInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getContentType;
#pragma warning disable 0169
		static global::System.Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		/// <summary>
		/// Returns the managed ContentType to Java as a new local reference.
		/// </summary>
		static global::System.IntPtr n_GetContentType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.ICMSTypedData __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSTypedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getContentType;
		/// <summary>
		/// Each read calls getContentType and wraps the ASN1ObjectIdentifier, taking over the
		/// returned local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier ContentType {
			get {
				if (id_getContentType == global::System.IntPtr.Zero)
					id_getContentType = JNIEnv.GetMethodID (class_ref, "getContentType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;");
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (JNIEnv.CallObjectMethod (Handle, id_getContentType), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the inherited getContent. It is separate from
		/// ICMSProcessableInvoker's field of the same name, because each invoker has its own
		/// statics.
		/// </summary>
		static global::System.Delegate cb_getContent;
#pragma warning disable 0169
		static global::System.Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetContent);
			return cb_getContent;
		}

		static global::System.IntPtr n_GetContent (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.ICMSTypedData __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSTypedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Content);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getContent;
		/// <summary>
		/// Inherited Content: the result is an untyped Java.Lang.Object peer of whatever getContent
		/// returns.
		/// </summary>
		public unsafe global::Java.Lang.Object? Content {
			get {
				if (id_getContent == global::System.IntPtr.Zero)
					id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Ljava/lang/Object;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static global::System.Delegate GetWrite_Ljava_io_OutputStream_Handler ()
		{
			if (cb_write_Ljava_io_OutputStream_ == null)
				cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Write_Ljava_io_OutputStream_);
			return cb_write_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java calls write on a managed implementation.
		/// </summary>
		static void n_Write_Ljava_io_OutputStream_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cms.ICMSTypedData __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSTypedData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java OutputStream as a .NET Stream without taking over its reference, so
			// the managed Write writes into the caller's Java stream.
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		global::System.IntPtr id_write_Ljava_io_OutputStream_;
		/// <summary>
		/// Example: Write(stream) wraps the managed stream as a Java OutputStream local reference,
		/// calls write(OutputStream) on the wrapped object and deletes that reference in finally.
		/// </summary>
		public unsafe void Write (global::System.IO.Stream? p0)
		{
			if (id_write_Ljava_io_OutputStream_ == global::System.IntPtr.Zero)
				id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
			// Created before the try, so finally deletes it whether write returns or throws.
			global::System.IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_write_Ljava_io_OutputStream_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
