/*
 * Binds the Java CMSSignatureAlgorithmNameGenerator interface, whose getSignatureName takes two
 * AlgorithmIdentifier values and returns a Java String. The invoker passes both identifiers as
 * their existing handles, with null as a Java null, and copies the returned Java string into a
 * managed one. The n_ handler wraps the Java arguments as managed peers and returns the managed
 * name as a new Java string.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSignatureAlgorithmNameGenerator']"
	[Register ("org/spongycastle/cms/CMSSignatureAlgorithmNameGenerator", "", "Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGeneratorInvoker")]
	public partial interface ICMSSignatureAlgorithmNameGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSignatureAlgorithmNameGenerator']/method[@name='getSignatureName' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("getSignatureName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;", "GetGetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGeneratorInvoker, Binding.Rennotro.Droid")]
		string GetSignatureName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1);

	}

	/// <summary>
	/// Internal wrapper for Java objects seen as CMSSignatureAlgorithmNameGenerator.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSSignatureAlgorithmNameGenerator", DoNotGenerateAcw=true)]
	internal class ICMSSignatureAlgorithmNameGeneratorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cms/CMSSignatureAlgorithmNameGenerator", typeof (ICMSSignatureAlgorithmNameGeneratorInvoker));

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
		/// Global reference to the wrapped object's class, used for the getSignatureName lookup.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for a handle whose object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cms.CMSSignatureAlgorithmNameGenerator"));
			return handle;
		}

		/// <summary>
		/// Frees class_ref once and zeroes it, so a later Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// class_ref is set from GetObjectClass and promoted to a global reference; the local
		/// reference is deleted at once.
		/// </summary>
		public ICMSSignatureAlgorithmNameGeneratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first request and caches it in a static field for every later
		/// one.
		/// </summary>
		static Delegate GetGetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler ()
		{
			if (cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == null)
				cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_);
			return cb_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		}

		/// <summary>
		/// Wraps both Java identifiers without taking over their references and calls the managed
		/// GetSignatureName with them in order. The name is returned as a new Java string local
		/// reference.
		/// </summary>
		static IntPtr n_GetSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cms.ICMSSignatureAlgorithmNameGenerator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetSignatureName (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_;
		/// <summary>
		/// Example: GetSignatureName(a, b) puts a's handle in slot 0 and b's in slot 1, calls
		/// getSignatureName and copies the returned Java string into a managed string.
		/// </summary>
		public unsafe string GetSignatureName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1)
		{
			if (id_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ == IntPtr.Zero)
				id_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_ = JNIEnv.GetMethodID (class_ref, "getSignatureName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;");
			// Two stack slots holding existing handles. No new references are made, so no
			// try/finally is needed.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// GetString copies the characters and releases the returned local reference through
			// TransferLocalRef.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSignatureName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
