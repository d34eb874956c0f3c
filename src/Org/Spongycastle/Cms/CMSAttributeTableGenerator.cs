/*
 * Abstract managed type registered under a Java interface name; its internal constructor keeps
 * code outside this assembly from subclassing it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSAttributeTableGenerator']"
	[Register ("org/spongycastle/cms/CMSAttributeTableGenerator", DoNotGenerateAcw=true)]
	public abstract class CMSAttributeTableGenerator : global::Java.Lang.Object {

		internal CMSAttributeTableGenerator ()
		{
		}
	}
}
