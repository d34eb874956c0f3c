/*
 * Wraps a Java exception class so managed code can create, throw and catch it. Each constructor
 * either adopts an existing Java object handle or builds a new Java instance through the static
 * peer-member table. It then binds that handle to this managed object. The table is keyed by the
 * JNI class name and also answers the class and type lookups below.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabaseCorruptException']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDatabaseCorruptException", DoNotGenerateAcw=true)]
	public class SQLiteDatabaseCorruptException : global::Net.Sqlcipher.Database.SQLiteException {

		/// <summary>
		/// The `new` hides the base class's member of the same name, so class lookups through this
		/// type resolve to this Java class and not to the parent exception's class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when a Java object already exists; transfer says whether this wrapper takes over
		/// that reference or leaves it with the caller.
		/// </summary>
		protected SQLiteDatabaseCorruptException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static new readonly JniPeerMembers _members =  new XAPeerMembers ("net/sqlcipher/database/SQLiteDatabaseCorruptException", typeof (SQLiteDatabaseCorruptException));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabaseCorruptException']/constructor[@name='SQLiteDatabaseCorruptException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SQLiteDatabaseCorruptException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already bound a Java object, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split in two: Start allocates for GetType(), so a managed subclass gets
			// its own Java class. SetHandle then takes ownership of the local reference. Finish
			// runs the Java "()V" constructor on the now-bound object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDatabaseCorruptException']/constructor[@name='SQLiteDatabaseCorruptException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SQLiteDatabaseCorruptException (string? error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference; the finally below deletes it even
			// if construction throws, so no local reference leaks.
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				// One argument slot, in the order of the "(Ljava/lang/String;)V" signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_error);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

	}
}
