using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1TaggedObjectParser']"
	[Register ("org/spongycastle/asn1/ASN1TaggedObjectParser", "", "Org.Spongycastle.Asn1.IASN1TaggedObjectParserInvoker")]
	public partial interface IASN1TaggedObjectParser : global::Org.Spongycastle.Asn1.IASN1Encodable, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1TaggedObjectParser']/method[@name='getObjectParser' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("getObjectParser", "(IZ)Lorg/spongycastle/asn1/ASN1Encodable;", "GetGetObjectParser_IZHandler:Org.Spongycastle.Asn1.IASN1TaggedObjectParserInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.IASN1Encodable GetObjectParser (int p0, bool p1);

		int TagNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1TaggedObjectParser']/method[@name='getTagNo' and count(parameter)=0]"
			[Register ("getTagNo", "()I", "GetGetTagNoHandler:Org.Spongycastle.Asn1.IASN1TaggedObjectParserInvoker, Binding.Rennotro.Droid")]
			get;
		}

	}
}
