using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410Key", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410KeyInvoker")]
	public partial interface IGOST3410Key : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Jce.Interfaces.IGOST3410Params Parameters { 
			// The Java getter carries the registration, so .NET callers read this as a property
			// while the bridge still calls getParameters by its JNI name and signature.
			[global::Android.Runtime.Register ("getParameters", "()Lorg/spongycastle/jce/interfaces/GOST3410Params;", "GetGetParametersHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410KeyInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
