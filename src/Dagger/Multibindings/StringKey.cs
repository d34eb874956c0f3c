using System;
using Android.Runtime;

namespace Dagger.Multibindings
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.multibindings']/interface[@name='StringKey']"
	[Register ("dagger/multibindings/StringKey", "", "Dagger.Multibindings.IStringKeyInvoker")]
	public interface IStringKey : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.multibindings']/interface[@name='StringKey']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Dagger.Multibindings.IStringKeyInvoker, Binding.Rennotro.Droid")]
		string Value ();

	}
}
