using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']"
	[Register ("org/spongycastle/crypto/BasicAgreement", "", "Org.Spongycastle.Crypto.IBasicAgreementInvoker")]
	public interface IBasicAgreement : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']/method[@name='getFieldSize' and count(parameter)=0]"
		int FieldSize {
			// getFieldSize is bound as an int property. The Java name and the "()I" signature in
			// the attribute are what the runtime matches against the Java interface. Changing
			// either string, rather than the C# name, makes the lookup fail when the interface is
			// used. CalculateAgreement returns a Java BigInteger, not bytes, so this size is the
			// only value the interface itself gives about how wide the result is.
			[Register ("getFieldSize", "()I", "GetGetFieldSizeHandler:Org.Spongycastle.Crypto.IBasicAgreementInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']/method[@name='calculateAgreement' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("calculateAgreement", "(Lorg/spongycastle/crypto/CipherParameters;)Ljava/math/BigInteger;", "GetCalculateAgreement_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IBasicAgreementInvoker, Binding.Rennotro.Droid")]
		global::Java.Math.BigInteger CalculateAgreement (global::Org.Spongycastle.Crypto.ICipherParameters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='BasicAgreement']/method[@name='init' and count(parameter)=1 and parameter[1][@type='org.spongycastle.crypto.CipherParameters']]"
		[Register ("init", "(Lorg/spongycastle/crypto/CipherParameters;)V", "GetInit_Lorg_spongycastle_crypto_CipherParameters_Handler:Org.Spongycastle.Crypto.IBasicAgreementInvoker, Binding.Rennotro.Droid")]
		void Init (global::Org.Spongycastle.Crypto.ICipherParameters p0);

	}
}
