using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncoder']"
	[Register ("org/spongycastle/crypto/KeyEncoder", "", "Org.Spongycastle.Crypto.IKeyEncoderInvoker")]
	public interface IKeyEncoder : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncoder']/method[@name='getEncoded' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.params.AsymmetricKeyParameter']]"
		[Register ("getEncoded", "(Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;)[B", "GetGetEncoded_Lorg_spongycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Spongycastle.Crypto.IKeyEncoderInvoker, Binding.Rennotro.Droid")]
		byte[] GetEncoded (global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter p0);

	}
}
