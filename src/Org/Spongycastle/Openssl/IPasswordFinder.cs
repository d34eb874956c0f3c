using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PasswordFinder", "", "Org.Spongycastle.Openssl.IPasswordFinderInvoker")]
	public partial interface IPasswordFinder : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getPassword", "()[C", "GetGetPasswordHandler:Org.Spongycastle.Openssl.IPasswordFinderInvoker, Binding.Rennotro.Droid")]
		unsafe char[] GetPassword ();

	}
}
