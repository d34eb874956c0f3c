using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/AlgorithmNameFinder", "", "Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker")]
	public partial interface IAlgorithmNameFinder : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Ljava/lang/String;", "GetGetAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker, Binding.Rennotro.Droid")]
		unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

		/// <summary>
		/// Same Java name as the identifier overload; the full signature in the attribute is what
		/// keeps the two overloads separate.
		/// </summary>
		[global::Android.Runtime.Register ("getAlgorithmName", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Ljava/lang/String;", "GetGetAlgorithmName_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker, Binding.Rennotro.Droid")]
		unsafe string GetAlgorithmName (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

		/// <summary>
		/// Registered with a boolean return (Z), so a lookup can be checked first instead of
		/// calling GetAlgorithmName on an unknown identifier.
		/// </summary>
		[global::Android.Runtime.Register ("hasAlgorithmName", "(Lorg/spongycastle/asn1/ASN1ObjectIdentifier;)Z", "GetHasAlgorithmName_Lorg_spongycastle_asn1_ASN1ObjectIdentifier_Handler:Org.Spongycastle.Operator.IAlgorithmNameFinderInvoker, Binding.Rennotro.Droid")]
		unsafe bool HasAlgorithmName (global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier p0);

	}
}
