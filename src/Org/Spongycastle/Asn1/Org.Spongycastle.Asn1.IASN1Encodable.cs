using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1Encodable']"
	[Register ("org/spongycastle/asn1/ASN1Encodable", "", "Org.Spongycastle.Asn1.IASN1EncodableInvoker")]
	public partial interface IASN1Encodable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1Encodable']/method[@name='toASN1Primitive' and count(parameter)=0]"
		[Register ("toASN1Primitive", "()Lorg/spongycastle/asn1/ASN1Primitive;", "GetToASN1PrimitiveHandler:Org.Spongycastle.Asn1.IASN1EncodableInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.ASN1Primitive ToASN1Primitive ();

	}
}
