using Android.Runtime;

namespace Net.Sqlcipher.Database
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteTransactionListener']"
	[Register ("net/sqlcipher/database/SQLiteTransactionListener", "", "Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker")]
	public interface ISQLiteTransactionListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteTransactionListener']/method[@name='onBegin' and count(parameter)=0]"
		[Register ("onBegin", "()V", "GetOnBeginHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, Binding.Rennotro.Droid")]
		void OnBegin ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteTransactionListener']/method[@name='onCommit' and count(parameter)=0]"
		[Register ("onCommit", "()V", "GetOnCommitHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, Binding.Rennotro.Droid")]
		void OnCommit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteTransactionListener']/method[@name='onRollback' and count(parameter)=0]"
		[Register ("onRollback", "()V", "GetOnRollbackHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, Binding.Rennotro.Droid")]
		void OnRollback ();

	}
}
