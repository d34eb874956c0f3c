/*
 * Exposes a Java CMS signing stream generator to .NET by forwarding each managed call across JNI
 * through the shared _members table, and by giving Java a way to call back into managed overrides.
 * Each Open overload turns its .NET Stream arguments into Java OutputStream local references and
 * packs them with the other arguments into a stack-allocated array. It then invokes the Java
 * method by name and signature and wraps the returned Java stream as a .NET Stream. The static n_
 * methods run the reverse path: they turn the raw handles Java passes in back into managed
 * objects, call the virtual managed method, and hand the result back as a local reference. The
 * Get…Handler methods create those callback delegates on first use and cache them in static
 * fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSSignedDataStreamGenerator", DoNotGenerateAcw=true)]
	public class CMSSignedDataStreamGenerator : global::Org.Spongycastle.Cms.CMSSignedGenerator {
		/// <summary>
		/// Handle of the Java class object, read through _members so that every member here
		/// resolves against the same JNI class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this type's own table lets base-class plumbing look up methods on this Java
		/// class rather than on the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the binding runtime which class the member table
		/// describes, so that it can tell a call on this exact type from a call on a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass; a runtime type other than this one means a
		/// subclass is in use.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the given reference or leaves it with the caller.
		/// </summary>
		protected CMSSignedDataStreamGenerator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/constructor[@name='CMSSignedDataStreamGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CMSSignedDataStreamGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the no-argument Java constructor; the same string must be passed to
			// both the start and finish calls.
			const string __id = "()V";

			// A non-zero handle means the object is already bound to a Java instance, so creating
			// another would leak it and replace the binding.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than this class lets a managed subclass get a Java
			// instance of its own matching class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The creation call returns a local reference; TransferLocalRef makes the wrapper own
			// it, turning it into its lasting handle and releasing the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only once the handle is bound to this object, so a Java-side callback during
			// construction can find the managed peer.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate; it stays null until Java first asks for the handler named in
		/// the Register attribute.
		/// </summary>
		static Delegate cb_open_Ljava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-facing delegate for n_Open_Ljava_io_OutputStream_ once and returns the
		/// cached one on later requests, wrapped by JNINativeWrapper.
		/// </summary>
		static Delegate GetOpen_Ljava_io_OutputStream_Handler ()
		{
			if (cb_open_Ljava_io_OutputStream_ == null)
				cb_open_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_);
			return cb_open_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Called from Java when open(OutputStream) is invoked on a Java object backed by a managed
		/// instance. It dispatches to the virtual Open, so a managed override runs.
		/// </summary>
		static IntPtr n_Open_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out)
		{
			// DoNotTransfer because the JNI caller owns both the instance handle and the stream
			// handle; this method must not free either.
			global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java stream as a .NET Stream without taking over its reference.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			// The managed result is converted into a new local reference, which Java receives as
			// the return value and owns from then on.
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/method[@name='open' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("open", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::System.IO.Stream @out)
		{
			// Creates a Java OutputStream local reference for the managed stream. It must be
			// released in the finally block, or the local-reference table fills up over repeated
			// calls.
			var __a0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				// A one-slot argument array on the stack avoids a heap allocation; it lives only
				// for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__a0);
				// A virtual invoke keyed by name and signature, so a Java subclass override of
				// open is honoured.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Ljava/io/OutputStream;)Ljava/io/OutputStream;", this, __args);
				// The returned local reference is handed to the wrapper (TransferLocalRef), so the
				// caller gets a Stream that owns the Java object's reference.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, releasing the argument reference created
				// above.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				// Keeps the managed stream reachable until the Java call has finished, since only
				// its handle is in the argument array.
				GC.KeepAlive (@out);
			}
		}

		static Delegate cb_open_Ljava_io_OutputStream_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the one-argument handler, for the overload that also takes a JNI
		/// boolean.
		/// </summary>
		static Delegate GetOpen_Ljava_io_OutputStream_ZHandler ()
		{
			if (cb_open_Ljava_io_OutputStream_Z == null)
				cb_open_Ljava_io_OutputStream_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Open_Ljava_io_OutputStream_Z);
			return cb_open_Ljava_io_OutputStream_Z;
		}

		/// <summary>
		/// Java passes encapsulate as a plain JNI boolean, so only the two handles need wrapping
		/// before calling the managed Open.
		/// </summary>
		static IntPtr n_Open_Ljava_io_OutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native__out, bool encapsulate)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (p0, encapsulate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='boolean']]"
		[Register ("open", "(Ljava/io/OutputStream;Z)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_ZHandler")]
		public virtual unsafe global::System.IO.Stream Open (global::System.IO.Stream @out, bool encapsulate)
		{
			// Same reference handling as the single-argument Open: convert, call, then delete in
			// finally.
			var __a0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a0);
				// The boolean goes across by value; it needs no reference and no cleanup.
				__args [1] = new JniArgumentValue (encapsulate);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Ljava/io/OutputStream;Z)Ljava/io/OutputStream;", this, __args);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				GC.KeepAlive (@out);
			}
		}

		static Delegate cb_open_Ljava_io_OutputStream_ZLjava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate for the stream, flag and second stream overload, creating it
		/// on first call.
		/// </summary>
		static Delegate GetOpen_Ljava_io_OutputStream_ZLjava_io_OutputStream_Handler ()
		{
			if (cb_open_Ljava_io_OutputStream_ZLjava_io_OutputStream_ == null)
				cb_open_Ljava_io_OutputStream_ZLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_ZLjava_io_OutputStream_);
			return cb_open_Ljava_io_OutputStream_ZLjava_io_OutputStream_;
		}

		/// <summary>
		/// Both incoming stream handles are borrowed from the Java caller, so each is wrapped with
		/// DoNotTransfer and neither is freed here.
		/// </summary>
		static IntPtr n_Open_Ljava_io_OutputStream_ZLjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, bool encapsulate, IntPtr native_dataOutputStream)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p2 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_dataOutputStream, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (p0, encapsulate, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/method[@name='open' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='boolean'] and parameter[3][@type='java.io.OutputStream']]"
		[Register ("open", "(Ljava/io/OutputStream;ZLjava/io/OutputStream;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_ZLjava_io_OutputStream_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::System.IO.Stream @out, bool encapsulate, global::System.IO.Stream dataOutputStream)
		{
			var __a0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			// A second local reference, for the extra stream; if the first conversion throws, this
			// one is never created and the try block is never entered.
			var __a2 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (dataOutputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (__a0);
				__args [1] = new JniArgumentValue (encapsulate);
				__args [2] = new JniArgumentValue (__a2);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Ljava/io/OutputStream;ZLjava/io/OutputStream;)Ljava/io/OutputStream;", this, __args);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both argument references are deleted, in creation order; skipping either would
				// leak one local reference per call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a2);
				GC.KeepAlive (@out);
				GC.KeepAlive (dataOutputStream);
			}
		}

		static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Z;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the overload that takes a content-type identifier before the
		/// stream and flag.
		/// </summary>
		static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZHandler ()
		{
			if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Z == null)
				cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Z);
			return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Z;
		}

		/// <summary>
		/// Parameter order here follows the Java signature: identifier, stream, flag.
		/// </summary>
		static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eContentType, IntPtr native__out, bool encapsulate)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The identifier is a bound Java object, so GetObject looks up or creates its managed
			// peer instead of using a stream adapter.
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_eContentType, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (p0, p1, encapsulate));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/method[@name='open' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='boolean']]"
		[Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Z)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZHandler")]
		public virtual unsafe global::System.IO.Stream Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier eContentType, global::System.IO.Stream @out, bool encapsulate)
		{
			// Only the stream needs a new local reference; the identifier's existing handle is
			// passed as is.
			var __a1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null identifier is sent as a zero handle, which JNI treats as Java null; no
				// reference is made, so none has to be deleted.
				__args [0] = new JniArgumentValue (eContentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) eContentType).Handle);
				__args [1] = new JniArgumentValue (__a1);
				__args [2] = new JniArgumentValue (encapsulate);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Z)Ljava/io/OutputStream;", this, __args);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				// The identifier's handle was borrowed rather than copied, so the managed object
				// must stay alive until the call returns, or finalization could release the handle
				// during the call.
				GC.KeepAlive (eContentType);
				GC.KeepAlive (@out);
			}
		}

		static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the four-argument overload: identifier, stream, flag and second
		/// stream.
		/// </summary>
		static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_Handler ()
		{
			if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_ == null)
				cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_);
			return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_;
		}

		/// <summary>
		/// Each handle from Java is borrowed: the identifier is mapped to its peer and the two
		/// streams are wrapped, none with ownership transfer.
		/// </summary>
		static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eContentType, IntPtr native__out, bool encapsulate, IntPtr native_dataOutputStream)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_eContentType, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p3 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_dataOutputStream, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (p0, p1, encapsulate, p3));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/method[@name='open' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='boolean'] and parameter[4][@type='java.io.OutputStream']]"
		[Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;ZLjava/io/OutputStream;)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_ZLjava_io_OutputStream_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier eContentType, global::System.IO.Stream @out, bool encapsulate, global::System.IO.Stream dataOutputStream)
		{
			// Two new local references are made here, for the two streams; the identifier again
			// goes across on its own handle.
			var __a1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			var __a3 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (dataOutputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Null maps to a zero handle, just as in the three-argument identifier overload.
				__args [0] = new JniArgumentValue (eContentType == null ? IntPtr.Zero : ((global::Java.Lang.Object) eContentType).Handle);
				__args [1] = new JniArgumentValue (__a1);
				__args [2] = new JniArgumentValue (encapsulate);
				__args [3] = new JniArgumentValue (__a3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;ZLjava/io/OutputStream;)Ljava/io/OutputStream;", this, __args);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the two references made in this method; the identifier handle
				// belongs to its wrapper and is kept alive rather than deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (__a3);
				GC.KeepAlive (eContentType);
				GC.KeepAlive (@out);
				GC.KeepAlive (dataOutputStream);
			}
		}

		static Delegate cb_setBufferSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Delegate for setBufferSize, built on first request and cached; it takes only the int.
		/// </summary>
		static Delegate GetSetBufferSize_IHandler ()
		{
			if (cb_setBufferSize_I == null)
				cb_setBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferSize_I);
			return cb_setBufferSize_I;
		}

		/// <summary>
		/// Java-to-managed entry for setBufferSize; the int arrives by value, so only the instance
		/// handle needs resolving.
		/// </summary>
		static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
		{
			global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSSignedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferSize (bufferSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSSignedDataStreamGenerator']/method[@name='setBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
		public virtual unsafe void SetBufferSize (int bufferSize)
		{
			// An int needs no reference conversion, so no try/finally cleanup is required, unlike
			// the Open overloads.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bufferSize);
			// Virtual invoke by name and signature, so a Java subclass override of setBufferSize
			// runs; nothing is returned.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBufferSize.(I)V", this, __args);
		}

		/// <summary>
		/// Method table for the Java class, keyed by its JNI name and paired with this managed
		/// type. Every property and call above reads it, and the static callbacks reach instances
		/// only through GetObject.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSSignedDataStreamGenerator", typeof (CMSSignedDataStreamGenerator));
	}
}
