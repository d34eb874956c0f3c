using System;
using Android.Runtime;

namespace Javax.Inject
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='javax.inject']/interface[@name='Named']"
	[Register ("javax/inject/Named", "", "Javax.Inject.INamedInvoker")]
	public interface INamed : global::Java.Lang.Annotation.IAnnotation {

		// Metadata.xml XPath method reference: path="/api/package[@name='javax.inject']/interface[@name='Named']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Javax.Inject.INamedInvoker, Binding.Rennotro.Droid")]
		string Value ();

	}
}
