using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/InputExpander", "", "Org.Spongycastle.Operator.IInputExpanderInvoker")]
	public partial interface IInputExpander : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Identifies the algorithm this expander applies; it is fetched from Java on each
			// access.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IInputExpanderInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getInputStream", "(Ljava/io/InputStream;)Ljava/io/InputStream;", "GetGetInputStream_Ljava_io_InputStream_Handler:Org.Spongycastle.Operator.IInputExpanderInvoker, Binding.Rennotro.Droid")]
		unsafe global::System.IO.Stream GetInputStream (global::System.IO.Stream p0);

	}
}
