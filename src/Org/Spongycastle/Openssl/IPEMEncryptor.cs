using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PEMEncryptor", "", "Org.Spongycastle.Openssl.IPEMEncryptorInvoker")]
	public partial interface IPEMEncryptor : IJavaObject, IDisposable {

		//
		// Properties
		//
		string Algorithm { 
			// The algorithm name is read from Java on each access rather than stored on the .NET
			// side.
			[global::Android.Runtime.Register ("getAlgorithm", "()Ljava/lang/String;", "GetGetAlgorithmHandler:Org.Spongycastle.Openssl.IPEMEncryptorInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("encrypt", "([B)[B", "GetEncrypt_arrayBHandler:Org.Spongycastle.Openssl.IPEMEncryptorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] Encrypt (byte[] p0);

		/// <summary>
		/// The IV is returned as a .NET byte array copied across the bridge from the Java array
		/// ([B).
		/// </summary>
		[global::Android.Runtime.Register ("getIV", "()[B", "GetGetIVHandler:Org.Spongycastle.Openssl.IPEMEncryptorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] GetIV ();

	}
}
