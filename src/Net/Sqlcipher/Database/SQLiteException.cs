/*
 * Binds the Java class net/sqlcipher/database/SQLiteException as a managed exception type. The
 * other exception wrappers derive from it. Each constructor either adopts an existing Java handle
 * or creates a new Java object, optionally with a message, through the _members table declared
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteException", DoNotGenerateAcw=true)]
	public class SQLiteException : SQLException
	{
		/// <summary>
		/// Hides the table inherited from SQLException, so this class and the derived types that do
		/// not redeclare it resolve against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteException", typeof (SQLiteException));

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
		/// Hands an existing Java reference to the base; transfer states who owns it afterwards.
		/// </summary>
		protected SQLiteException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteException']/constructor[@name='SQLiteException' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SQLiteException ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so construction never creates
			// a second object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (@"()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, so the managed wrapper is
				// registered as the peer before creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteException']/constructor[@name='SQLiteException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteException (string? error)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converted to a Java string and released in the finally whether or not creation
			// succeeds.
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
