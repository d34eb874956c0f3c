using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Asn1.X500 {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.asn1.x500']/interface[@name='X500NameStyle']"
	[Register ("org/spongycastle/asn1/x500/X500NameStyle", "", "Org.Spongycastle.Asn1.X500.IX500NameStyleInvoker")]
	public partial interface IX500NameStyle : IJavaObject, IJavaPeerable {
	}
}
