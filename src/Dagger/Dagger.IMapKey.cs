using Android.Runtime;

namespace Dagger {

	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger']/interface[@name='MapKey']"
	[Register ("dagger/MapKey", "", "Dagger.IMapKeyInvoker")]
	public partial interface IMapKey : global::Java.Lang.Annotation.IAnnotation {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='dagger']/interface[@name='MapKey']/method[@name='unwrapValue' and count(parameter)=0]"
		[Register ("unwrapValue", "()Z", "GetUnwrapValueHandler:Dagger.IMapKeyInvoker, Binding.Rennotro.Droid")]
		bool UnwrapValue ();

	}
} // Javadoc: dagger.MapKey
