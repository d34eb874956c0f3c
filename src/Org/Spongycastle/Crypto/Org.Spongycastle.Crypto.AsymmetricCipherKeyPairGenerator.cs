using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']"
	[Register ("org/spongycastle/crypto/AsymmetricCipherKeyPairGenerator", "", "Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker")]
	public interface IAsymmetricCipherKeyPairGenerator : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']/method[@name='generateKeyPair' and count(parameter)=0]"
		[Register ("generateKeyPair", "()Lorg/spongycastle/crypto/AsymmetricCipherKeyPair;", "GetGenerateKeyPairHandler:Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.AsymmetricCipherKeyPair GenerateKeyPair ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricCipherKeyPairGenerator']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.KeyGenerationParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/KeyGenerationParameters;)V", "GetInit_Lorg_spongycastle_crypto_KeyGenerationParameters_Handler:Org.Spongycastle.Crypto.IAsymmetricCipherKeyPairGeneratorInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.KeyGenerationParameters p0);

	}
}
