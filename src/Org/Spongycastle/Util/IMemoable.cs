using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util']/interface[@name='Memoable']"
	[Register ("org/spongycastle/util/Memoable", "", "Org.Spongycastle.Util.IMemoableInvoker")]
	public partial interface IMemoable : IJavaObject, IJavaPeerable {
	}
}
