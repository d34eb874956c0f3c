using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/Polynomial", "", "Org.Spongycastle.Math.Field.IPolynomialInvoker")]
	public partial interface IPolynomial : IJavaObject, IDisposable {

		//
		// Properties
		//
		int Degree { 
			// Shares the name Degree with the extension field but is registered against a
			// different interface, so each keeps its own invoker.
			[global::Android.Runtime.Register ("getDegree", "()I", "GetGetDegreeHandler:Org.Spongycastle.Math.Field.IPolynomialInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getExponentsPresent", "()[I", "GetGetExponentsPresentHandler:Org.Spongycastle.Math.Field.IPolynomialInvoker, Binding.Rennotro.Droid")]
		unsafe int[] GetExponentsPresent ();

	}
}
