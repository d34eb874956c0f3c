/*
 * Binds the Java PKMACValuesCalculator interface. setup takes two AlgorithmIdentifier objects,
 * calculateDigest maps one byte array to another, and calculateMac takes two byte arrays and
 * returns one. IPKMACValuesCalculatorInvoker wraps a Java implementation: object arguments pass by
 * their existing handles, while each byte array is copied into a new Java array, copied back into
 * the caller's array after the call and then deleted. Results are copied into new managed arrays.
 * The static n_ handlers do the reverse, writing managed array edits back into the Java arguments.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='PKMACValuesCalculator']"
	[Register ("org/spongycastle/cert/crmf/PKMACValuesCalculator", "", "Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculatorInvoker")]
	public partial interface IPKMACValuesCalculator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='PKMACValuesCalculator']/method[@name='calculateDigest' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("calculateDigest", "([B)[B", "GetCalculateDigest_arrayBHandler:Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculatorInvoker, Binding.Rennotro.Droid")]
		byte[] CalculateDigest (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='PKMACValuesCalculator']/method[@name='calculateMac' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("calculateMac", "([B[B)[B", "GetCalculateMac_arrayBarrayBHandler:Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculatorInvoker, Binding.Rennotro.Droid")]
		byte[] CalculateMac (byte[] p0, byte[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='PKMACValuesCalculator']/method[@name='setup' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("setup", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V", "GetSetup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculatorInvoker, Binding.Rennotro.Droid")]
		void Setup (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1);

	}

	/// <summary>
	/// Internal wrapper for Java objects seen as PKMACValuesCalculator; no Java class is emitted
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cert/crmf/PKMACValuesCalculator", DoNotGenerateAcw=true)]
	internal class IPKMACValuesCalculatorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/crmf/PKMACValuesCalculator", typeof (IPKMACValuesCalculatorInvoker));

		static global::System.IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class. The three method IDs below are looked up
		/// on it, one per Java method.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator> (handle, transfer);
		}

		/// <summary>
		/// Validates the handle against the interface class before the base constructor keeps it; a
		/// mismatch throws InvalidCastException.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.crmf.PKMACValuesCalculator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPKMACValuesCalculatorInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_calculateDigest_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetCalculateDigest_arrayBHandler ()
		{
			if (cb_calculateDigest_arrayB == null)
				cb_calculateDigest_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_CalculateDigest_arrayB);
			return cb_calculateDigest_arrayB;
		}

		/// <summary>
		/// Java calls calculateDigest on a managed implementation. The input is copied into a
		/// managed array and passed on, then written back into the Java array before the digest
		/// result is returned as a new Java array.
		/// </summary>
		static global::System.IntPtr n_CalculateDigest_arrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.CalculateDigest (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_calculateDigest_arrayB;
		/// <summary>
		/// Example: CalculateDigest on a 4-byte input builds a 4-byte Java copy, calls
		/// calculateDigest([B)[B and copies the Java result into a new managed array of whatever
		/// length Java returned. It then refreshes the 4-byte input from the Java copy and deletes
		/// that copy.
		/// </summary>
		public unsafe byte[] CalculateDigest (byte[] p0)
		{
			if (id_calculateDigest_arrayB == global::System.IntPtr.Zero)
				id_calculateDigest_arrayB = JNIEnv.GetMethodID (class_ref, "calculateDigest", "([B)[B");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_calculateDigest_arrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static global::System.Delegate cb_calculateMac_arrayBarrayB;
#pragma warning disable 0169
		static global::System.Delegate GetCalculateMac_arrayBarrayBHandler ()
		{
			if (cb_calculateMac_arrayBarrayB == null)
				cb_calculateMac_arrayBarrayB = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_CalculateMac_arrayBarrayB);
			return cb_calculateMac_arrayBarrayB;
		}

		/// <summary>
		/// With two input arrays, both are copied to managed arrays and passed in order, and each
		/// non-null one is written back to its own Java array after the call.
		/// </summary>
		static global::System.IntPtr n_CalculateMac_arrayBarrayB (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.CalculateMac (p0, p1);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		global::System.IntPtr id_calculateMac_arrayBarrayB;
		/// <summary>
		/// Both arrays become Java copies before the try. The first goes to slot 0 and the second
		/// to slot 1, matching ([B[B)[B. After the call, each non-null input is refreshed from its
		/// Java copy and that copy is deleted.
		/// </summary>
		public unsafe byte[] CalculateMac (byte[] p0, byte[] p1)
		{
			if (id_calculateMac_arrayBarrayB == global::System.IntPtr.Zero)
				id_calculateMac_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "calculateMac", "([B[B)[B");
			global::System.IntPtr native_p0 = JNIEnv.NewArray (p0);
			global::System.IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// Through TransferLocalRef, GetArray takes over the returned array's local
				// reference and returns a new managed byte[].
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_calculateMac_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Cleanup is per argument: a null p0 skips its copy-back and delete, but p1 is
				// still handled. Both run whether the call returns or throws.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static global::System.Delegate cb_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		static global::System.Delegate GetSetup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Setup from Java: both AlgorithmIdentifier arguments are wrapped as managed peers without
		/// taking over their references, then forwarded in order.
		/// </summary>
		static void n_Setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Crmf.IPKMACValuesCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Setup (p0, p1);
		}
#pragma warning restore 0169

		global::System.IntPtr id_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		/// <summary>
		/// Passes both identifiers by their existing handles, with a null argument sent as a Java
		/// null. No JNI references are created, so no try/finally is needed.
		/// </summary>
		public unsafe void Setup (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1)
		{
			if (id_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == global::System.IntPtr.Zero)
				id_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "setup", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)V");
			JValue* __args = stackalloc JValue [2];
			// The cast to Java.Lang.Object reaches Handle on the bound class. Slot order follows
			// the Java signature: first identifier, then second.
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setup_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args);
		}
	}
}
