using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DigestDerivationFunction']"
	[Register ("org/spongycastle/crypto/DigestDerivationFunction", "", "Org.Spongycastle.Crypto.IDigestDerivationFunctionInvoker")]
	public interface IDigestDerivationFunction : global::Org.Spongycastle.Crypto.IDerivationFunction, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DigestDerivationFunction']/method[@name='getDigest' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.IDigest Digest {
			// getDigest returns a Java Digest, which the binding wraps as IDigest through
			// IDigestInvoker. The handler string must keep naming IDigestDerivationFunctionInvoker
			// for calls from Java to reach C# implementations.
			[Register ("getDigest", "()Lorg/spongycastle/crypto/Digest;", "GetGetDigestHandler:Org.Spongycastle.Crypto.IDigestDerivationFunctionInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
