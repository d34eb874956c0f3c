using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms.Jcajce {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']"
	[Register ("org/spongycastle/cms/jcajce/JcaJceExtHelper", "", "Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker")]
	public interface IJcaJceExtHelper : global::Org.Spongycastle.Jcajce.Util.IJcaJceHelper, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']/method[@name='createAsymmetricUnwrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='java.security.PrivateKey']]"
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;)Lorg/spongycastle/operator/jcajce/JceAsymmetricKeyUnwrapper;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_Handler:Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.Jcajce.JceAsymmetricKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Java.Security.IPrivateKey p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']/method[@name='createAsymmetricUnwrapper' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='java.security.PrivateKey'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("createAsymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljava/security/PrivateKey;[B[B)Lorg/spongycastle/operator/jcajce/JceKTSKeyUnwrapper;", "GetCreateAsymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljava_security_PrivateKey_arrayBarrayBHandler:Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.Jcajce.JceKTSKeyUnwrapper CreateAsymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Java.Security.IPrivateKey p1, byte[] p2, byte[] p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms.jcajce']/interface[@name='JcaJceExtHelper']/method[@name='createSymmetricUnwrapper' and count(parameter)=2 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='javax.crypto.SecretKey']]"
		[Register ("createSymmetricUnwrapper", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Ljavax/crypto/SecretKey;)Lorg/spongycastle/operator/SymmetricKeyUnwrapper;", "GetCreateSymmetricUnwrapper_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Ljavax_crypto_SecretKey_Handler:Org.Spongycastle.Cms.Jcajce.IJcaJceExtHelperInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Operator.SymmetricKeyUnwrapper CreateSymmetricUnwrapper (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Javax.Crypto.ISecretKey p1);

	}
}
