/*
 * Binds the Java content signer interface: an algorithm identifier, an output stream, and
 * GetSignature returning bytes. The invoker maps the Java OutputStream to a .NET Stream with
 * OutputStreamInvoker, and n_GetOutputStream maps a managed Stream back to Java with
 * OutputStreamAdapter. Each member calls the wrapped Java object through a method ID cached per
 * instance. The bridge imposes no order between writing to the stream and reading the signature;
 * that is left to the Java implementation.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/ContentSigner", "", "Org.Spongycastle.Operator.IContentSignerInvoker")]
	public partial interface IContentSigner : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Bound to getAlgorithmIdentifier on the Java side.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IContentSignerInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// The Java OutputStream surfaces as a System.IO.Stream.
		/// </summary>
		global::System.IO.Stream OutputStream { 
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Org.Spongycastle.Operator.IContentSignerInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getSignature", "()[B", "GetGetSignatureHandler:Org.Spongycastle.Operator.IContentSignerInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] GetSignature ();

	}

	/// <summary>
	/// Invoker for Java content signer objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/ContentSigner", DoNotGenerateAcw=true)]
	internal class IContentSignerInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IContentSigner {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/ContentSigner", typeof (IContentSignerInvoker));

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

		IntPtr class_ref;

		public static new global::Org.Spongycastle.Operator.IContentSigner GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a content signer.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.ContentSigner"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IContentSignerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Captures the concrete class globally for all three lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for getAlgorithmIdentifier calls.
		/// </summary>
		static Delegate cb_getAlgorithmIdentifier;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmIdentifierHandler ()
		{
			if (cb_getAlgorithmIdentifier == null)
				cb_getAlgorithmIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmIdentifier);
			return cb_getAlgorithmIdentifier;
		}

		static IntPtr n_GetAlgorithmIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Operator.IContentSigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed identifier is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
				// The wrapper owns the local reference of the returned identifier.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOutputStream;
#pragma warning disable 0169
		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_getOutputStream == null)
				cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
			return cb_getOutputStream;
		}

		/// <summary>
		/// Java-to-managed path for getOutputStream.
		/// </summary>
		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Operator.IContentSigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamAdapter wraps the managed Stream as a Java OutputStream and returns its
			// local reference.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getOutputStream.
		/// </summary>
		IntPtr id_getOutputStream;
		public unsafe global::System.IO.Stream OutputStream {
			get {
				if (id_getOutputStream == IntPtr.Zero)
					id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/OutputStream;");
				// OutputStreamInvoker wraps the Java stream as a managed Stream and takes over its
				// local reference.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSignature;
#pragma warning disable 0169
		static Delegate GetGetSignatureHandler ()
		{
			if (cb_getSignature == null)
				cb_getSignature = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSignature);
			return cb_getSignature;
		}

		static IntPtr n_GetSignature (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Operator.IContentSigner __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentSigner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed signature is copied into a new Java byte array.
			return JNIEnv.NewArray (__this.GetSignature ());
		}
#pragma warning restore 0169

		IntPtr id_getSignature;
		public unsafe byte[] GetSignature ()
		{
			if (id_getSignature == IntPtr.Zero)
				id_getSignature = JNIEnv.GetMethodID (class_ref, "getSignature", "()[B");
			// The signature bytes are copied into a new managed array.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getSignature), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
