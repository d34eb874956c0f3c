/*
 * Binds the Java CertPathValidation interface, which extends Memoable and adds validate. validate
 * takes a CertPathValidationContext and an X509CertificateHolder and returns nothing.
 * ICertPathValidationInvoker wraps a Java implementation: Validate passes both arguments as their
 * existing handles, with null as a Java null, and calls validate on the wrapped object. The static
 * n_ handler wraps the Java arguments as managed peers and forwards a Java call to a managed
 * implementation.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cert.Path {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.path']/interface[@name='CertPathValidation']"
	[Register ("org/spongycastle/cert/path/CertPathValidation", "", "Org.Spongycastle.Cert.Path.ICertPathValidationInvoker")]
	public partial interface ICertPathValidation : global::Org.Spongycastle.Util.IMemoable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.path']/interface[@name='CertPathValidation']/method[@name='validate' and count(parameter)=2 and parameter[1][@type='org.spongycastle.cert.path.CertPathValidationContext'] and parameter[2][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register ("validate", "(Lorg/spongycastle/cert/path/CertPathValidationContext;Lorg/spongycastle/cert/X509CertificateHolder;)V", "GetValidate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_Handler:Org.Spongycastle.Cert.Path.ICertPathValidationInvoker, Binding.Rennotro.Droid")]
		void Validate (global::Org.Spongycastle.Cert.Path.CertPathValidationContext? p0, global::Org.Spongycastle.Cert.X509CertificateHolder? p1);

	}

	/// <summary>
	/// Internal wrapper for Java objects seen as CertPathValidation.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cert/path/CertPathValidation", DoNotGenerateAcw=true)]
	internal class ICertPathValidationInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.Path.ICertPathValidation {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/path/CertPathValidation", typeof (ICertPathValidationInvoker));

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
		/// Global reference to the wrapped object's class, where validate is looked up.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.Path.ICertPathValidation GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Path.ICertPathValidation> (handle, transfer);
		}

		/// <summary>
		/// This static Validate(IntPtr) is only the handle check used by the constructor. The
		/// two-argument instance Validate below is the bound Java method, and their different
		/// parameter lists keep the two apart.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.path.CertPathValidation"));
			return handle;
		}

		/// <summary>
		/// Releases class_ref once and zeroes it before handing over to the base class.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor gets the checked handle. class_ref is then taken from the object's
		/// class, and the temporary local reference is deleted.
		/// </summary>
		public ICertPathValidationInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static global::System.Delegate cb_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the connector string on ICertPathValidation.Validate. Builds the
		/// delegate once.
		/// </summary>
		static global::System.Delegate GetValidate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
		{
			if (cb_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
				cb_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_);
			return cb_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_;
		}

		/// <summary>
		/// Wraps the context and the certificate holder as managed peers without taking over their
		/// references, then calls the managed Validate with them in Java order.
		/// </summary>
		static void n_Validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			global::Org.Spongycastle.Cert.Path.ICertPathValidation __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Path.ICertPathValidation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cert.Path.CertPathValidationContext? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.Path.CertPathValidationContext> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cert.X509CertificateHolder? p1 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Validate (p0, p1);
		}
#pragma warning restore 0169

		global::System.IntPtr id_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_;
		/// <summary>
		/// Example: Validate(ctx, cert) fills slot 0 with ctx's handle and slot 1 with cert's, then
		/// calls validate on the wrapped object. If cert is null, slot 1 holds IntPtr.Zero, which
		/// Java sees as null. Nothing is returned.
		/// </summary>
		public unsafe void Validate (global::Org.Spongycastle.Cert.Path.CertPathValidationContext? p0, global::Org.Spongycastle.Cert.X509CertificateHolder? p1)
		{
			if (id_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_ == global::System.IntPtr.Zero)
				id_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_ = JNIEnv.GetMethodID (class_ref, "validate", "(Lorg/spongycastle/cert/path/CertPathValidationContext;Lorg/spongycastle/cert/X509CertificateHolder;)V");
			// Two stack slots. Neither holds a newly created reference, so there is nothing to
			// delete afterwards.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_validate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_, __args);
		}
	}
}
