using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PEMDecryptorProvider", "", "Org.Spongycastle.Openssl.IPEMDecryptorProviderInvoker")]
	public partial interface IPEMDecryptorProvider : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lorg/spongycastle/openssl/PEMDecryptor;", "GetGet_Ljava_lang_String_Handler:Org.Spongycastle.Openssl.IPEMDecryptorProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Openssl.IPEMDecryptor Get (string p0);

	}
}
