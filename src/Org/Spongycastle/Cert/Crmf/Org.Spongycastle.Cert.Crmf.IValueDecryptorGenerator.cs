using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='ValueDecryptorGenerator']"
	[Register ("org/spongycastle/cert/crmf/ValueDecryptorGenerator", "", "Org.Spongycastle.Cert.Crmf.IValueDecryptorGeneratorInvoker")]
	public partial interface IValueDecryptorGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='ValueDecryptorGenerator']/method[@name='getValueDecryptor' and count(parameter)=3 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]']]"
		[Register ("getValueDecryptor", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/InputDecryptor;", "GetGetValueDecryptor_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler:Org.Spongycastle.Cert.Crmf.IValueDecryptorGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.IInputDecryptor GetValueDecryptor (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, byte[]? p2);

	}
}
