using System.Collections;
using Android.Runtime;

namespace Org.Spongycastle.Cert.Dane {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcher']"
	[Register ("org/spongycastle/cert/dane/DANEEntryFetcher", "", "Org.Spongycastle.Cert.Dane.IDANEEntryFetcherInvoker")]
	public partial interface IDANEEntryFetcher : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.dane']/interface[@name='DANEEntryFetcher']/method[@name='getEntries' and count(parameter)=0]"
		IList? Entries {
			// Here java.util.List carries no element type, so Entries is a non-generic IList.
			// Callers must cast each item themselves.
			[Register ("getEntries", "()Ljava/util/List;", "GetGetEntriesHandler:Org.Spongycastle.Cert.Dane.IDANEEntryFetcherInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
