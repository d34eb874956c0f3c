using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DerivationFunction']"
	[Register ("org/spongycastle/crypto/DerivationFunction", "", "Org.Spongycastle.Crypto.IDerivationFunctionInvoker")]
	public interface IDerivationFunction : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DerivationFunction']/method[@name='generateBytes' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("generateBytes", "([BII)I", "GetGenerateBytes_arrayBIIHandler:Org.Spongycastle.Crypto.IDerivationFunctionInvoker, Binding.Rennotro.Droid")]
		int GenerateBytes (byte[] p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='DerivationFunction']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.DerivationParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/DerivationParameters;)V", "GetInit_Lorg_spongycastle_crypto_DerivationParameters_Handler:Org.Spongycastle.Crypto.IDerivationFunctionInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.IDerivationParameters p0);

	}
}
