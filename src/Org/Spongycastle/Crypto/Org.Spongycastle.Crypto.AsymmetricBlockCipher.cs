using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']"
	[Register ("org/spongycastle/crypto/AsymmetricBlockCipher", "", "Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker")]
	public interface IAsymmetricBlockCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='getInputBlockSize' and count(parameter)=0]"
		int InputBlockSize {
			// The binding turns getInputBlockSize into a property. The value comes back as a
			// signed 32-bit int ("()I"), so an implementation may return any int, including zero
			// or a negative value. Callers sizing the ProcessBlock input from it should not assume
			// it is positive. The handler string must keep naming IAsymmetricBlockCipherInvoker,
			// or calls that Java makes into C# implementations cannot be routed.
			[Register ("getInputBlockSize", "()I", "GetGetInputBlockSizeHandler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='getOutputBlockSize' and count(parameter)=0]"
		int OutputBlockSize {
			// This getter is the output-side counterpart of InputBlockSize and is bound the same
			// way, through "()I" to a C# int. ProcessBlock returns a fresh byte[] rather than
			// writing into a caller buffer. That means this value is not needed to size a
			// destination array before the call.
			[Register ("getOutputBlockSize", "()I", "GetGetOutputBlockSizeHandler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='AsymmetricBlockCipher']/method[@name='processBlock' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("processBlock", "([BII)[B", "GetProcessBlock_arrayBIIHandler:Org.Spongycastle.Crypto.IAsymmetricBlockCipherInvoker, Binding.Rennotro.Droid")]
		byte[] ProcessBlock (byte[] p0, int p1, int p2);

	}
}
