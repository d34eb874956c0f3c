/*
 * Lets managed code supply a Java SQLiteTransactionListener built from three EventHandler fields.
 * When Java calls OnBegin, OnCommit or OnRollback, the matching handler is raised with the stored
 * sender and new EventArgs, and nothing happens if that handler is null.
 */
using System;

using Android.Runtime;

namespace Net.Sqlcipher.Database {
	[Register ("mono/net/sqlcipher/database/SQLiteTransactionListenerImplementor")]
	internal sealed class ISQLiteTransactionListenerImplementor : Java.Lang.Object, Net.Sqlcipher.Database.ISQLiteTransactionListener {
		object sender;
		public ISQLiteTransactionListenerImplementor (object sender)
			: base (
				Android.Runtime.JNIEnv.StartCreateInstance ("mono/net/sqlcipher/database/SQLiteTransactionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java object is created in the base call; its ()V constructor runs here, once the
			// handle is bound.
			Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public System.EventHandler OnBeginHandler;

		public void OnBegin ()
		{
			// Reading the field into a local first means the null check and the call see the same
			// delegate.
			var __h = OnBeginHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public System.EventHandler OnCommitHandler;

		public void OnCommit ()
		{
			var __h = OnCommitHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public System.EventHandler OnRollbackHandler;

		public void OnRollback ()
		{
			var __h = OnRollbackHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty (ISQLiteTransactionListenerImplementor value)
		{
			return value.OnBeginHandler == null && value.OnCommitHandler == null && value.OnRollbackHandler == null;
		}
	}
}
