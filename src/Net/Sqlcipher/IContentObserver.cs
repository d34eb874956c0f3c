using Android.Runtime;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IContentObserver']"
	[Register ("net/sqlcipher/IContentObserver", "", "Net.Sqlcipher.IContentObserverInvoker")]
	public interface IContentObserver : global::Android.OS.IInterface {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IContentObserver']/method[@name='onChange' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onChange", "(Z)V", "GetOnChange_ZHandler:Net.Sqlcipher.IContentObserverInvoker, Binding.Rennotro.Droid")]
		void OnChange (bool p0);

	}
}
