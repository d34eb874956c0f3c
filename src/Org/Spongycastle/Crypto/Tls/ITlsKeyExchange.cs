using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsKeyExchange']"
	[Register ("org/spongycastle/crypto/tls/TlsKeyExchange", "", "Org.Spongycastle.Crypto.Tls.ITlsKeyExchangeInvoker")]
	public partial interface ITlsKeyExchange : IJavaObject, IJavaPeerable {
	}
}
