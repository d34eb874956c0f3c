using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsContext']"
	[Register ("org/spongycastle/crypto/tls/TlsContext", "", "Org.Spongycastle.Crypto.Tls.ITlsContextInvoker")]
	public partial interface ITlsContext : IJavaObject, IJavaPeerable {
	}
}
