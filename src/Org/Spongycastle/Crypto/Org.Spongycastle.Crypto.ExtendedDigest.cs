using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='ExtendedDigest']"
	[Register ("org/spongycastle/crypto/ExtendedDigest", "", "Org.Spongycastle.Crypto.IExtendedDigestInvoker")]
	public interface IExtendedDigest : global::Org.Spongycastle.Crypto.IDigest, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='ExtendedDigest']/method[@name='getByteLength' and count(parameter)=0]"
		int ByteLength {
			// getByteLength is bound as a signed int property through "()I". The interface
			// inherits all of IDigest, so an implementer must supply DigestSize as well as this
			// value.
			[Register ("getByteLength", "()I", "GetGetByteLengthHandler:Org.Spongycastle.Crypto.IExtendedDigestInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

	}
}
