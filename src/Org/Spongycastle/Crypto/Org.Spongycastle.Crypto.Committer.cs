using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Committer']"
	[Register ("org/spongycastle/crypto/Committer", "", "Org.Spongycastle.Crypto.ICommitterInvoker")]
	public interface ICommitter : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Committer']/method[@name='commit' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("commit", "([B)Lorg/spongycastle/crypto/Commitment;", "GetCommit_arrayBHandler:Org.Spongycastle.Crypto.ICommitterInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Commitment Commit (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Committer']/method[@name='isRevealed' and count(parameter)=2 and parameter[1][@type='org.spongycastle.crypto.Commitment'] and parameter[2][@type='byte[]']]"
		[Register ("isRevealed", "(Lorg/spongycastle/crypto/Commitment;[B)Z", "GetIsRevealed_Lorg_spongycastle_crypto_Commitment_arrayBHandler:Org.Spongycastle.Crypto.ICommitterInvoker, Binding.Rennotro.Droid")]
		bool IsRevealed (global::Org.Spongycastle.Crypto.Commitment p0, byte[] p1);

	}
}
