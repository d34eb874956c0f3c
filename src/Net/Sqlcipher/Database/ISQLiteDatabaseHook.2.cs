using Android.Runtime;

namespace Net.Sqlcipher.Database
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteDatabaseHook']"
	[Register ("net/sqlcipher/database/SQLiteDatabaseHook", "", "Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker")]
	public interface ISQLiteDatabaseHook : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteDatabaseHook']/method[@name='postKey' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("postKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetPostKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker, Binding.Rennotro.Droid")]
		void PostKey (global::Net.Sqlcipher.Database.SQLiteDatabase p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteDatabaseHook']/method[@name='preKey' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase']]"
		[Register ("preKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetPreKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker, Binding.Rennotro.Droid")]
		void PreKey (global::Net.Sqlcipher.Database.SQLiteDatabase p0);

	}
}
