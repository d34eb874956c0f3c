/*
 * Declares the managed face of the Java KeyWrapper interface: an algorithm identifier getter and
 * generateWrappedKey, which takes a GenericKey and returns bytes. The handlers named in the
 * Register attributes live in IKeyWrapperInvoker. AsymmetricKeyWrapper binds the same
 * generateWrappedKey signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyWrapper']"
	[Register ("org/spongycastle/operator/KeyWrapper", "", "Org.Spongycastle.Operator.IKeyWrapperInvoker")]
	public partial interface IKeyWrapper : IJavaObject, IJavaPeerable {

		/// <summary>
		/// Bound to the zero-argument Java getAlgorithmIdentifier; the JNI signature fixes its
		/// return type to AlgorithmIdentifier.
		/// </summary>
		global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier AlgorithmIdentifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyWrapper']/method[@name='getAlgorithmIdentifier' and count(parameter)=0]"
			[Register ("getAlgorithmIdentifier", "()Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;", "GetGetAlgorithmIdentifierHandler:Org.Spongycastle.Operator.IKeyWrapperInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.operator']/interface[@name='KeyWrapper']/method[@name='generateWrappedKey' and count(parameter)=1 and parameter[1][@type='org.spongycastle.operator.GenericKey']]"
		[Register ("generateWrappedKey", "(Lorg/spongycastle/operator/GenericKey;)[B", "GetGenerateWrappedKey_Lorg_spongycastle_operator_GenericKey_Handler:Org.Spongycastle.Operator.IKeyWrapperInvoker, Binding.Rennotro.Droid")]
		byte[] GenerateWrappedKey (global::Org.Spongycastle.Operator.GenericKey p0);
	}
}
