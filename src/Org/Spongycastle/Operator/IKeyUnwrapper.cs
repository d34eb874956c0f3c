/*
 * Declares the managed face of the Java KeyUnwrapper interface: an algorithm identifier getter and
 * generateUnwrappedKey. Each Register attribute gives the Java name, the JNI signature and the
 * handler in IKeyUnwrapperInvoker that connects a managed implementation. AsymmetricKeyUnwrapper
 * registers a method with the same name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyUnwrapper']"
	[Register ("org/spongycastle/operator/KeyUnwrapper", "", "Org.Spongycastle.Operator.IKeyUnwrapperInvoker")]
	public partial interface IKeyUnwrapper : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Maps to Java getAlgorithmIdentifier with no arguments. Implementers return the
		/// identifier that describes how their keys are unwrapped.
		/// </summary>
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyUnwrapper']/method[@name='getAlgorithmIdentifier' and count(parameter)=0]"
			[Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IKeyUnwrapperInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyUnwrapper']/method[@name='generateUnwrappedKey' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='byte[]']]"
		[Register ("generateUnwrappedKey", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B)Lorg/spongycastle/operator/GenericKey;", "GetGenerateUnwrappedKey_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBHandler:Org.Spongycastle.Operator.IKeyUnwrapperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.GenericKey GenerateUnwrappedKey (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, byte[] p1);
	}
}
