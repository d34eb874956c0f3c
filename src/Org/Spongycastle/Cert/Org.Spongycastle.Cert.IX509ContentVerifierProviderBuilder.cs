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
}
