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
}
