using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/ContentVerifierProvider", "", "Org.Spongycastle.Operator.IContentVerifierProviderInvoker")]
	public partial interface IContentVerifierProvider : IJavaObject, IDisposable {

		//
		// Properties
		//
		global::Org.Spongycastle.Cert.X509CertificateHolder AssociatedCertificate { 
			// Backed by a Java getter returning a certificate holder class;
			// HasAssociatedCertificate is a separate call.
			[global::Android.Runtime.Register ("getAssociatedCertificate", "()Lorg/spongycastle/cert/X509CertificateHolder;", "GetGetAssociatedCertificateHandler:Org.Spongycastle.Operator.IContentVerifierProviderInvoker, Binding.Rennotro.Droid")] get;
		}

		bool HasAssociatedCertificate { 
			// Maps Java boolean (Z) to bool; read this before AssociatedCertificate.
			[global::Android.Runtime.Register ("hasAssociatedCertificate", "()Z", "GetHasAssociatedCertificateHandler:Org.Spongycastle.Operator.IContentVerifierProviderInvoker, Binding.Rennotro.Droid")] get;
		}

		//
		// Methods
		//
		[global::Android.Runtime.Register ("get", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/operator/ContentVerifier;", "GetGet_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IContentVerifierProviderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Operator.IContentVerifier Get (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}
}
