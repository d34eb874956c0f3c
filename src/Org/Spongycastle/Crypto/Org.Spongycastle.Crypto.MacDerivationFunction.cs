using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='MacDerivationFunction']"
	[Register ("org/spongycastle/crypto/MacDerivationFunction", "", "Org.Spongycastle.Crypto.IMacDerivationFunctionInvoker")]
	public interface IMacDerivationFunction : global::Org.Spongycastle.Crypto.IDerivationFunction, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='MacDerivationFunction']/method[@name='getMac' and count(parameter)=0]"
		global::Org.Spongycastle.Crypto.IMac Mac {
			// getMac returns a Java Mac, wrapped as IMac. The handler string names
			// IMacDerivationFunctionInvoker, and renaming that type or the assembly breaks calls
			// from Java into C# implementations.
			[Register ("getMac", "()Lorg/spongycastle/crypto/Mac;", "GetGetMacHandler:Org.Spongycastle.Crypto.IMacDerivationFunctionInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
