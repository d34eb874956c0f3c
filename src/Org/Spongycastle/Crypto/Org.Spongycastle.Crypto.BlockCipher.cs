using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']"
	[Register ("org/spongycastle/crypto/BlockCipher", "", "Org.Spongycastle.Crypto.IBlockCipherInvoker")]
	public interface IBlockCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='getBlockSize' and count(parameter)=0]"
		int BlockSize {
			// getBlockSize maps to a C# int property through "()I". ProcessBlock writes into a
			// caller-supplied output array at an offset and returns an int. The caller must
			// therefore size that array from this value, since nothing in the signature allocates
			// one. The handler names IBlockCipherInvoker, so that type and the assembly name must
			// stay in step with this attribute.
			[Register ("getBlockSize", "()I", "GetGetBlockSizeHandler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='processBlock' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[Register ("processBlock", "([BI[BI)I", "GetProcessBlock_arrayBIarrayBIHandler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")]
		int ProcessBlock (byte[] p0, int p1, byte[] p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BlockCipher']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IBlockCipherInvoker, Binding.Rennotro.Droid")]
		void Reset ();

	}
}
