using Android.Runtime;

namespace Org.Spongycastle.Cms {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSecureReadable']"
	[Register ("org/spongycastle/cms/CMSSecureReadable", "", "Org.Spongycastle.Cms.ICMSSecureReadableInvoker")]
	public partial interface ICMSSecureReadable : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.cms']/interface[@name='CMSSecureReadable']/method[@name='getInputStream' and count(parameter)=0]"
		global::System.IO.Stream? InputStream {
			// This mirrors ICMSReadable.InputStream, but the connector must name
			// ICMSSecureReadableInvoker. The Java InputStream arrives as a System.IO.Stream and
			// may be null.
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler:Org.Spongycastle.Cms.ICMSSecureReadableInvoker, Binding.Rennotro.Droid")]
			get;
		}
	}
}
