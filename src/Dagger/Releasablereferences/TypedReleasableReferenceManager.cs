using System;
using Android.Runtime;

namespace Dagger.Releasablereferences
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='TypedReleasableReferenceManager']"
	[Register ("dagger/releasablereferences/TypedReleasableReferenceManager", "", "Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"M extends java.lang.annotation.Annotation"})]
	public interface ITypedReleasableReferenceManager : global::Dagger.Releasablereferences.IReleasableReferenceManager {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='TypedReleasableReferenceManager']/method[@name='metadata' and count(parameter)=0]"
		[Register ("metadata", "()Ljava/lang/annotation/Annotation;", "GetMetadataHandler:Dagger.Releasablereferences.ITypedReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Object Metadata ();

	}
}
