using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']"
	[Register ("org/spongycastle/cms/PasswordRecipient", "", "Org.Spongycastle.Cms.IPasswordRecipientInvoker")]
	public interface IPasswordRecipient : global::Org.Spongycastle.Cms.IRecipient, global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='getPasswordConversionScheme' and count(parameter)=0]"
		int PasswordConversionScheme {
			// The Java getter getPasswordConversionScheme is exposed as a read-only C# property
			// rather than a method. The JNI signature "()I" means it takes no arguments and
			// returns a 32-bit signed Java int, which maps directly to C# int. The string after
			// the signature names the handler and the invoker type in the Binding.Rennotro.Droid
			// assembly. The runtime resolves that pair by name when Java calls into a C#
			// implementation, so renaming the invoker, the handler or the assembly breaks
			// dispatch. Renaming only the C# property does not, because the Java name is fixed in
			// the attribute.
			[Register ("getPasswordConversionScheme", "()I", "GetGetPasswordConversionSchemeHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='calculateDerivedKey' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='int']]"
		[Register ("calculateDerivedKey", "(ILorg/spongycastle/asn1/x509/AlgorithmIdentifier;I)[B", "GetCalculateDerivedKey_ILorg_spongycastle_asn1_x509_AlgorithmIdentifier_IHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")]
		byte[] CalculateDerivedKey (int p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='getPassword' and count(parameter)=0]"
		[Register ("getPassword", "()[C", "GetGetPasswordHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")]
		char[] GetPassword ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='PasswordRecipient']/method[@name='getRecipientOperator' and count(parameter)=4 and parameter[1][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[2][@type='org.spongycastle.asn1.x509.AlgorithmIdentifier'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
		[Register ("getRecipientOperator", "(Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;Lorg/spongycastle/asn1/x509/AlgorithmIdentifier;[B[B)Lorg/spongycastle/cms/RecipientOperator;", "GetGetRecipientOperator_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_Lorg_spongycastle_asn1_x509_AlgorithmIdentifier_arrayBarrayBHandler:Org.Spongycastle.Cms.IPasswordRecipientInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Cms.RecipientOperator GetRecipientOperator (global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p0, global::Org.Spongycastle.Asn1.X509.AlgorithmIdentifier p1, byte[] p2, byte[] p3);

	}
}
