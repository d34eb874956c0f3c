using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Util {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.util']/interface[@name='Iterable']"
	[Register ("org/spongycastle/util/Iterable", "", "Org.Spongycastle.Util.IIterableInvoker")]
	public partial interface IIterable : global::Java.Lang.IIterable, IJavaObject, IJavaPeerable {
	}
}
