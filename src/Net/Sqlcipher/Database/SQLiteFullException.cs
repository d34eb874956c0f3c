/*
 * Binds the Java class net/sqlcipher/database/SQLiteFullException as a managed subclass of
 * SQLiteException. Its constructors wrap an existing Java handle or create a new Java instance,
 * with or without a message, using the class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteFullException", DoNotGenerateAcw=true)]
	public class SQLiteFullException : global::Net.Sqlcipher.Database.SQLiteException
	{
		/// <summary>
		/// Redeclared with new so that construction targets this Java class rather than the
		/// parent's class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteFullException", typeof (SQLiteFullException));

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
		/// Adopts an existing Java object; the transfer argument governs ownership of
		/// javaReference.
		/// </summary>
		protected SQLiteFullException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteFullException']/constructor[@name='SQLiteFullException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SQLiteFullException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle already exists, the Java object has already been made, so the
			// constructor returns without creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				// Setting the handle between the start and finish calls registers the managed peer
				// before creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteFullException']/constructor[@name='SQLiteFullException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteFullException (string? error)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message is passed as a Java string local reference, which is deleted in the
			// finally on success and on failure.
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
