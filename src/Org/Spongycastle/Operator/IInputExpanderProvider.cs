using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/InputExpanderProvider", "", "Org.Spongycastle.Operator.IInputExpanderProviderInvoker")]
	public partial interface IInputExpanderProvider : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/InputExpander;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IInputExpanderProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Operator.IInputExpander Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}
}
