using System;
using Android.Runtime;

namespace Org.Spongycastle.Jce.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/jce/interfaces/MQVPublicKey", "", "Org.Spongycastle.Jce.Interfaces.IMQVPublicKeyInvoker")]
	public partial interface IMQVPublicKey : global::Java.Security.IPublicKey, global::Java.Security.IKey, global::Java.IO.ISerializable, IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Java.Security.IPublicKey EphemeralKey { 
			// Ephemeral and static keys are fetched through distinct getters, so callers needing
			// both make two bridge calls.
			[global::Android.Runtime.Register ("getEphemeralKey", "()Ljava/security/PublicKey;", "GetGetEphemeralKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPublicKeyInvoker, Binding.Rennotro.Droid")] get;
		}

		global::Java.Security.IPublicKey StaticKey { 
			// The Register name and signature tie this getter to Java getStaticKey; both must
			// change together if the Java side changes.
			[global::Android.Runtime.Register ("getStaticKey", "()Ljava/security/PublicKey;", "GetGetStaticKeyHandler:Org.Spongycastle.Jce.Interfaces.IMQVPublicKeyInvoker, Binding.Rennotro.Droid")] get;
		}

	}
}
