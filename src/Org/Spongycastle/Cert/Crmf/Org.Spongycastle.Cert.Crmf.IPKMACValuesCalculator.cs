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
}
