using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/MQVPrivateKey", "", "Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker")]
	public partial interface IMQVPrivateKey : global::Java.Security.IPrivateKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Security.IPrivateKey EphemeralPrivateKey { 
			// The ephemeral and static private keys are separate Java calls; each read may return
			// a new wrapper around the same Java object.
			[global::Android.Runtime.Register ("getEphemeralPrivateKey", "()Ljava/security/PrivateKey;", "GetGetEphemeralPrivateKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Java.Security.IPublicKey EphemeralPublicKey { 
			// Typed as a public key although it sits on a private-key interface, matching the Java
			// return type in the signature.
			[global::Android.Runtime.Register ("getEphemeralPublicKey", "()Ljava/security/PublicKey;", "GetGetEphemeralPublicKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Java.Security.IPrivateKey StaticPrivateKey { 
			// The JNI signature must name java/security/PrivateKey, or the binding will not
			// resolve the method.
			[global::Android.Runtime.Register ("getStaticPrivateKey", "()Ljava/security/PrivateKey;", "GetGetStaticPrivateKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPrivateKeyInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
