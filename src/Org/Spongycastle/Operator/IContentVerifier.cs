using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/ContentVerifier", "", "Org.Spongycastle.Operator.IContentVerifierInvoker")]
	public partial interface IContentVerifier : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Read through its own registration, distinct from the signer's getter with the same
			// Java name.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IContentVerifierInvoker, Binding.Rennotro.Droid")] get;
		}

		global::System.IO.Stream OutputStream { 
			// Content to check is written to this stream before Verify is called with the
			// signature bytes.
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Org.Spongycastle.Operator.IContentVerifierInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("verify", "([B)Z", "GetVerify_arrayBHandler:Org.Spongycastle.Operator.IContentVerifierInvoker, Binding.Rennotro.Droid")]
		unsafe bool Verify (byte[] p0);

	}
}
