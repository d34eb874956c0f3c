/*
 * Binds the Java CMSReadable interface, whose one getter returns a java.io.InputStream exposed in
 * .NET as a Stream. ICMSReadableInvoker wraps a Java implementation: InputStream calls
 * getInputStream on the wrapped object and wraps the returned Java stream with InputStreamInvoker.
 * n_GetInputStream wraps a managed Stream with InputStreamAdapter for Java callers.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSReadable']"
	[Register ("org/spongycastle/cms/CMSReadable", "", "Org.Spongycastle.Cms.ICMSReadableInvoker")]
	public partial interface ICMSReadable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSReadable']/method[@name='getInputStream' and count(parameter)=0]"
		global::System.IO.Stream? InputStream {
			// Shares the Java name getInputStream and its signature with ICMSSecureReadable. The
			// connector names this interface's own invoker, so the two register separate handlers.
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Org.Spongycastle.Cms.ICMSReadableInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}

	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSReadable", DoNotGenerateAcw=true)]
	internal class ICMSReadableInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSReadable {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/CMSReadable", typeof (ICMSReadableInvoker));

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
		/// Global reference to the wrapped object's class, where getInputStream is looked up.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ICMSReadable GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSReadable> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object is not a CMSReadable.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.CMSReadable"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref and resets it to Zero, so calling Dispose again does not free it a
		/// second time.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref comes from the stored Handle. The local class reference is promoted to a
		/// global one, then deleted.
		/// </summary>
		public ICMSReadableInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_getInputStream;
#pragma warning disable 0169
		static global::System.Delegate GetGetInputStreamHandler ()
		{
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetInputStream);
			return cb_getInputStream;
		}

		static global::System.IntPtr n_GetInputStream (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Org.Spongycastle.Cms.ICMSReadable __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSReadable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the managed Stream to Java as a java.io.InputStream and returns a new local
			// reference to it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
		}
#pragma warning restore 0169

		global::System.IntPtr id_getInputStream;
		/// <summary>
		/// Each read calls getInputStream again and returns a new .NET wrapper. InputStreamInvoker
		/// takes over the returned local reference through TransferLocalRef.
		/// </summary>
		public unsafe global::System.IO.Stream? InputStream {
			get {
				if (id_getInputStream == global::System.IntPtr.Zero)
					id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
