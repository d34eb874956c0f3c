using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SignerWithRecovery']"
	[Register ("org/spongycastle/crypto/SignerWithRecovery", "", "Org.Spongycastle.Crypto.ISignerWithRecoveryInvoker")]
	public interface ISignerWithRecovery : global::Org.Spongycastle.Crypto.ISigner, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SignerWithRecovery']/method[@name='hasFullMessage' and count(parameter)=0]"
		bool HasFullMessage {
			// The Java method hasFullMessage is bound as a bool property through the "()Z"
			// signature. The attribute keeps the original Java name, so the C# name can differ
			// without affecting the lookup. GetRecoveredMessage and UpdateWithRecoveredMessage
			// stay as methods because they return or take byte arrays.
			[Register ("hasFullMessage", "()Z", "GetHasFullMessageHandler:Org.Spongycastle.Crypto.ISignerWithRecoveryInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SignerWithRecovery']/method[@name='getRecoveredMessage' and count(parameter)=0]"
		[Register ("getRecoveredMessage", "()[B", "GetGetRecoveredMessageHandler:Org.Spongycastle.Crypto.ISignerWithRecoveryInvoker, Binding.Rennotro.Droid")]
		byte[] GetRecoveredMessage ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='SignerWithRecovery']/method[@name='updateWithRecoveredMessage' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("updateWithRecoveredMessage", "([B)V", "GetUpdateWithRecoveredMessage_arrayBHandler:Org.Spongycastle.Crypto.ISignerWithRecoveryInvoker, Binding.Rennotro.Droid")]
		void UpdateWithRecoveredMessage (byte[] p0);

	}
}
