using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/DigestCalculatorProvider", "", "Org.Spongycastle.Operator.IDigestCalculatorProviderInvoker")]
	public partial interface IDigestCalculatorProvider : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/DigestCalculator;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IDigestCalculatorProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Operator.IDigestCalculator Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}
}
