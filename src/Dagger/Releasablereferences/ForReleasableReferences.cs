using Android.Runtime;

namespace Dagger.Releasablereferences
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ForReleasableReferences']"
	[Register ("dagger/releasablereferences/ForReleasableReferences", "", "Dagger.Releasablereferences.IForReleasableReferencesInvoker")]
	public interface IForReleasableReferences : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ForReleasableReferences']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/Class;", "GetValueHandler:Dagger.Releasablereferences.IForReleasableReferencesInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Class Value ();

	}
}
