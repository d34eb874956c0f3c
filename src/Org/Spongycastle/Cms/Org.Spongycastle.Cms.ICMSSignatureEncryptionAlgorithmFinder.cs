using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSignatureEncryptionAlgorithmFinder']"
	[Register ("org/spongycastle/cms/CMSSignatureEncryptionAlgorithmFinder", "", "Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinderInvoker")]
	public partial interface ICMSSignatureEncryptionAlgorithmFinder : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSignatureEncryptionAlgorithmFinder']/method[@name='findEncryptionAlgorithm' and count(parameter)=1 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier']]"
		[Register ("findEncryptionAlgorithm", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFindEncryptionAlgorithm_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Cms.ICMSSignatureEncryptionAlgorithmFinderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? FindEncryptionAlgorithm (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0);

	}
}
