using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']"
	[Register ("org/spongycastle/crypto/DSA", "", "Org.Spongycastle.Crypto.IDSAInvoker")]
	public interface IDSA : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']/method[@name='generateSignature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("generateSignature", "([B)[Ljava/math/BigInteger;", "GetGenerateSignature_arrayBHandler:Org.Spongycastle.Crypto.IDSAInvoker, Binding.Rennotro.Droid")]
		global::Java.Math.BigInteger[] GenerateSignature (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IDSAInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DSA']/method[@name='verifySignature' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='java.math.BigInteger'] and parameter[3][@type='java.math.BigInteger']]"
		[Register ("verifySignature", "([BLjava/math/BigInteger;Ljava/math/BigInteger;)Z", "GetVerifySignature_arrayBLjava_math_BigInteger_Ljava_math_BigInteger_Handler:Org.Spongycastle.Crypto.IDSAInvoker, Binding.Rennotro.Droid")]
		bool VerifySignature (byte[] p0, global::Java.Math.BigInteger p1, global::Java.Math.BigInteger p2);

	}
}
