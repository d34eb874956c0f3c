/*
 * Binds the Java digest calculator interface: an algorithm identifier, an output stream and
 * GetDigest returning the digest bytes. The interface also lists Java.Interop.IJavaPeerable among
 * its bases. The invoker forwards each member to the wrapped Java object through method IDs cached
 * per instance. The Java OutputStream becomes a managed Stream through OutputStreamInvoker, and
 * n_GetOutputStream wraps a managed Stream for Java with OutputStreamAdapter.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/DigestCalculator", "", "Org.Spongycastle.Operator.IDigestCalculatorInvoker")]
	public partial interface IDigestCalculator : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Bound to Java getAlgorithmIdentifier.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IDigestCalculatorInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// The Java OutputStream is surfaced as a System.IO.Stream.
		/// </summary>
		global::System.IO.Stream OutputStream { 
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Org.Spongycastle.Operator.IDigestCalculatorInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getDigest", "()[B", "GetGetDigestHandler:Org.Spongycastle.Operator.IDigestCalculatorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] GetDigest ();

	}

	/// <summary>
	/// Invoker for Java digest calculator objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/DigestCalculator", DoNotGenerateAcw=true)]
	internal class IDigestCalculatorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IDigestCalculator {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/DigestCalculator", typeof (IDigestCalculatorInvoker));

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

		public static new global::Org.Spongycastle.Operator.IDigestCalculator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles whose object is not a digest calculator.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.DigestCalculator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed check keeps a repeat Dispose from deleting the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDigestCalculatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to global for all lookups.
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
			global::Org.Spongycastle.Operator.IDigestCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
				// The wrapper owns the identifier's local reference.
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
			global::Org.Spongycastle.Operator.IDigestCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Stream is wrapped as a Java OutputStream local reference.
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
				// The Java stream is wrapped as a managed Stream that owns the reference.
				return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDigest calls from Java.
		/// </summary>
		static Delegate cb_getDigest;
#pragma warning disable 0169
		static Delegate GetGetDigestHandler ()
		{
			if (cb_getDigest == null)
				cb_getDigest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDigest);
			return cb_getDigest;
		}

		static IntPtr n_GetDigest (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Operator.IDigestCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed digest is copied into a new Java byte array.
			return JNIEnv.NewArray (__this.GetDigest ());
		}
#pragma warning restore 0169

		IntPtr id_getDigest;
		/// <summary>
		/// Per-instance ID for getDigest.
		/// </summary>
		public unsafe byte[] GetDigest ()
		{
			if (id_getDigest == IntPtr.Zero)
				id_getDigest = JNIEnv.GetMethodID (class_ref, "getDigest", "()[B");
			// The digest bytes are copied into a new managed array on each call.
			return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getDigest), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
	}
}
