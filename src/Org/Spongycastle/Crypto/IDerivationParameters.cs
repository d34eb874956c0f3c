using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DerivationParameters']"
	[Register ("org/spongycastle/crypto/DerivationParameters", "", "Org.Spongycastle.Crypto.IDerivationParametersInvoker")]
	public partial interface IDerivationParameters : IJavaObject, IJavaPeerable {
	}
}
