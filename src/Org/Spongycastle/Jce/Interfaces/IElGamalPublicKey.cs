using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/ElGamalPublicKey", "", "Org.Spongycastle.Jce.Interfaces.IElGamalPublicKeyInvoker")]
	public partial interface IElGamalPublicKey : global::Javax.Crypto.Interfaces.IDHPublicKey, global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable, global::Javax.Crypto.Interfaces.IDHKey, IElGamalKey {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getY", "()Ljava/math/BigInteger;", "GetGetYHandler:Org.Spongycastle.Jce.Interfaces.IElGamalPublicKeyInvoker, Binding.Rennotro.Droid")]
		unsafe global::Java.Math.BigInteger GetY ();

	}
}
