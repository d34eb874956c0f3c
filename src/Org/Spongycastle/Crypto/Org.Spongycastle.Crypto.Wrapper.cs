using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']"
	[Register ("org/spongycastle/crypto/Wrapper", "", "Org.Spongycastle.Crypto.IWrapperInvoker")]
	public interface IWrapper : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='getAlgorithmName' and count(parameter)=0]"
		string AlgorithmName {
			// getAlgorithmName returns a Java String marshalled to a C# string, and a Java null
			// arrives as null. Wrap and Unwrap take an array, an offset and a length, and return a
			// new byte[]. That lets callers wrap or unwrap a slice without copying it out first.
			// The handler string must keep naming IWrapperInvoker in Binding.Rennotro.Droid.
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='init' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(ZLorg/spongycastle/crypto/CipherParameters;)V", "GetInit_ZLorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")]
		void Init (bool p0, global::Org.Spongycastle.Crypto.ICipherParameters p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='unwrap' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("unwrap", "([BII)[B", "GetUnwrap_arrayBIIHandler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")]
		byte[] Unwrap (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Wrapper']/method[@name='wrap' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("wrap", "([BII)[B", "GetWrap_arrayBIIHandler:Org.Spongycastle.Crypto.IWrapperInvoker, Binding.Rennotro.Droid")]
		byte[] Wrap (byte[] p0, int p1, int p2);

	}
}
