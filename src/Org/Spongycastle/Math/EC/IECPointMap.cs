using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/ECPointMap", "", "Org.Spongycastle.Math.EC.IECPointMapInvoker")]
	public partial interface IECPointMap : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("map", "(Lorg/spongycastle/math/ec/ECPoint;)Lorg/spongycastle/math/ec/ECPoint;", "GetMap_Lorg_spongycastle_math_ec_ECPoint_Handler:Org.Spongycastle.Math.EC.IECPointMapInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Math.EC.ECPoint Map (global::Org.Spongycastle.Math.EC.ECPoint p0);

	}
}
