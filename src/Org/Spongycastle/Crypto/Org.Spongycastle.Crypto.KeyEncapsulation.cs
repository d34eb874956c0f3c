using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']"
	[Register ("org/spongycastle/crypto/KeyEncapsulation", "", "Org.Spongycastle.Crypto.IKeyEncapsulationInvoker")]
	public interface IKeyEncapsulation : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']/method[@name='decrypt' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("decrypt", "([BIII)Lorg/spongycastle/crypto/CipherParameters;", "GetDecrypt_arrayBIIIHandler:Org.Spongycastle.Crypto.IKeyEncapsulationInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.ICipherParameters Decrypt (byte[] p0, int p1, int p2, int p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']/method[@name='encrypt' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("encrypt", "([BII)Lorg/spongycastle/crypto/CipherParameters;", "GetEncrypt_arrayBIIHandler:Org.Spongycastle.Crypto.IKeyEncapsulationInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.ICipherParameters Encrypt (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyEncapsulation']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IKeyEncapsulationInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}
}
