using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/InputDecryptorProvider", "", "Org.Spongycastle.Operator.IInputDecryptorProviderInvoker")]
	public partial interface IInputDecryptorProvider : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/InputDecryptor;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IInputDecryptorProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Operator.IInputDecryptor Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}
}
