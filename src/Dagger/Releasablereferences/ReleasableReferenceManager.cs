using Android.Runtime;

namespace Dagger.Releasablereferences
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']"
	[Register ("dagger/releasablereferences/ReleasableReferenceManager", "", "Dagger.Releasablereferences.IReleasableReferenceManagerInvoker")]
	public interface IReleasableReferenceManager : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='releaseStrongReferences' and count(parameter)=0]"
		[Register ("releaseStrongReferences", "()V", "GetReleaseStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		void ReleaseStrongReferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='restoreStrongReferences' and count(parameter)=0]"
		[Register ("restoreStrongReferences", "()V", "GetRestoreStrongReferencesHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		void RestoreStrongReferences ();

		// Metadata.xml XPath method reference: path="/api/package[@name='dagger.releasablereferences']/interface[@name='ReleasableReferenceManager']/method[@name='scope' and count(parameter)=0]"
		[Register ("scope", "()Ljava/lang/Class;", "GetScopeHandler:Dagger.Releasablereferences.IReleasableReferenceManagerInvoker, Binding.Rennotro.Droid")]
		global::Java.Lang.Class Scope ();

	}
}
