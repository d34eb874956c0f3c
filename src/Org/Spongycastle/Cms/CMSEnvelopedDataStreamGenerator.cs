/*
 * Exposes the Java class org/spongycastle/cms/CMSEnvelopedDataStreamGenerator to .NET by
 * forwarding managed calls through JNI and routing Java calls back into managed overrides.
 * Outgoing calls (the four Open overloads, SetBEREncodeRecipients and SetBufferSize) pack their
 * arguments into a stack-allocated JniArgumentValue array. They then invoke the Java method by
 * name and JNI signature through the shared _members lookup. Incoming calls go the other way: each
 * overridable method's Register attribute names a Get...Handler method that builds and caches a
 * delegate to a static n_ callback. That callback turns raw JNI handles back into managed objects
 * and calls the virtual method. Streams cross the boundary through OutputStreamAdapter and
 * OutputStreamInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {
	/// <summary>
	/// The Java class name here must match the one given to _members. DoNotGenerateAcw tells the
	/// Android build not to emit a Java callable wrapper for this type, because the Java class
	/// already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSEnvelopedDataStreamGenerator", DoNotGenerateAcw=true)]
	public class CMSEnvelopedDataStreamGenerator : global::Org.Spongycastle.Cms.CMSEnvelopedGenerator {
		/// <summary>
		/// Caches the marshalling delegate for the three-argument open callback. It stays null
		/// until the runtime first asks for the handler, and is then reused, since nothing resets
		/// the static field.
		/// </summary>
		static Delegate cb_open_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of the protected Open(Stream, ASN1EncodableVector,
		/// IOutputEncryptor). The runtime asks for it when a managed subclass overrides that
		/// overload, so the Java method can be bound to the n_Open callback below. The Func carries
		/// one IntPtr per JNI input (env, this, out, recipientInfos, encryptor) plus the IntPtr
		/// result.
		/// </summary>
		static Delegate GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so the runtime can
			// register it as a Java native method. It is built on the first request and returned
			// from the field afterwards.
			if (cb_open_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_ == null)
				cb_open_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_);
			return cb_open_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_;
		}

		/// <summary>
		/// Entry point when Java calls open(OutputStream, ASN1EncodableVector, OutputEncryptor) on
		/// an object whose managed type overrides Open. Every handle arrives borrowed, so each
		/// lookup uses DoNotTransfer and nothing here releases them.
		/// </summary>
		static IntPtr n_Open_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_recipientInfos, IntPtr native_encryptor)
		{
			// Looks up the managed peer for the Java this reference. The call below then
			// dispatches virtually, so a subclass override is what runs.
			global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java OutputStream is wrapped as a System.IO.Stream so the managed override works
			// with an ordinary stream. Writes on that wrapper are passed on to the Java object.
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1EncodableVector recipientInfos = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1EncodableVector> (native_recipientInfos, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputEncryptor encryptor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputEncryptor> (native_encryptor, JniHandleOwnership.DoNotTransfer);
			// The Stream the override returns is turned into a new local JNI reference, which Java
			// receives as the method result. Under JNI rules, local references made during a
			// native call are freed when that call returns.
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (@out, recipientInfos, encryptor));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the two-argument open(OutputStream, OutputEncryptor) callback, filled the same
		/// lazy way as the first cache.
		/// </summary>
		static Delegate cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_;
#pragma warning disable 0169
		/// <summary>
		/// Bound from the Register attribute of the public Open(Stream, IOutputEncryptor). The Func
		/// shape is env, this, out, encryptor and the IntPtr result.
		/// </summary>
		static Delegate GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_Handler ()
		{
			if (cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_ == null)
				cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_);
			return cb_open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_;
		}

		static IntPtr n_Open_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native__out, IntPtr native_encryptor)
		{
			global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputEncryptor encryptor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputEncryptor> (native_encryptor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (@out, encryptor));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the JNI class reference and cached method IDs for the Java class. Every wrapper
		/// method below calls through it using "name.signature" strings, so those strings must
		/// match the Java methods exactly or the lookup fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSEnvelopedDataStreamGenerator", typeof (CMSEnvelopedDataStreamGenerator));
		/// <summary>
		/// Raw JNI handle of the Java class, read from the same _members lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members lets base-class code resolve calls against this Java
		/// class instead of the parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type this
		/// wrapper was written for. An instance whose runtime type differs is a managed subclass,
		/// and that affects how virtual calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer argument tells the
		/// base whether this peer now owns the handle and must release it, or only borrows it.
		/// </summary>
		protected CMSEnvelopedDataStreamGenerator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cache for the four-argument open(ASN1ObjectIdentifier, OutputStream,
		/// ASN1EncodableVector, OutputEncryptor) callback.
		/// </summary>
		static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_;
#pragma warning disable 0169
		/// <summary>
		/// Bound from the Register attribute of the protected four-argument Open. The Func carries
		/// env, this, dataType, out, recipientInfos and encryptor, plus the result.
		/// </summary>
		static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_Handler ()
		{
			if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_ == null)
				cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_);
			return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_;
		}

		/// <summary>
		/// Arguments arrive in Java parameter order, with dataType first and the stream second, and
		/// the managed call keeps that order.
		/// </summary>
		static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataType, IntPtr native__out, IntPtr native_recipientInfos, IntPtr native_encryptor)
		{
			global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier dataType = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_dataType, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1EncodableVector recipientInfos = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1EncodableVector> (native_recipientInfos, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputEncryptor encryptor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputEncryptor> (native_encryptor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (dataType, @out, recipientInfos, encryptor));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the three-argument open(ASN1ObjectIdentifier, OutputStream, OutputEncryptor)
		/// callback.
		/// </summary>
		static Delegate cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_;
#pragma warning disable 0169
		static Delegate GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_Handler ()
		{
			if (cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_ == null)
				cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_);
			return cb_open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_;
		}

		/// <summary>
		/// Same pattern as the four-argument callback without the recipient vector. dataType still
		/// comes before the stream.
		/// </summary>
		static IntPtr n_Open_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dataType, IntPtr native__out, IntPtr native_encryptor)
		{
			global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier dataType = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_dataType, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream @out = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native__out, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Operator.IOutputEncryptor encryptor = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IOutputEncryptor> (native_encryptor, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.Open (dataType, @out, encryptor));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/constructor[@name='CMSEnvelopedDataStreamGenerator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CMSEnvelopedDataStreamGenerator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the base already attached a Java object. This happens
			// when Java constructed the instance and the runtime is building its managed peer.
			// Creating a second Java object would leave one of them unpaired, so the constructor
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Passing this.GetType() instead of a fixed type lets a managed subclass get a Java
			// object of its own registered class. The null argument list matches the no-argument
			// "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle must be attached before FinishCreateInstance runs the Java constructor,
			// so a callback made during construction can find this peer. TransferLocalRef hands
			// the local reference over to this object to keep.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object allocated above, completing
			// construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/method[@name='open' and count(parameter)=3 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='org.spongycastle.asn1.ASN1EncodableVector'] and parameter[3][@type='org.spongycastle.operator.OutputEncryptor']]"
		[Register ("open", "(Ljava/io/OutputStream;Lorg/spongycastle/asn1/ASN1EncodableVector;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_Handler")]
		protected virtual unsafe global::System.IO.Stream Open (global::System.IO.Stream @out, global::Org.Spongycastle.Asn1.ASN1EncodableVector recipientInfos, global::Org.Spongycastle.Operator.IOutputEncryptor encryptor)
		{
			// Converts the stream to a local JNI reference that this method owns. The finally
			// block deletes it after the call, whether the Java method returns or throws.
			var native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				// Three slots match the three Java parameters. The stackalloc array lives only for
				// the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_out);
				// A null vector becomes IntPtr.Zero, which Java sees as null. Any handling of a
				// null argument is left to the Java method.
				__args [1] = new JniArgumentValue ((recipientInfos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientInfos).Handle);
				__args [2] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
				// The "name.signature" string must equal the signature in this method's Register
				// attribute. A mismatch would select a different Java method or none at all.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Ljava/io/OutputStream;Lorg/spongycastle/asn1/ASN1EncodableVector;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", this, __args);
				// TransferLocalRef gives the returned local reference to the new Stream wrapper,
				// so the caller receives a wrapper that owns its handle.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only native_out is deleted, because it is the only reference created here. The
				// other handles belong to their managed peers.
				JNIEnv.DeleteLocalRef (native_out);
				// KeepAlive holds each managed argument reachable until this point. Without it, a
				// finalizer could release a Java handle while the Java call is still using it.
				GC.KeepAlive (@out);
				GC.KeepAlive (recipientInfos);
				GC.KeepAlive (encryptor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/method[@name='open' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='org.spongycastle.operator.OutputEncryptor']]"
		[Register ("open", "(Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", "GetOpen_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::System.IO.Stream @out, global::Org.Spongycastle.Operator.IOutputEncryptor encryptor)
		{
			// Same marshalling as the protected three-argument overload, with only the stream and
			// the encryptor to pass.
			var native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_out);
				// A null encryptor is passed to Java as null; nothing here checks it.
				__args [1] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", this, __args);
				// The returned wrapper owns the local reference the Java method produced.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the stream reference made above. The KeepAlive calls cover the duration
				// of the call.
				JNIEnv.DeleteLocalRef (native_out);
				GC.KeepAlive (@out);
				GC.KeepAlive (encryptor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/method[@name='open' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.spongycastle.asn1.ASN1EncodableVector'] and parameter[4][@type='org.spongycastle.operator.OutputEncryptor']]"
		[Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/asn1/ASN1EncodableVector;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_asn1_ASN1EncodableVector_Lorg_spongycastle_operator_OutputEncryptor_Handler")]
		protected virtual unsafe global::System.IO.Stream Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier dataType, global::System.IO.Stream @out, global::Org.Spongycastle.Asn1.ASN1EncodableVector recipientInfos, global::Org.Spongycastle.Operator.IOutputEncryptor encryptor)
		{
			// In this overload the object identifier comes before the stream, so the stream handle
			// goes in slot 1, not slot 0.
			var native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Slot order must follow the signature string. Swapping dataType and the stream
				// would hand Java arguments of the wrong types.
				__args [0] = new JniArgumentValue ((dataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataType).Handle);
				__args [1] = new JniArgumentValue (native_out);
				__args [2] = new JniArgumentValue ((recipientInfos == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recipientInfos).Handle);
				__args [3] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
				// Four JNI parameters of object type map to the four slots filled above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/asn1/ASN1EncodableVector;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", this, __args);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the stream reference whatever the outcome. dataType, recipientInfos and
				// encryptor use their peers' handles and need no deletion.
				JNIEnv.DeleteLocalRef (native_out);
				GC.KeepAlive (dataType);
				GC.KeepAlive (@out);
				GC.KeepAlive (recipientInfos);
				GC.KeepAlive (encryptor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/method[@name='open' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.ASN1ObjectIdentifier'] and parameter[2][@type='java.io.OutputStream'] and parameter[3][@type='org.spongycastle.operator.OutputEncryptor']]"
		[Register ("open", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", "GetOpen_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Ljava_io_OutputStream_Lorg_spongycastle_operator_OutputEncryptor_Handler")]
		public virtual unsafe global::System.IO.Stream Open (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier dataType, global::System.IO.Stream @out, global::Org.Spongycastle.Operator.IOutputEncryptor encryptor)
		{
			// Public three-argument variant: dataType, then the stream, then the encryptor, with
			// no recipient vector.
			var native_out = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (@out);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((dataType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataType).Handle);
				__args [1] = new JniArgumentValue (native_out);
				// The encryptor handle fills the last slot, and a null encryptor passes as Java
				// null.
				__args [2] = new JniArgumentValue ((encryptor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encryptor).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("open.(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;Ljava/io/OutputStream;Lorg/spongycastle/operator/OutputEncryptor;)Ljava/io/OutputStream;", this, __args);
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local stream reference and keeps the three managed arguments alive
				// until Java has returned.
				JNIEnv.DeleteLocalRef (native_out);
				GC.KeepAlive (dataType);
				GC.KeepAlive (@out);
				GC.KeepAlive (encryptor);
			}
		}

		/// <summary>
		/// Cache for the setBEREncodeRecipients(boolean) callback. The Action type has no result
		/// because the Java method is void.
		/// </summary>
		static Delegate cb_setBEREncodeRecipients_Z;
#pragma warning disable 0169
		/// <summary>
		/// Bound from the Register attribute on SetBEREncodeRecipients, and built once on first
		/// request.
		/// </summary>
		static Delegate GetSetBEREncodeRecipients_ZHandler ()
		{
			if (cb_setBEREncodeRecipients_Z == null)
				cb_setBEREncodeRecipients_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetBEREncodeRecipients_Z);
			return cb_setBEREncodeRecipients_Z;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetBEREncodeRecipients. The JNI
		/// boolean arrives already converted to bool.
		/// </summary>
		static void n_SetBEREncodeRecipients_Z (IntPtr jnienv, IntPtr native__this, bool berEncodeRecipientSet)
		{
			global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBEREncodeRecipients (berEncodeRecipientSet);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/method[@name='setBEREncodeRecipients' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setBEREncodeRecipients", "(Z)V", "GetSetBEREncodeRecipients_ZHandler")]
		public virtual unsafe void SetBEREncodeRecipients (bool berEncodeRecipientSet)
		{
			// One slot holds the flag, passed as a JNI boolean (signature Z). No reference is
			// created, so the method needs no cleanup block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (berEncodeRecipientSet);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBEREncodeRecipients.(Z)V", this, __args);
		}

		/// <summary>
		/// Cache for the setBufferSize(int) callback, created lazily like the others.
		/// </summary>
		static Delegate cb_setBufferSize_I;
#pragma warning disable 0169
		static Delegate GetSetBufferSize_IHandler ()
		{
			if (cb_setBufferSize_I == null)
				cb_setBufferSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetBufferSize_I);
			return cb_setBufferSize_I;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetBufferSize. The int is passed to
		/// the override unchanged.
		/// </summary>
		static void n_SetBufferSize_I (IntPtr jnienv, IntPtr native__this, int bufferSize)
		{
			global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.CMSEnvelopedDataStreamGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetBufferSize (bufferSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='CMSEnvelopedDataStreamGenerator']/method[@name='setBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setBufferSize", "(I)V", "GetSetBufferSize_IHandler")]
		public virtual unsafe void SetBufferSize (int bufferSize)
		{
			// The value goes to Java as a JNI int (signature I) with no range check here, so zero
			// or negative sizes reach Java as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bufferSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setBufferSize.(I)V", this, __args);
		}

	}
}
