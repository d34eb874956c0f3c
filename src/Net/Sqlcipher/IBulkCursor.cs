using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Net.Sqlcipher
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']"
	[Register ("net/sqlcipher/IBulkCursor", "", "Net.Sqlcipher.IBulkCursorInvoker")]
	public interface IBulkCursor : global::Android.OS.IInterface {

		/// <summary>
		/// The Java getter getExtras is bound as a read-only property, so the Register attribute
		/// sits on the get accessor rather than the property. The name and the
		/// ()Landroid/os/Bundle; signature must match the Java method exactly, and the connector
		/// string names both the invoker type and the Binding.Rennotro.Droid assembly. Renaming
		/// either one stops the handler from being found when Java calls into a .NET
		/// implementation.
		/// </summary>
		global::Android.OS.Bundle Extras {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getExtras' and count(parameter)=0]"
			[Register ("getExtras", "()Landroid/os/Bundle;", "GetGetExtrasHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")] get;
		}

		/// <summary>
		/// getWantsAllOnMoveCalls has the JNI signature ()Z, where Z is a Java boolean, so it maps
		/// to a C# bool. Only a getter is registered. A setter added here would have no Java
		/// counterpart, and Java could never call it.
		/// </summary>
		bool WantsAllOnMoveCalls {
			// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getWantsAllOnMoveCalls' and count(parameter)=0]"
			[Register ("getWantsAllOnMoveCalls", "()Z", "GetGetWantsAllOnMoveCallsHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		void Close ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='count' and count(parameter)=0]"
		[Register ("count", "()I", "GetCountHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		int Count ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='deactivate' and count(parameter)=0]"
		[Register ("deactivate", "()V", "GetDeactivateHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		void Deactivate ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='deleteRow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("deleteRow", "(I)Z", "GetDeleteRow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		bool DeleteRow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getColumnNames' and count(parameter)=0]"
		[Register ("getColumnNames", "()[Ljava/lang/String;", "GetGetColumnNamesHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		string[] GetColumnNames ();

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='getWindow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getWindow", "(I)Lnet/sqlcipher/CursorWindow;", "GetGetWindow_IHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		global::Net.Sqlcipher.CursorWindow GetWindow (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='onMove' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onMove", "(I)V", "GetOnMove_IHandler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		void OnMove (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='requery' and count(parameter)=2 and parameter[1][@type='net.sqlcipher.IContentObserver'] and parameter[2][@type='net.sqlcipher.CursorWindow']]"
		[Register ("requery", "(Lnet/sqlcipher/IContentObserver;Lnet/sqlcipher/CursorWindow;)I", "GetRequery_Lnet_sqlcipher_IContentObserver_Lnet_sqlcipher_CursorWindow_Handler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		int Requery (global::Net.Sqlcipher.IContentObserver p0, global::Net.Sqlcipher.CursorWindow p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='respond' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("respond", "(Landroid/os/Bundle;)Landroid/os/Bundle;", "GetRespond_Landroid_os_Bundle_Handler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		global::Android.OS.Bundle Respond (global::Android.OS.Bundle p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher']/interface[@name='IBulkCursor']/method[@name='updateRows' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.Long, java.util.Map&lt;java.lang.String, java.lang.Object&gt;&gt;']]"
		[Register ("updateRows", "(Ljava/util/Map;)Z", "GetUpdateRows_Ljava_util_Map_Handler:Net.Sqlcipher.IBulkCursorInvoker, Binding.Rennotro.Droid")]
		bool UpdateRows (global::System.Collections.Generic.IDictionary<global::Java.Lang.Long, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>> p0);

	}
}
