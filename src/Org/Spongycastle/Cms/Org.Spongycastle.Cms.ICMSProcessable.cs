using System;
using Android.Runtime;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSProcessable']"
	[Register ("org/spongycastle/cms/CMSProcessable", "", "Org.Spongycastle.Cms.ICMSProcessableInvoker")]
	public partial interface ICMSProcessable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSProcessable']/method[@name='getContent' and count(parameter)=0]"
		global::Java.Lang.Object? Content {
			// getContent returns java.lang.Object, so Content is typed Java.Lang.Object and may be
			// null. Callers must convert it to the concrete type themselves.
			[Register ("getContent", "()Ljava/lang/Object;", "GetGetContentHandler:Org.Spongycastle.Cms.ICMSProcessableInvoker, Binding.Rennotro.Droid")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSProcessable']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler:Org.Spongycastle.Cms.ICMSProcessableInvoker, Binding.Rennotro.Droid")]
		void Write (global::System.IO.Stream? p0);

	}
}
