using System;
using Android.Runtime;

namespace Org.Spongycastle.Operator {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/operator/DigestAlgorithmIdentifierFinder", "", "Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinderInvoker")]
	public partial interface IDigestAlgorithmIdentifierFinder : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("find", "(Ljava/lang/String;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFind_Ljava_lang_String_Handler:Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier Find (string p0);

		/// <summary>
		/// Overload keyed by an algorithm identifier; the signature in the attribute, not the .NET
		/// parameter type alone, selects the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("find", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;)Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetFind_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Handler:Org.Spongycastle.Operator.IDigestAlgorithmIdentifierFinderInvoker, Binding.Rennotro.Droid")]
		unsafe global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier Find (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0);

	}
}
