/*
 * Wraps a Java parser for compressed CMS data so .NET code can drive it through JNI. Each
 * constructor turns its input (a byte array or a .NET stream) into a Java argument and creates the
 * Java object. It then binds the new Java handle to this wrapper. GetContent forwards the expander
 * provider to the Java getContent method and wraps the returned Java object. n_GetContent is the
 * reverse path, letting Java calls reach a managed override of GetContent. All JNI lookups go
 * through the shared static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSCompressedDataParser']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSCompressedDataParser", DoNotGenerateAcw=true)]
	public class CMSCompressedDataParser : global::Org.Spongycastle.Cms.CMSContentInfoParser {
		/// <summary>
		/// Hides the base class table, so that member lookups made by this class resolve against
		/// this Java class and not the parent one.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSCompressedDataParser", typeof (CMSCompressedDataParser));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the Java object already exists: the wrapper adopts javaReference according to
		/// transfer and does not create a new Java instance.
		/// </summary>
		protected CMSCompressedDataParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "([B)V", "")]
		public unsafe CMSCompressedDataParser (byte[] compressedData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so a non-zero handle here means a Java peer is
			// already attached and creating a second one must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed bytes are copied into a new Java byte array, and that local reference is
			// the constructor argument.
			IntPtr native_compressedData = JNIEnv.NewArray (compressedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_compressedData);
				// GetType() is passed so that a managed subclass gets an instance of its own
				// registered Java type. TransferLocalRef then hands the returned local reference
				// to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies the Java array back into the managed array, then frees the local
				// reference. This step is taken only for non-null input.
				if (compressedData != null) {
					JNIEnv.CopyArray (native_compressedData, compressedData);
					JNIEnv.DeleteLocalRef (native_compressedData);
					global::System.GC.KeepAlive (compressedData);
				}
			}
		}


		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe CMSCompressedDataParser (global::System.IO.Stream compressedData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_compressedData = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (compressedData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_compressedData);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_compressedData);
				global::System.GC.KeepAlive (compressedData);
			}
		}

		static Delegate cb_getContent_Lorg_spongycastle_operator_InputExpanderProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI callback once and caches it in the static field. The Register attribute
		/// below names this method as the handler for Java's getContent.
		/// </summary>
		static Delegate GetGetContent_Lorg_spongycastle_operator_InputExpanderProvider_Handler ()
		{
			if (cb_getContent_Lorg_spongycastle_operator_InputExpanderProvider_ == null)
				cb_getContent_Lorg_spongycastle_operator_InputExpanderProvider_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetContent_Lorg_spongycastle_operator_InputExpanderProvider_);
			return cb_getContent_Lorg_spongycastle_operator_InputExpanderProvider_;
		}

		[global::Android.Runtime.Register ("getContent", "(Lorg/spongycastle/operator/InputExpanderProvider;)Lorg/spongycastle/cms/CMSTypedStream;", "GetGetContent_Lorg_spongycastle_operator_InputExpanderProvider_Handler")]
		public virtual unsafe	global::Org.Spongycastle.Cms.CMSTypedStream GetContent (global::Org.Spongycastle.Operator.IInputExpanderProvider expanderProvider)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null provider is sent as a null Java reference. A non-null provider must be a
			// Java.Lang.Object, or the cast throws.
			__args [0] = new JniArgumentValue (expanderProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) expanderProvider).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContent.(Lorg/spongycastle/operator/InputExpanderProvider;)Lorg/spongycastle/cms/CMSTypedStream;", this, __args);
			global::Org.Spongycastle.Cms.CMSTypedStream __retval = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSTypedStream> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the provider reachable until the Java call has returned, so its peer cannot be
			// collected mid-call.
			global::System.GC.KeepAlive (expanderProvider);
			return __retval;
		}
#pragma warning restore 0169

		/// <summary>
		/// Entry point when Java calls getContent. It finds the existing managed wrappers without
		/// taking ownership, because the caller still owns those references. It calls the virtual
		/// GetContent so overrides run, and returns a fresh local reference to the result.
		/// </summary>
		static IntPtr n_GetContent_Lorg_spongycastle_operator_InputExpanderProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expanderProvider)
		{
			global::Org.Spongycastle.Cms.CMSCompressedDataParser __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSCompressedDataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IInputExpanderProvider expanderProvider = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IInputExpanderProvider> (native_expanderProvider, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContent (expanderProvider));
			return __ret;
		}

	}
}
