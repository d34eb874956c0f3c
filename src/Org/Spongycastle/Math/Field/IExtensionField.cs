using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/ExtensionField", "", "Org.Spongycastle.Math.Field.IExtensionFieldInvoker")]
	public partial interface IExtensionField : global::Org.Spongycastle.Math.Field.IFiniteField, IJavaObject, IDisposable {

		//
		// Properties
		//
		int Degree { 
			// Degree is an int from Java (I), so it stays within the 32-bit signed range.
			[global::Android.Runtime.Register ("getDegree", "()I", "GetGetDegreeHandler:Org.Spongycastle.Math.Field.IExtensionFieldInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Org.Spongycastle.Math.Field.IFiniteField Subfield { 
			// Returns the base field as the general finite-field interface, so any field wrapper
			// may come back.
			[global::Android.Runtime.Register ("getSubfield", "()Lorg/spongycastle/math/field/FiniteField;", "GetGetSubfieldHandler:Org.Spongycastle.Math.Field.IExtensionFieldInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
