/*
 * Binds the Java class net/sqlcipher/database/SQLiteDiskIOException as a managed subclass of
 * SQLiteException, so it can be thrown and caught from .NET. Its constructors either wrap an
 * existing Java object or create a new one, with or without a message, through this class's own
 * member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDiskIOException", DoNotGenerateAcw=true)]
	public class SQLiteDiskIOException : global::Net.Sqlcipher.Database.SQLiteException
	{
		/// <summary>
		/// Declared new to hide the inherited table, so members and construction here resolve
		/// against this Java class rather than SQLiteException's class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDiskIOException", typeof (SQLiteDiskIOException));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object; the base constructor stores the reference
		/// according to transfer.
		/// </summary>
		protected SQLiteDiskIOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDiskIOException']/constructor[@name='SQLiteDiskIOException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SQLiteDiskIOException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object already exists for this instance, so no second
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				// The handle is attached between StartCreateInstance and FinishCreateInstance, so
				// the managed peer is registered before creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDiskIOException']/constructor[@name='SQLiteDiskIOException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteDiskIOException (string? error)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference, which the finally deletes even if
			// construction throws.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				var __r = _members.InstanceMethods.StartCreateInstance (@"(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}
	}
}
