/*
 * Managed peer for a Java object that pairs an input stream with a content-type identifier,
 * letting C# code build it from a System.IO.Stream and read both parts back. Each constructor
 * turns its managed arguments into temporary JNI local references, creates and binds the Java
 * object through the static _members table, then frees those references. ContentStream,
 * ContentType and Drain forward to the Java methods by name and signature. The n_ callbacks with
 * their cached delegates route Java calls back into managed overrides. The In property reads and
 * writes the Java instance field _in directly.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSTypedStream", DoNotGenerateAcw=true)]
	public class CMSTypedStream : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("_in")]
		protected global::System.IO.Stream In {
			get {
				const string __id = "_in.Ljava/io/InputStream;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef gives the local reference from the field read to the
				// InputStreamInvoker wrapper, so the getter must not delete it itself.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "_in.Ljava/io/InputStream;";
				// The managed stream is wrapped as a Java InputStream local reference; once
				// SetValue stores it, the Java field holds its own reference, so the local one is
				// deleted in finally even if the store throws.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected CMSTypedStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public unsafe CMSTypedStream (global::System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer was already bound to a Java object before this body
			// ran, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The local reference made here is only needed for the constructor call and is deleted
			// in finally, so a throw during creation does not leak it.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The order is required: StartCreateInstance yields the new Java object, SetHandle
				// binds this peer to it and takes over the local reference, and only then can
				// FinishCreateInstance complete construction against the bound peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive stops the managed stream from being collected while Java may still
				// reach it through the adapter during the call.
				GC.KeepAlive (@in);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/io/InputStream;)V", "")]
		public unsafe CMSTypedStream (string oid, global::System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both the identifier string and the stream become local references; each is deleted
			// in finally once the Java constructor has taken them.
			IntPtr native_p0 = JNIEnv.NewString (oid);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (@in);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/io/InputStream;I)V", "")]
		public unsafe CMSTypedStream (string oid, global::System.IO.Stream @in, int bufSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (oid);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// bufSize goes across as a plain Java int with no conversion or range check on
				// this side.
				__args [2] = new JniArgumentValue (bufSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/io/InputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/io/InputStream;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (@in);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", "")]
		protected unsafe CMSTypedStream (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null oid is passed to Java as a null reference (IntPtr.Zero) rather than raising a
			// managed exception here; no new local reference is made, so there is nothing to
			// delete.
			__args [0] = new JniArgumentValue (oid == null ? IntPtr.Zero : oid.Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)V", this, __args);
			// KeepAlive keeps the oid wrapper, and so its Java handle, alive until the constructor
			// call is done.
			GC.KeepAlive (oid);
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/InputStream;)V", "")]
		public unsafe CMSTypedStream (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, global::System.IO.Stream @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (oid == null ? IntPtr.Zero : oid.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/InputStream;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/InputStream;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (oid);
				GC.KeepAlive (@in);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/InputStream;I)V", "")]
		public unsafe CMSTypedStream (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier oid, global::System.IO.Stream @in, int bufSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (@in);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (oid == null ? IntPtr.Zero : oid.Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (bufSize);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/InputStream;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/InputStream;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (oid);
				GC.KeepAlive (@in);
			}
		}

#pragma warning disable 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed getContentStream callback; it stays null until
		/// the handler method below first runs.
		/// </summary>
		static Delegate cb_getContentStream;
		static IntPtr n_GetContentStream (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns its this reference; the lookup only
			// finds or wraps the managed peer.
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSTypedStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the possibly overridden ContentStream property and returns it to Java as a new
			// local reference wrapping the managed stream.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.ContentStream);
		}

#pragma warning restore 0169

		static Delegate GetGetContentStreamHandler ()
		{
			// Built on first request and stored, so later requests return the stored delegate.
			if (cb_getContentStream == null)
				cb_getContentStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentStream);
			return cb_getContentStream;
		}

		public virtual unsafe global::System.IO.Stream ContentStream {
			// The third Register argument names the handler method above, which the runtime uses
			// to connect a managed override of this getter to Java.
			[Register ("getContentStream", "()Ljava/io/InputStream;", "GetGetContentStreamHandler")]
			get {
				const string __id = "getContentStream.()Ljava/io/InputStream;";
				// Virtual dispatch on the Java side, so an override of getContentStream in this
				// object's class is the one that runs; null args because the method takes none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169

		static Delegate cb_getContentType;
		static IntPtr n_GetContentType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSTypedStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentType);
		}

#pragma warning restore 0169

		static Delegate GetGetContentTypeHandler ()
		{
			if (cb_getContentType == null)
				cb_getContentType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContentType);
			return cb_getContentType;
		}

		public virtual unsafe global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier ContentType {
			[Register ("getContentType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;", "GetGetContentTypeHandler")]
			get {
				const string __id = "getContentType.()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is handed to GetObject, which wraps it as an
				// ASN1ObjectIdentifier peer and takes ownership.
				return global::Java.Lang.Object.GetObject<Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169

		static Delegate cb_drain;
		static void n_Drain (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Org.Spongycastle.Cms.CMSTypedStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed Drain, so a C# subclass override is what Java reaches through this
			// callback.
			__this.Drain ();
		}

#pragma warning restore 0169

		static Delegate GetDrainHandler ()
		{
			if (cb_drain == null)
				cb_drain = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Drain);
			return cb_drain;
		}

		[Register ("drain", "()V", "GetDrainHandler")]
		public virtual unsafe void Drain ()
		{
			const string __id = "drain.()V";
			// Invoked virtually with no arguments, so an override of drain in this object's class
			// runs in place of the base one.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Single static table binding the Java class name to this managed type; class_ref, the
		/// Threshold properties and every field and method call in this class resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSTypedStream", typeof (CMSTypedStream));
	}
}
