using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto.tls']/interface[@name='TlsPeer']"
	[Register ("org/spongycastle/crypto/tls/TlsPeer", "", "Org.Spongycastle.Crypto.Tls.ITlsPeerInvoker")]
	public partial interface ITlsPeer : IJavaObject, IJavaPeerable {
	}
}
