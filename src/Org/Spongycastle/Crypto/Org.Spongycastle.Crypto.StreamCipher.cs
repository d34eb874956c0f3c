using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']"
	[Register ("org/spongycastle/crypto/StreamCipher", "", "Org.Spongycastle.Crypto.IStreamCipherInvoker")]
	public interface IStreamCipher : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='processBytes' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
		[Register ("processBytes", "([BII[BI)I", "GetProcessBytes_arrayBIIarrayBIHandler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		int ProcessBytes (byte[] p0, int p1, int p2, byte[] p3, int p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='StreamCipher']/method[@name='returnByte' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("returnByte", "(B)B", "GetReturnByte_BHandler:Org.Spongycastle.Crypto.IStreamCipherInvoker, Binding.Rennotro.Droid")]
		sbyte ReturnByte (sbyte p0);

	}
}
