using Android.Runtime;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='DatabaseErrorHandler']"
	[Register ("net/sqlcipher/DatabaseErrorHandler", "", "Net.Sqlcipher.IDatabaseErrorHandlerInvoker")]
	public interface IDatabaseErrorHandler : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='DatabaseErrorHandler']/method[@name='onCorruption' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("onCorruption", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetOnCorruption_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.IDatabaseErrorHandlerInvoker, Binding.Rennotro.Droid")]
		void OnCorruption (global::Net.Sqlcipher.Database.SQLiteDatabase p0);

	}
}
