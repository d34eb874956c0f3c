using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='CharToByteConverter']"
	[Register ("org/spongycastle/crypto/CharToByteConverter", "", "Org.Spongycastle.Crypto.ICharToByteConverterInvoker")]
	public interface ICharToByteConverter : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='CharToByteConverter']/method[@name='getType' and count(parameter)=0]"
		string Type {
			// getType returns java.lang.String. The binding marshals it to a C# string, and a null
			// Java reference arrives as null. This property therefore has to be checked before use
			// if an implementation may leave it unset.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler:Org.Spongycastle.Crypto.ICharToByteConverterInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='CharToByteConverter']/method[@name='convert' and count(parameter)=1 and parameter[1][@type='char[]']]"
		[Register ("convert", "([C)[B", "GetConvert_arrayCHandler:Org.Spongycastle.Crypto.ICharToByteConverterInvoker, Binding.Rennotro.Droid")]
		byte[] Convert (char[] p0);

	}
}
