using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.EC.Endo {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/ec/endo/ECEndomorphism", "", "Org.Spongycastle.Math.EC.Endo.IECEndomorphismInvoker")]
	public partial interface IECEndomorphism : IJavaObject, IDisposable {

		//
		// Properties
		//
		bool HasEfficientPointMap { 
			// Java's boolean return (Z) maps to a .NET bool property; the Java name keeps its has
			// prefix.
			[global::Android.Runtime.Register ("hasEfficientPointMap", "()Z", "GetHasEfficientPointMapHandler:Org.Spongycastle.Math.EC.Endo.IECEndomorphismInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Org.Spongycastle.Math.EC.IECPointMap PointMap { 
			// Callers can read HasEfficientPointMap before using this map; both are separate calls
			// into Java.
			[global::Android.Runtime.Register ("getPointMap", "()Lorg/spongycastle/math/ec/ECPointMap;", "GetGetPointMapHandler:Org.Spongycastle.Math.EC.Endo.IECEndomorphismInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
