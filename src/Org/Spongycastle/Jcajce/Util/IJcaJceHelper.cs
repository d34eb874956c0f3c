using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Jcajce.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.jcajce.util']/interface[@name='JcaJceHelper']"
	[Register ("org/spongycastle/jcajce/util/JcaJceHelper", "", "Org.Spongycastle.Jcajce.Util.IJcaJceHelperInvoker")]
	public partial interface IJcaJceHelper : IJavaObject, IJavaPeerable {
	}
}
