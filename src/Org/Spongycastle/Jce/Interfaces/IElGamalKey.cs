using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Jce.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.jce.interfaces']/interface[@name='ElGamalKey']"
	[Register ("org/spongycastle/jce/interfaces/ElGamalKey", "", "Org.Spongycastle.Jce.Interfaces.IElGamalKeyInvoker")]
	public partial interface IElGamalKey : global::Javax.Crypto.Interfaces.IDHKey, IJavaObject, IJavaPeerable {
	}
}
