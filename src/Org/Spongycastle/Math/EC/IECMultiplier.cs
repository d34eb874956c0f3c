using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/ECMultiplier", "", "Org.Spongycastle.Math.EC.IECMultiplierInvoker")]
	public partial interface IECMultiplier : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("multiply", "(Lorg/spongycastle/math/ec/ECPoint;Ljava/math/BigInteger;)Lorg/spongycastle/math/ec/ECPoint;", "GetMultiply_Lorg_spongycastle_math_ec_ECPoint_Ljava_math_BigInteger_Handler:Org.Spongycastle.Math.EC.IECMultiplierInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Math.EC.ECPoint Multiply (global::Org.Spongycastle.Math.EC.ECPoint p0, global::Java.Math.BigInteger p1);

	}
}
