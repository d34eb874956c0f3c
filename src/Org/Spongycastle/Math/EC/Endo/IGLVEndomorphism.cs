using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC.Endo {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/endo/GLVEndomorphism", "", "Org.Spongycastle.Math.EC.Endo.IGLVEndomorphismInvoker")]
	public partial interface IGLVEndomorphism : global::Org.Spongycastle.Math.EC.Endo.IECEndomorphism, IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("decomposeScalar", "(Ljava/math/BigInteger;)[Ljava/math/BigInteger;", "GetDecomposeScalar_Ljava_math_BigInteger_Handler:Org.Spongycastle.Math.EC.Endo.IGLVEndomorphismInvoker, Binding.Rennotro.Droid")]
		unsafe global::Java.Math.BigInteger[] DecomposeScalar (global::Java.Math.BigInteger p0);

	}
}
