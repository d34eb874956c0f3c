using Android.Runtime;

namespace Org.Spongycastle.Cert.Path {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.path']/interface[@name='CertPathValidation']"
	[Register ("org/spongycastle/cert/path/CertPathValidation", "", "Org.Spongycastle.Cert.Path.ICertPathValidationInvoker")]
	public partial interface ICertPathValidation : global::Org.Spongycastle.Util.IMemoable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.path']/interface[@name='CertPathValidation']/method[@name='validate' and count(parameter)=2 and parameter[1][@type='org.spongycastle.cert.path.CertPathValidationContext'] and parameter[2][@type='org.spongycastle.cert.X509CertificateHolder']]"
		[Register ("validate", "(Lorg/spongycastle/cert/path/CertPathValidationContext;Lorg/spongycastle/cert/X509CertificateHolder;)V", "GetValidate_Lorg_spongycastle_cert_path_CertPathValidationContext_Lorg_spongycastle_cert_X509CertificateHolder_Handler:Org.Spongycastle.Cert.Path.ICertPathValidationInvoker, Binding.Rennotro.Droid")]
		void Validate (global::Org.Spongycastle.Cert.Path.CertPathValidationContext? p0, global::Org.Spongycastle.Cert.X509CertificateHolder? p1);

	}
}
