using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']"
	[Register ("org/spongycastle/cms/CMSAttributeTableGenerator", "", "Org.Spongycastle.Cms.ICMSAttributeTableGeneratorInvoker")]
	public partial interface ICMSAttributeTableGenerator : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']/method[@name='getAttributes' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("getAttributes", "(Ljava/util/Map;)Lorg/spongycastle/asn1/cms/AttributeTable;", "GetGetAttributes_Ljava_util_Map_Handler:Org.Spongycastle.Cms.ICMSAttributeTableGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.Cms.AttributeTable GetAttributes (global::System.Collections.IDictionary? p0);

	}
}
