using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/PolynomialExtensionField", "", "Org.Spongycastle.Math.Field.IPolynomialExtensionFieldInvoker")]
	public partial interface IPolynomialExtensionField : global::Org.Spongycastle.Math.Field.IExtensionField, global::Org.Spongycastle.Math.Field.IFiniteField, IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Math.Field.IPolynomial MinimalPolynomial { 
			// The minimal polynomial comes back as the polynomial interface, so its degree and
			// exponents each need further bridge calls.
			[global::Android.Runtime.Register ("getMinimalPolynomial", "()Lorg/spongycastle/math/field/Polynomial;", "GetGetMinimalPolynomialHandler:Org.Spongycastle.Math.Field.IPolynomialExtensionFieldInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
