using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='RecipientInfoGenerator']"
	[Register ("org/spongycastle/cms/RecipientInfoGenerator", "", "Org.Spongycastle.Cms.IRecipientInfoGeneratorInvoker")]
	public interface IRecipientInfoGenerator : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='RecipientInfoGenerator']/method[@name='generate' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generate", "(Lorg/spongycastle/operator/GenericKey;)Lorg/spongycastle/asn1/cms/RecipientInfo;", "GetGenerate_Lorg_spongycastle_operator_GenericKey_Handler:Org.Spongycastle.Cms.IRecipientInfoGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Asn1.Cms.RecipientInfo Generate (global::Org.Spongycastle.Operator.GenericKey p0);

	}
}
