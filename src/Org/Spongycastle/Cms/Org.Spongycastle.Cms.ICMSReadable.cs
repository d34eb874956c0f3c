using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSReadable']"
	[Register ("org/spongycastle/cms/CMSReadable", "", "Org.Spongycastle.Cms.ICMSReadableInvoker")]
	public partial interface ICMSReadable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSReadable']/method[@name='getInputStream' and count(parameter)=0]"
		global::System.IO.Stream? InputStream {
			// This has the same Java method as ICMSSecureReadable.InputStream, but the connector
			// must name ICMSReadableInvoker. Copying the attribute between the two would bind the
			// wrong handler.
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Org.Spongycastle.Cms.ICMSReadableInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
