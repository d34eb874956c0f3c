using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyAgreeRecipient']"
	[Register ("org/spongycastle/cms/KeyAgreeRecipient", "", "Org.Spongycastle.Cms.IKeyAgreeRecipientInvoker")]
	public partial interface IKeyAgreeRecipient : global::Org.Spongycastle.Cms.IRecipient {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyAgreeRecipient']/method[@name='getPrivateKeyAlgorithmIdentifier' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier PrivateKeyAlgorithmIdentifier {
			// Binds getPrivateKeyAlgorithmIdentifier with signature
			// ()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier; and declares the result
			// non-nullable. The connector must name IKeyAgreeRecipientInvoker in
			// Binding.Rennotro.Droid, not an IRecipient handler, even though this interface extends
			// IRecipient. The Register name and signature must match the Java method exactly, or
			// the lookup fails at run time.
			[Register ("getPrivateKeyAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetPrivateKeyAlgorithmIdentifierHandler:Org.Spongycastle.Cms.IKeyAgreeRecipientInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='KeyAgreeRecipient']/method[@name='getRecipientOperator' and count(parameter)=5 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='org.spongycastle.asn1.x509.SubjectPublicKeyInfo'] and parameter[4][@type='org.spongycastle.asn1.ASN1OctetString'] and parameter[5][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/SubjectPublicKeyInfo;Lorg/spongycastle/asn1/ASN1OctetString;[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_SubjectPublicKeyInfo_Lorg_spongycastle_asn1_ASN1OctetString_arrayBHandler:Org.Spongycastle.Cms.IKeyAgreeRecipientInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier? p1, global::Org.Spongycastle.Asn1.X509.SubjectPublicKeyInfo? p2, global::Org.Spongycastle.Asn1.ASN1OctetString? p3, byte[]? p4);

	}
}
