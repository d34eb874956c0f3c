using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsClientContext']"
	[Register ("org/spongycastle/crypto/tls/TlsClientContext", "", "Org.Spongycastle.Crypto.Tls.ITlsClientContextInvoker")]
	public partial interface ITlsClientContext : IJavaObject, IJavaPeerable {
	}
}
