using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']"
	[Register ("org/spongycastle/crypto/Signer", "", "Org.Spongycastle.Crypto.ISignerInvoker")]
	public interface ISigner : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='generateSignature' and count(parameter)=0]"
		[Register ("generateSignature", "()[B", "GetGenerateSignatureHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		byte[] GenerateSignature ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='update' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("update", "(B)V", "GetUpdate_BHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Update (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		void Update (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Signer']/method[@name='verifySignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("verifySignature", "([B)Z", "GetVerifySignature_arrayBHandler:Org.Spongycastle.Crypto.ISignerInvoker, Binding.Rennotro.Droid")]
		bool VerifySignature (byte[] p0);

	}
}
