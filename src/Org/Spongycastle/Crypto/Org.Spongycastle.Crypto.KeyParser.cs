using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyParser']"
	[Register ("org/spongycastle/crypto/KeyParser", "", "Org.Spongycastle.Crypto.IKeyParserInvoker")]
	public interface IKeyParser : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='KeyParser']/method[@name='readKey' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readKey", "(Ljava/io/InputStream;)Lorg/spongycastle/crypto/params/AsymmetricKeyParameter;", "GetReadKey_Ljava_io_InputStream_Handler:Org.Spongycastle.Crypto.IKeyParserInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Params.AsymmetricKeyParameter ReadKey (global::System.IO.Stream p0);

	}
}
