using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsServerContext']"
	[Register ("org/spongycastle/crypto/tls/TlsServerContext", "", "Org.Spongycastle.Crypto.Tls.ITlsServerContextInvoker")]
	public partial interface ITlsServerContext : IJavaObject, IJavaPeerable {
	}
}
