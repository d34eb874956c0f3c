using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1ApplicationSpecificParser']"
	[Register ("org/spongycastle/asn1/ASN1ApplicationSpecificParser", "", "Org.Spongycastle.Asn1.IASN1ApplicationSpecificParserInvoker")]
	public partial interface IASN1ApplicationSpecificParser : global::Org.Spongycastle.Asn1.IASN1Encodable, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1ApplicationSpecificParser']/method[@name='readObject' and count(parameter)=0]"
		[Register ("readObject", "()Lorg/spongycastle/asn1/ASN1Encodable;", "GetReadObjectHandler:Org.Spongycastle.Asn1.IASN1ApplicationSpecificParserInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.IASN1Encodable ReadObject ();

	}
}
