using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']"
	[Register ("org/spongycastle/crypto/Digest", "", "Org.Spongycastle.Crypto.IDigestInvoker")]
	public interface IDigest : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='getAlgorithmName' and count(parameter)=0]"
		string AlgorithmName {
			// getAlgorithmName is exposed as a string property. The Java String it returns is
			// converted to a C# string on each read, and a Java null becomes a C# null.
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='getDigestSize' and count(parameter)=0]"
		int DigestSize {
			// The "()I" signature makes DigestSize a signed 32-bit int. DoFinal writes into a
			// caller array at an offset, so that array needs at least offset + DigestSize bytes.
			// For example, a 32-byte digest written at offset 8 needs an array of 40 or more. The
			// single-byte Update takes sbyte because a Java byte is signed, so C# byte values
			// above 127 must be cast before the call.
			[Register ("getDigestSize", "()I", "GetGetDigestSizeHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='doFinal' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		int DoFinal (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='update' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("update", "(B)V", "GetUpdate_BHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		void Update (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		void Update (byte[] p0, int p1, int p2);

	}
}
