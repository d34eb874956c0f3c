using System;
using Android.Runtime;

namespace Org.Spongycastle.Math.Field {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/math/field/FiniteField", "", "Org.Spongycastle.Math.Field.IFiniteFieldInvoker")]
	public partial interface IFiniteField : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Math.BigInteger Characteristic { 
			// The characteristic is a Java BigInteger, so it is not limited to a machine-word
			// size.
			[global::Android.Runtime.Register ("getCharacteristic", "()Ljava/math/BigInteger;", "GetGetCharacteristicHandler:Org.Spongycastle.Math.Field.IFiniteFieldInvoker, Binding.Rennotro.Droid")] get;
		}

		int Dimension { 
			// Dimension is an int read through its own bridge call, separate from the
			// characteristic.
			[global::Android.Runtime.Register ("getDimension", "()I", "GetGetDimensionHandler:Org.Spongycastle.Math.Field.IFiniteFieldInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
