using System;
using Android.Runtime;

namespace Org.Spongycastle.Asn1 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1String']"
	[Register ("org/spongycastle/asn1/ASN1String", "", "Org.Spongycastle.Asn1.IASN1StringInvoker")]
	public partial interface IASN1String : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.asn1']/interface[@name='ASN1String']/method[@name='getString' and count(parameter)=0]"
		string? String {
			// The property is named String after getString. The Register name and the
			// ()Ljava/lang/String; signature are what tie it to Java.
			[Register ("getString", "()Ljava/lang/String;", "GetGetStringHandler:Org.Spongycastle.Asn1.IASN1StringInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
