/*
 * Exposes a Java generator that writes compressed CMS data, and lets .NET streams take part
 * through JNI. Each Open overload adapts the .NET output stream into a Java OutputStream and
 * passes it with the compressor, and with an optional content identifier in the three-argument
 * form. It then returns the Java stream the caller writes into, wrapped as a .NET Stream.
 * SetBufferSize forwards an int setting to the Java object. Each public method has a static n_
 * counterpart and a cached delegate, so that Java calls can reach managed overrides.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSCompressedDataStreamGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSCompressedDataStreamGenerator", DoNotGenerateAcw=true)]
	public class CMSCompressedDataStreamGenerator : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSCompressedDataStreamGenerator']/field[@name='ZLIB']"
		[global::Android.Runtime.Register ("ZLIB")]
		public const string Zlib = (string) "1.2.840.113549.1.9.16.3.8";

		/// <summary>
		/// Per-class cache of the Java class and its member IDs, used by every call below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSCompressedDataStreamGenerator", typeof (CMSCompressedDataStreamGenerator));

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

		protected CMSCompressedDataStreamGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe CMSCompressedDataStreamGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle after the base call means a Java peer is already bound, so no new
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments the null args pointer is enough. Start creates the Java object for
			// the runtime type, and Finish runs its constructor once the handle is set.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_;
		/// <summary>
		/// Lazily creates and caches the delegate that Java's open(OutputStream, OutputCompressor)
		/// uses to reach n_Open. It is named in the Register attribute on Open.
		/// </summary>
		static Delegate GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_Handler ()
		{
			if (cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_ == null)
				cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_);
			return cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_;
		}

		[global::Android.Runtime.Register ("open", "(Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputCompressor;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::System.IO.Stream @out, global::Org.Spongycastle.Operator.IOutputCompressor compressor)
		{
			// The .NET stream is adapted to a Java OutputStream local reference, which is released
			// in the finally block after the call.
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native__out);
				// A null compressor is passed as a null Java reference. Otherwise it must be a
				// Java.Lang.Object for the cast to succeed.
				__args [1] = new JniArgumentValue (compressor == null ? IntPtr.Zero : ((global::Java.Lang.Object) compressor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputCompressor;)Ljava/io/OutputStream;", this, __args);
				// The Java stream returned by open is wrapped as a .NET Stream, which takes over
				// the returned local reference. Writes to it go to the Java side.
				global::System.IO.Stream __retval = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				// The arguments are kept alive until Java has returned, and the adapter's local
				// reference is deleted even if the call throws.
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (compressor);
				JNIEnv.DeleteLocalRef (native__out);
			}
		}

		/// <summary>
		/// Java-to-managed path: the Java OutputStream is wrapped as a .NET Stream and the
		/// compressor as its managed interface, both without taking ownership. Then the virtual
		/// Open runs and its .NET result is adapted back to a Java local reference.
		/// </summary>
		static IntPtr n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_compressor)
		{
			global::Org.Spongycastle.Cms.CMSCompressedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSCompressedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputCompressor compressor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputCompressor> (native_compressor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (@out, compressor));
			return __ret;
		}

		static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_;
		/// <summary>
		/// Same lazy caching as above, for the overload that also takes a content identifier.
		/// </summary>
		static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_Handler ()
		{
			if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_ == null)
				cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_);
			return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_;
		}

		/// <summary>
		/// Converts each of the three Java arguments to its managed form, then calls the
		/// three-argument Open so a managed override handles the call.
		/// </summary>
		static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_contentOID, IntPtr native__out, IntPtr native_compressor)
		{
			global::Org.Spongycastle.Cms.CMSCompressedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSCompressedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier contentOID = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_contentOID, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputCompressor compressor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputCompressor> (native_compressor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (contentOID, @out, compressor));
			return __ret;
		}

		[global::Android.Runtime.Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputCompressor;)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputCompressor_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier contentOID, global::System.IO.Stream @out, global::Org.Spongycastle.Operator.IOutputCompressor compressor)
		{
			IntPtr native__out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Argument order must match the JNI signature string: identifier, stream, then
				// compressor. A null identifier or compressor becomes a null Java reference.
				__args [0] = new JniArgumentValue (contentOID == null ? IntPtr.Zero : ((global::Java.Lang.Object) contentOID).Handle);
				__args [1] = new JniArgumentValue (native__out);
				__args [2] = new JniArgumentValue (compressor == null ? IntPtr.Zero : ((global::Java.Lang.Object) compressor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputCompressor;)Ljava/io/OutputStream;", this, __args);
				global::System.IO.Stream __retval = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				global::System.GC.KeepAlive (contentOID);
				global::System.GC.KeepAlive (@out);
				global::System.GC.KeepAlive (compressor);
				JNIEnv.DeleteLocalRef (native__out);
			}
		}

		/// <summary>
		/// Cached delegate for setBufferSize, created on first request by
		/// GetSetBufferSize_IHandler.
		/// </summary>
		static Delegate cb_setBufferSize_I;
		static Delegate GetSetBufferSize_IHandler ()
		{
			if (cb_setBufferSize_I == null)
				cb_setBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferSize_I);
			return cb_setBufferSize_I;
		}

		[global::Android.Runtime.Register ("setBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
		public virtual unsafe void SetBufferSize (int bufferSize)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is passed by value, so no references need releasing or keeping alive.
			__args [0] = new JniArgumentValue (bufferSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBufferSize.(I)V", this, __args);
		}

		/// <summary>
		/// Called from Java with a raw int. It finds the managed wrapper and calls the virtual
		/// SetBufferSize.
		/// </summary>
		static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
		{
			global::Org.Spongycastle.Cms.CMSCompressedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSCompressedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferSize (bufferSize);
		}

	}
}
