/*
 * Binds the Java class net/sqlcipher/database/SQLiteMisuseException as a managed subclass of
 * SQLiteException. Instances either wrap a Java handle that already exists or create a fresh Java
 * object, with an optional message, through the member table declared in this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteMisuseException", DoNotGenerateAcw=true)]
	public class SQLiteMisuseException : global::Net.Sqlcipher.Database.SQLiteException
	{
		/// <summary>
		/// Hides the parent's table with new, so calls and instance creation resolve against this
		/// Java class name.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteMisuseException", typeof (SQLiteMisuseException));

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
		/// Wraps a Java reference that already exists; ownership follows transfer, as handled by
		/// the base.
		/// </summary>
		protected SQLiteMisuseException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteMisuseException']/constructor[@name='SQLiteMisuseException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SQLiteMisuseException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached handle means the Java side already exists, so no further Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				// The handle is attached before the finish call, so the managed peer is registered
				// before creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteMisuseException']/constructor[@name='SQLiteMisuseException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteMisuseException (string? error)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string created for the message is a local reference, and the finally
			// releases it even when construction fails.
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
