using System;
using Android.Runtime;

namespace Org.Spongycastle.Cert.Crmf {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='Control']"
	[Register ("org/spongycastle/cert/crmf/Control", "", "Org.Spongycastle.Cert.Crmf.IControlInvoker")]
	public partial interface IControl : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='Control']/method[@name='getType' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.ASN1ObjectIdentifier Type {
			// The result is declared non-nullable, and the handler lives on IControlInvoker.
			[Register ("getType", "()Lorg/spongycastle/asn1/ASN1ObjectIdentifier;", "GetGetTypeHandler:Org.Spongycastle.Cert.Crmf.IControlInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cert.crmf']/interface[@name='Control']/method[@name='getValue' and count(parameter)=0]"
		global::Org.Spongycastle.Asn1.IASN1Encodable Value {
			// getValue returns the ASN1Encodable interface, so the value is exposed as
			// IASN1Encodable rather than as a class.
			[Register ("getValue", "()Lorg/spongycastle/asn1/ASN1Encodable;", "GetGetValueHandler:Org.Spongycastle.Cert.Crmf.IControlInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
