using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PEMDecryptor", "", "Org.Spongycastle.Openssl.IPEMDecryptorInvoker")]
	public partial interface IPEMDecryptor : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("decrypt", "([B[B)[B", "GetDecrypt_arrayBarrayBHandler:Org.Spongycastle.Openssl.IPEMDecryptorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] Decrypt (byte[] p0, byte[] p1);

	}
}
