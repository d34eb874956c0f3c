using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/InputDecryptor", "", "Org.Spongycastle.Operator.IInputDecryptorInvoker")]
	public partial interface IInputDecryptor : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Identifies the algorithm this decryptor applies; read from Java each time.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IInputDecryptorInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getInputStream", "(Ljava/io/InputStream;)Ljava/io/InputStream;", "GetGetInputStream_Ljava_io_InputStream_Handler:Org.Spongycastle.Operator.IInputDecryptorInvoker, Binding.Rennotro.Droid")]
		unsafe global::System.IO.Stream GetInputStream (global::System.IO.Stream p0);

	}
}
