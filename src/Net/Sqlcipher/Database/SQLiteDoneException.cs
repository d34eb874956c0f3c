/*
 * Binds the Java class net/sqlcipher/database/SQLiteDoneException as a managed subclass of
 * SQLiteException. It provides three constructors: one that wraps an existing Java handle, one
 * with no arguments, and one that takes a message. The last two create the Java object through
 * this class's own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDoneException", DoNotGenerateAcw=true)]
	public class SQLiteDoneException : global::Net.Sqlcipher.Database.SQLiteException
	{
		/// <summary>
		/// The new modifier hides SQLiteException's table, so lookups and instance creation use the
		/// Java class named here.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDoneException", typeof (SQLiteDoneException));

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
		/// Used when a Java object already exists; transfer decides whether this wrapper owns the
		/// reference it receives.
		/// </summary>
		protected SQLiteDoneException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDoneException']/constructor[@name='SQLiteDoneException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SQLiteDoneException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, which keeps exactly one Java object
			// per managed instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				// The peer handle is set between the start and finish calls, so this object is
				// registered as the peer before creation finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDoneException']/constructor[@name='SQLiteDoneException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteDoneException (string? error)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The converted message stays a local reference only for the duration of construction
			// and is freed in the finally.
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
