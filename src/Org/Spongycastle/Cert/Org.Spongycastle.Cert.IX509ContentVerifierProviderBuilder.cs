/*
 * Binds the Java X509ContentVerifierProviderBuilder interface, which has two build overloads: one
 * takes a SubjectPublicKeyInfo and the other an X509CertificateHolder, and both return a
 * ContentVerifierProvider. The invoker wraps a Java implementation. The overloads share the Java
 * name build and differ only in JNI signature, so each keeps its own method ID, delegate cache and
 * n_ handler. Arguments travel as their existing Java handles, with null sent as a Java null, and
 * each result is wrapped as a managed IContentVerifierProvider peer.
 */
using Android.Runtime;

namespace Org.Spongycastle.Cert {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert']/interface[@name='X509ContentVerifierProviderBuilder']"
	[Register ("org/spongycastle/cert/X509ContentVerifierProviderBuilder", "", "Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilderInvoker")]
	public partial interface IX509ContentVerifierProviderBuilder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/interface[@name='X509ContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo']]"
		[Register ("build", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler:Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert']/interface[@name='X509ContentVerifierProviderBuilder']/method[@name='build' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register ("build", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/operator/ContentVerifierProvider;", "GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler:Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Org.Spongycastle.Cert.X509CertificateHolder? p0);

	}

	/// <summary>
	/// Internal wrapper for Java objects seen as X509ContentVerifierProviderBuilder; no Java class
	/// is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/cert/X509ContentVerifierProviderBuilder", DoNotGenerateAcw=true)]
	internal class IX509ContentVerifierProviderBuilderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/cert/X509ContentVerifierProviderBuilder", typeof (IX509ContentVerifierProviderBuilderInvoker));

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
		/// Global reference to the wrapped object's class; both build method IDs are looked up on
		/// it.
		/// </summary>
		global::System.IntPtr class_ref;

		public static new global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder GetObject (global::System.IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder> (handle, transfer);
		}

		/// <summary>
		/// A handle whose object does not implement the interface fails here with
		/// InvalidCastException, before construction completes.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.cert.X509ContentVerifierProviderBuilder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != global::System.IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Builds class_ref from the stored Handle, then deletes the temporary local class
		/// reference.
		/// </summary>
		public IX509ContentVerifierProviderBuilderInvoker (global::System.IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			global::System.IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for the SubjectPublicKeyInfo overload. Its field name includes the
		/// parameter type, so it stays apart from the certificate-holder overload's cache.
		/// </summary>
		static global::System.Delegate cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
#pragma warning disable 0169
		static global::System.Delegate GetBuild_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Handler ()
		{
			if (cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == null)
				cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_);
			return cb_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		}

		/// <summary>
		/// Java calls build(SubjectPublicKeyInfo) on a managed implementation. The argument is
		/// wrapped without taking ownership, and the provider is returned as a new local reference.
		/// </summary>
		static global::System.IntPtr n_Build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build (p0));
		}
#pragma warning restore 0169

		global::System.IntPtr id_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_;
		/// <summary>
		/// C# overload resolution picks this method for a SubjectPublicKeyInfo argument, and the
		/// JNI signature used in the lookup then selects the matching Java overload. A null
		/// argument is sent as a Java null.
		/// </summary>
		public unsafe global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p0)
		{
			if (id_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ == global::System.IntPtr.Zero)
				id_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_ = JNIEnv.GetMethodID (class_ref, "build", "(Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;)Lorg/spongycastle/operator/ContentVerifierProvider;");
			JValue* __args = stackalloc JValue [1];
			// No new JNI reference is made for the argument, so no try/finally is needed.
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// With TransferLocalRef, GetObject takes over the returned reference while wrapping it
			// as IContentVerifierProvider.
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentVerifierProvider> (JNIEnv.CallObjectMethod (Handle, id_build_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the X509CertificateHolder overload of build.
		/// </summary>
		static global::System.Delegate cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
#pragma warning disable 0169
		static global::System.Delegate GetBuild_Lorg_spongycastle_cert_X509CertificateHolder_Handler ()
		{
			if (cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ == null)
				cb_build_Lorg_spongycastle_cert_X509CertificateHolder_ = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_Build_Lorg_spongycastle_cert_X509CertificateHolder_);
			return cb_build_Lorg_spongycastle_cert_X509CertificateHolder_;
		}

		/// <summary>
		/// Wraps the certificate holder without taking over its reference and returns the managed
		/// result as a new local reference.
		/// </summary>
		static global::System.IntPtr n_Build_Lorg_spongycastle_cert_X509CertificateHolder_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.IX509ContentVerifierProviderBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Cert.X509CertificateHolder? p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Cert.X509CertificateHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Build (p0));
		}
#pragma warning restore 0169

		global::System.IntPtr id_build_Lorg_spongycastle_cert_X509CertificateHolder_;
		/// <summary>
		/// Same steps as the other overload, but the method ID is looked up with the
		/// X509CertificateHolder signature, so the Java call reaches build(X509CertificateHolder).
		/// </summary>
		public unsafe global::Org.Spongycastle.Operator.IContentVerifierProvider Build (global::Org.Spongycastle.Cert.X509CertificateHolder? p0)
		{
			if (id_build_Lorg_spongycastle_cert_X509CertificateHolder_ == global::System.IntPtr.Zero)
				id_build_Lorg_spongycastle_cert_X509CertificateHolder_ = JNIEnv.GetMethodID (class_ref, "build", "(Lorg/spongycastle/cert/X509CertificateHolder;)Lorg/spongycastle/operator/ContentVerifierProvider;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Operator.IContentVerifierProvider> (JNIEnv.CallObjectMethod (Handle, id_build_Lorg_spongycastle_cert_X509CertificateHolder_, __args), JniHandleOwnership.TransferLocalRef);
		}
	}
}
