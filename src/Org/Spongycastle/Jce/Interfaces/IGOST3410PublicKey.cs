using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410PublicKey", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410PublicKeyInvoker")]
	public partial interface IGOST3410PublicKey : global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable, IGOST3410Key {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getY", "()Ljava/math/BigInteger;", "GetGetYHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410PublicKeyInvoker, Binding.Rennotro.Droid")]
		unsafe global::Java.Math.BigInteger GetY ();

	}
}
