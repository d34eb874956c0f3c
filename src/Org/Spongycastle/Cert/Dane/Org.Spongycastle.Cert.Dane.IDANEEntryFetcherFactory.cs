using System;
using Android.Runtime;

namespace Org.Spongycastle.Cert.Dane {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcherFactory']"
	[Register ("org/spongycastle/cert/dane/DANEEntryFetcherFactory", "", "Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactoryInvoker")]
	public partial interface IDANEEntryFetcherFactory : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcherFactory']/method[@name='build' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("build", "(Ljava/lang/String;)Lorg/spongycastle/cert/dane/DANEEntryFetcher;", "GetBuild_Ljava_lang_String_Handler:Org.Spongycastle.Cert.Dane.IDANEEntryFetcherFactoryInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cert.Dane.IDANEEntryFetcher Build (string? p0);

	}
}
