using Android.Runtime;

namespace Org.Spongycastle.Asn1 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1OctetStringParser']"
	[Register ("org/spongycastle/asn1/ASN1OctetStringParser", "", "Org.Spongycastle.Asn1.IASN1OctetStringParserInvoker")]
	public partial interface IASN1OctetStringParser : global::Org.Spongycastle.Asn1.IASN1Encodable, global::Org.Spongycastle.Asn1.IInMemoryRepresentable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1OctetStringParser']/method[@name='getOctetStream' and count(parameter)=0]"
		global::System.IO.Stream? OctetStream {
			// The Java InputStream returned by getOctetStream is exposed as a System.IO.Stream and
			// may be null. The signature must keep the Java return type.
			[Register ("getOctetStream", "()Ljava/io/InputStream;", "GetGetOctetStreamHandler:Org.Spongycastle.Asn1.IASN1OctetStringParserInvoker, Binding.Rennotro.Droid")]
			get;
		}

	}
}
