/*
 * Exposes the Java exception net/sqlcipher/database/SQLiteAbortException as a managed subclass of
 * SQLiteException. The handle constructor wraps an existing Java exception. The other two create a
 * new Java instance, either with no message or with a message string passed to the Java
 * constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Net.Sqlcipher.Database {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteAbortException']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteAbortException", DoNotGenerateAcw=true)]
	public class SQLiteAbortException : SQLiteException {
		/// <summary>
		/// Peer table for the Java class; class_ref and the threshold properties read the class
		/// handle from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteAbortException", typeof (SQLiteAbortException));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception, with the transfer flag deciding who owns the
		/// reference.
		/// </summary>
		protected SQLiteAbortException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe SQLiteAbortException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already bound means the Java object exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass is created under its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteAbortException (string error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string, held as a local reference for the duration of the
			// constructor call.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if creation throws, so the Java string's local reference is always
				// freed.
				JNIEnv.DeleteLocalRef (native_error);
			}
		}
	}
}
