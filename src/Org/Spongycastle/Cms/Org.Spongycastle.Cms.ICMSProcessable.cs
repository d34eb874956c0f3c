/*
 * Binds the Java CMSProcessable interface: a getter that returns the content as a plain
 * java.lang.Object, and a write method that takes a java.io.OutputStream. ICMSProcessableInvoker
 * wraps a Java implementation. Write presents a managed Stream to Java as an OutputStream, and
 * Content wraps whatever object Java returns. The static n_ handlers do the reverse, wrapping an
 * incoming Java OutputStream as a .NET Stream before calling a managed implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSProcessable']"
	[Register ("org/spongycastle/cms/CMSProcessable", "", "Org.Spongycastle.Cms.ICMSProcessableInvoker")]
	public partial interface ICMSProcessable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSProcessable']/method[@name='getContent' and count(parameter)=0]"
		global::Java.Lang.Object? Content {
			// getContent returns java.lang.Object, so the .NET side receives an untyped
			// Java.Lang.Object and must check or convert it itself.
			[Register ("getContent", "()Ljava/lang/Object;", "GetGetContentHandler:Org.Spongycastle.Cms.ICMSProcessableInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSProcessable']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler:Org.Spongycastle.Cms.ICMSProcessableInvoker, Binding.Rennotro.Droid")]
		void Write (global::System.IO.Stream? p0);

	}

	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSProcessable", DoNotGenerateAcw=true)]
	internal class ICMSProcessableInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSProcessable {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/CMSProcessable", typeof (ICMSProcessableInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class; both method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ICMSProcessable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSProcessable> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object is not a CMSProcessable.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.CMSProcessable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref is derived from the validated Handle; the temporary local class reference is
		/// deleted at once.
		/// </summary>
		public ICMSProcessableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getContent;
#pragma warning disable 0169
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContent);
			return cb_getContent;
		}

		static IntPtr n_GetContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.ICMSProcessable __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSProcessable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Content to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Content);
		}
#pragma warning restore 0169

		IntPtr id_getContent;
		public unsafe global::Java.Lang.Object? Content {
			get {
				if (id_getContent == IntPtr.Zero)
					id_getContent = JNIEnv.GetMethodID (class_ref, "getContent", "()Ljava/lang/Object;");
				// GetObject<Java.Lang.Object> wraps the returned object and takes over its local
				// reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getContent), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
		{
			if (cb_write_Ljava_io_OutputStream_ == null)
				cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
			return cb_write_Ljava_io_OutputStream_;
		}

		static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Cms.ICMSProcessable __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSProcessable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker wraps the Java OutputStream as a .NET Stream without taking over
			// its reference, so writes by the managed code go to the Java stream.
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		IntPtr id_write_Ljava_io_OutputStream_;
		/// <summary>
		/// Example: Write(stream) wraps the managed stream as a Java OutputStream local reference,
		/// calls write(OutputStream) with it on the wrapped object, and deletes that reference in
		/// finally.
		/// </summary>
		public unsafe void Write (global::System.IO.Stream? p0)
		{
			if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
			// Created before the try, so finally can delete it whether write returns or throws.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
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
