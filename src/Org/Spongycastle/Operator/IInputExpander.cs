/*
 * Binds the Java input expander interface: an algorithm identifier, and GetInputStream, which
 * turns one stream into another. The invoker hands the managed Stream to Java through
 * InputStreamAdapter, calls the wrapped object, and exposes the returned Java stream as a managed
 * Stream through InputStreamInvoker. The n_ callback reverses these conversions when Java calls a
 * managed expander. Method IDs are cached per instance after the first lookup.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/InputExpander", "", "Org.Spongycastle.Operator.IInputExpanderInvoker")]
	public partial interface IInputExpander : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Bound to Java getAlgorithmIdentifier.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IInputExpanderInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getInputStream", "(Ljava/io/InputStream;)Ljava/io/InputStream;", "GetGetInputStream_Ljava_io_InputStream_Handler:Org.Spongycastle.Operator.IInputExpanderInvoker, Binding.Rennotro.Droid")]
		unsafe global::System.IO.Stream GetInputStream (global::System.IO.Stream p0);

	}

	/// <summary>
	/// Invoker for Java input expander objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/InputExpander", DoNotGenerateAcw=true)]
	internal class IInputExpanderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IInputExpander {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/InputExpander", typeof (IInputExpanderInvoker));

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

		public static new global::Org.Spongycastle.Operator.IInputExpander GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IInputExpander> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the object is not an input expander.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.InputExpander"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInputExpanderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference becomes a global one, and the local reference is freed.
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
			global::Org.Spongycastle.Operator.IInputExpander __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IInputExpander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AlgorithmIdentifier);
		}
#pragma warning restore 0169

		IntPtr id_getAlgorithmIdentifier;
		public unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			get {
				if (id_getAlgorithmIdentifier == IntPtr.Zero)
					id_getAlgorithmIdentifier = JNIEnv.GetMethodID (class_ref, "getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;");
				// The returned identifier's local reference passes to its wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmIdentifier), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getInputStream calls from Java.
		/// </summary>
		static Delegate cb_getInputStream_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetGetInputStream_Ljava_io_InputStream_Handler ()
		{
			if (cb_getInputStream_Ljava_io_InputStream_ == null)
				cb_getInputStream_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInputStream_Ljava_io_InputStream_);
			return cb_getInputStream_Ljava_io_InputStream_;
		}

		static IntPtr n_GetInputStream_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IInputExpander __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IInputExpander> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java stream is viewed as a managed Stream, and ownership stays with
			// Java.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The expanded managed Stream is handed to Java as a new local reference.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetInputStream (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getInputStream, zero until first use.
		/// </summary>
		IntPtr id_getInputStream_Ljava_io_InputStream_;
		public unsafe global::System.IO.Stream GetInputStream (global::System.IO.Stream p0)
		{
			if (id_getInputStream_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getInputStream_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getInputStream", "(Ljava/io/InputStream;)Ljava/io/InputStream;");
			// The managed input is exposed to Java as an InputStream local reference owned by this
			// method.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The Java result stream is wrapped as a managed Stream that owns its reference.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the input stream reference whether the call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
