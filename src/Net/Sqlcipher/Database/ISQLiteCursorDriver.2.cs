using System;
using Android.Runtime;

namespace Net.Sqlcipher.Database
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteCursorDriver']"
	[Register ("net/sqlcipher/database/SQLiteCursorDriver", "", "Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker")]
	public interface ISQLiteCursorDriver : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteCursorDriver']/method[@name='cursorClosed' and count(parameter)=0]"
		[Register ("cursorClosed", "()V", "GetCursorClosedHandler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void CursorClosed ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteCursorDriver']/method[@name='cursorDeactivated' and count(parameter)=0]"
		[Register ("cursorDeactivated", "()V", "GetCursorDeactivatedHandler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void CursorDeactivated ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteCursorDriver']/method[@name='cursorRequeried' and count(parameter)=1 and parameter[1][@type='android.database.Cursor']]"
		[Register ("cursorRequeried", "(Landroid/database/Cursor;)V", "GetCursorRequeried_Landroid_database_Cursor_Handler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void CursorRequeried (global::Android.Database.ICursor p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteCursorDriver']/method[@name='query' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase.CursorFactory'] and parameter[2][@type='java.lang.String[]']]"
		[Register ("query", "(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/String;)Lnet/sqlcipher/Cursor;", "GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_Handler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		global::Net.Sqlcipher.ICursor Query (global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory p0, string[] p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/interface[@name='SQLiteCursorDriver']/method[@name='setBindArguments' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("setBindArguments", "([Ljava/lang/String;)V", "GetSetBindArguments_arrayLjava_lang_String_Handler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void SetBindArguments (string[] p0);

	}
}
