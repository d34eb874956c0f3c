using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSTypedData']"
	[Register ("org/spongycastle/cms/CMSTypedData", "", "Org.Spongycastle.Cms.ICMSTypedDataInvoker")]
	public partial interface ICMSTypedData : global::Org.Spongycastle.Cms.ICMSProcessable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSTypedData']/method[@name='getContentType' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier ContentType {
			// Adds ContentType to the Content and Write members inherited from ICMSProcessable.
			// The handler is on ICMSTypedDataInvoker, not the base invoker, and the result is
			// declared non-nullable.
			[Register ("getContentType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;", "GetGetContentTypeHandler:Org.Spongycastle.Cms.ICMSTypedDataInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
