/*
 * Binds the Java digest calculator provider interface, whose get method returns a digest
 * calculator for an algorithm identifier. The invoker passes the identifier's handle, with null
 * sent as a Java null, and wraps the returned calculator as IDigestCalculator. n_Get handles calls
 * from Java into a managed provider.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/DigestCalculatorProvider", "", "Org.Spongycastle.Operator.IDigestCalculatorProviderInvoker")]
	public partial interface IDigestCalculatorProvider : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IDigestCalculatorProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Operator.IDigestCalculator Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}

	/// <summary>
	/// Invoker for Java digest calculator provider objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/DigestCalculatorProvider", DoNotGenerateAcw=true)]
	internal class IDigestCalculatorProviderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IDigestCalculatorProvider {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/DigestCalculatorProvider", typeof (IDigestCalculatorProviderInvoker));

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

		public static new global::Org.Spongycastle.Operator.IDigestCalculatorProvider GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculatorProvider> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for objects that are not providers.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.DigestCalculatorProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference once; after that it is zero.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDigestCalculatorProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete class reference is made global for the get lookup.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for get calls from Java.
		/// </summary>
		static Delegate cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-to-managed path, with the this-handle and argument both borrowed.
		/// </summary>
		static IntPtr n_Get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IDigestCalculatorProvider __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculatorProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The identifier argument is borrowed from the Java caller.
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed calculator is returned as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Get (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID, resolved on the first Get.
		/// </summary>
		IntPtr id_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		public unsafe global::Org.Spongycastle.Operator.IDigestCalculator Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0)
		{
			if (id_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == IntPtr.Zero)
				id_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;");
			JValue* __args = stackalloc JValue [1];
			// A null identifier is passed to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The calculator wrapper takes over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IDigestCalculator> (JNIEnv.CallObjectMethod (Handle, id_get_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
