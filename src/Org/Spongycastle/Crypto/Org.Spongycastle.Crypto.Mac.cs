using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']"
	[Register ("org/spongycastle/crypto/Mac", "", "Org.Spongycastle.Crypto.IMacInvoker")]
	public interface IMac : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='getAlgorithmName' and count(parameter)=0]"
		string AlgorithmName {
			// getAlgorithmName is marshalled from a Java String to a C# string, and a Java null
			// arrives as null. The Java method name in the attribute, not the C# property name, is
			// what binds it.
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='getMacSize' and count(parameter)=0]"
		int MacSize {
			// MacSize is a signed 32-bit int ("()I"). DoFinal writes the result into a
			// caller-supplied array at an offset, so that array needs offset + MacSize bytes. For
			// example, a 16-byte MAC at offset 4 needs at least 20. The single-byte Update takes
			// sbyte because a Java byte is signed, so C# byte values above 127 must be cast.
			[Register ("getMacSize", "()I", "GetGetMacSizeHandler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='doFinal' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")]
		int DoFinal (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='update' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("update", "(B)V", "GetUpdate_BHandler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")]
		void Update (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Mac']/method[@name='update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Spongycastle.Crypto.IMacInvoker, Binding.Rennotro.Droid")]
		void Update (byte[] p0, int p1, int p2);

	}
}
