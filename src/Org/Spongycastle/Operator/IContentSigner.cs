using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/ContentSigner", "", "Org.Spongycastle.Operator.IContentSignerInvoker")]
	public partial interface IContentSigner : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// The identifier is fetched from Java per access and is a bound class, not an
			// interface.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IContentSignerInvoker, Binding.Rennotro.Droid")] get;
		}

		global::System.IO.Stream OutputStream { 
			// The Java OutputStream is surfaced as a .NET Stream; data written here feeds the
			// signer before GetSignature is called.
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Org.Spongycastle.Operator.IContentSignerInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getSignature", "()[B", "GetGetSignatureHandler:Org.Spongycastle.Operator.IContentSignerInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] GetSignature ();

	}
}
