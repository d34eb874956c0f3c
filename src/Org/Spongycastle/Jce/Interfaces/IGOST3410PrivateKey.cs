using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410PrivateKey", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKeyInvoker")]
	public partial interface IGOST3410PrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable, IGOST3410Key {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getX", "()Ljava/math/BigInteger;", "GetGetXHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410PrivateKeyInvoker, Binding.Rennotro.Droid")]
		unsafe global::Java.Math.BigInteger GetX ();

	}
}
