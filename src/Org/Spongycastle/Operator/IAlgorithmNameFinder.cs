/*
 * Binds the Java algorithm name finder interface: two GetAlgorithmName overloads, one taking an
 * object identifier and one taking an algorithm identifier, and HasAlgorithmName for an object
 * identifier. The invoker keeps a separate method ID per overload, since the two share a Java name
 * and differ only in signature. Object arguments travel as handles, with null sent as a Java null.
 * Names come back as Java strings converted with GetString.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/AlgorithmNameFinder", "", "Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker")]
	public partial interface IAlgorithmNameFinder : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;", "GetGetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker, Binding.Rennotro.Droid")]
		unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

		/// <summary>
		/// Overload taking an algorithm identifier instead of an object identifier.
		/// </summary>
		[global::Android.Runtime.Register ("getAlgorithmName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;", "GetGetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker, Binding.Rennotro.Droid")]
		unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

		/// <summary>
		/// Boolean query bound to hasAlgorithmName.
		/// </summary>
		[global::Android.Runtime.Register ("hasAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Z", "GetHasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker, Binding.Rennotro.Droid")]
		unsafe bool HasAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

	}

	/// <summary>
	/// Invoker for Java algorithm name finder objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/operator/AlgorithmNameFinder", DoNotGenerateAcw=true)]
	internal class IAlgorithmNameFinderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Operator.IAlgorithmNameFinder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/operator/AlgorithmNameFinder", typeof (IAlgorithmNameFinderInvoker));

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

		/// <summary>
		/// Concrete class reference that all three method IDs resolve against.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Operator.IAlgorithmNameFinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IAlgorithmNameFinder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException for objects that are not name finders.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.operator.AlgorithmNameFinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroed after deletion, so a repeat Dispose leaves the reference alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAlgorithmNameFinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is promoted to global, and the local reference is deleted at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The signature suffix in the name separates this delegate from the one for the other
		/// getAlgorithmName overload.
		/// </summary>
		static Delegate cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		static IntPtr n_GetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IAlgorithmNameFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IAlgorithmNameFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The identifier argument is borrowed from the Java caller.
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed name is returned to Java as a new Java string.
			return JNIEnv.NewString (__this.GetAlgorithmName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID for the object-identifier overload only; the other overload has its own field.
		/// </summary>
		IntPtr id_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		public unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0)
		{
			if (id_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == IntPtr.Zero)
				id_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// A null identifier reaches Java as null, via IntPtr.Zero.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Converts the returned Java string and frees its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the algorithm-identifier overload.
		/// </summary>
		static Delegate cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Java-to-managed path for the algorithm-identifier overload.
		/// </summary>
		static IntPtr n_GetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IAlgorithmNameFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IAlgorithmNameFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The algorithm identifier is wrapped without taking ownership.
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetAlgorithmName (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID, because GetMethodID here uses the algorithm-identifier signature.
		/// </summary>
		IntPtr id_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		public unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0)
		{
			if (id_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == IntPtr.Zero)
				id_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The string result is converted and its reference released.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for hasAlgorithmName calls from Java.
		/// </summary>
		static Delegate cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
#pragma warning disable 0169
		static Delegate GetHasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler ()
		{
			if (cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == null)
				cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_);
			return cb_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		}

		/// <summary>
		/// The delegate returns bool, matching the Java boolean result.
		/// </summary>
		static bool n_HasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Operator.IAlgorithmNameFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IAlgorithmNameFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns the managed bool straight to Java.
			return __this.HasAlgorithmName (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for hasAlgorithmName.
		/// </summary>
		IntPtr id_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_;
		public unsafe bool HasAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0)
		{
			if (id_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ == IntPtr.Zero)
				id_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_ = JNIEnv.GetMethodID (class_ref, "hasAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The boolean result needs no reference cleanup, and the identifier handle stays owned
			// by its wrapper.
			return JNIEnv.CallBooleanMethod (Handle, id_hasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_, __args);
		}
	}
}
