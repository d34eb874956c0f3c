using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/DigestCalculator", "", "Org.Spongycastle.Operator.IDigestCalculatorInvoker")]
	public partial interface IDigestCalculator : IJavaObject, IDisposable, Java.Interop.IJavaPeerable {

		//
		// Properties
		//
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier { 
			// Same Java getter name as other operators, but bound to this interface's own invoker.
			[global::Android.Runtime.Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IDigestCalculatorInvoker, Binding.Rennotro.Droid")] get;
		}

		global::System.IO.Stream OutputStream { 
			// Bytes written to this stream are digested; GetDigest then returns the result as a
			// .NET array.
			[global::Android.Runtime.Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler:Org.Spongycastle.Operator.IDigestCalculatorInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getDigest", "()[B", "GetGetDigestHandler:Org.Spongycastle.Operator.IDigestCalculatorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] GetDigest ();

	}
}
