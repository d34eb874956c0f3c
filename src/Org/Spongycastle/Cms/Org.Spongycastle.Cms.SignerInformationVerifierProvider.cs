using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='SignerInformationVerifierProvider']"
	[Register ("org/spongycastle/cms/SignerInformationVerifierProvider", "", "Org.Spongycastle.Cms.ISignerInformationVerifierProviderInvoker")]
	public interface ISignerInformationVerifierProvider : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='SignerInformationVerifierProvider']/method[@name='get' and count(parameter)=1 and parameter[1][@type='org.spongycastle.cms.SignerId']]"
		[Register ("get", "(Lorg/spongycastle/cms/SignerId;)Lorg/spongycastle/cms/SignerInformationVerifier;", "GetGet_Lorg_spongycastle_cms_SignerId_Handler:Org.Spongycastle.Cms.ISignerInformationVerifierProviderInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.SignerInformationVerifier Get (global::Org.Spongycastle.Cms.SignerId p0);

	}
}
