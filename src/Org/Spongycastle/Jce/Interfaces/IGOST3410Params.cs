using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/GOST3410Params", "", "Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker")]
	public partial interface IGOST3410Params : IJavaObject, IDisposable {

		//
		// Properties
		//
		string DigestParamSetOID { 
			// Each string here comes back from Java as a fresh .NET string; the JNI signature must
			// stay ()Ljava/lang/String; or the invoker lookup fails at run time.
			[global::Android.Runtime.Register ("getDigestParamSetOID", "()Ljava/lang/String;", "GetGetDigestParamSetOIDHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

		string EncryptionParamSetOID { 
			// Registered separately from the digest set, so each OID is fetched by its own Java
			// call and the two can differ.
			[global::Android.Runtime.Register ("getEncryptionParamSetOID", "()Ljava/lang/String;", "GetGetEncryptionParamSetOIDHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

		string PublicKeyParamSetOID { 
			// Renaming this property is safe for .NET callers, but the Register name and signature
			// must keep matching the Java method exactly.
			[global::Android.Runtime.Register ("getPublicKeyParamSetOID", "()Ljava/lang/String;", "GetGetPublicKeyParamSetOIDHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Org.Spongycastle.Jce.Spec.GOST3410PublicKeyParameterSetSpec PublicKeyParameters { 
			// Returns a bound class rather than an interface, so the result is wrapped as that
			// concrete type.
			[global::Android.Runtime.Register ("getPublicKeyParameters", "()Lorg/spongycastle/jce/spec/GOST3410PublicKeyParameterSetSpec;", "GetGetPublicKeyParametersHandler:Org.Spongycastle.Jce.Interfaces.IGOST3410ParamsInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
