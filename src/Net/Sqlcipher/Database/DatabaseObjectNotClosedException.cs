/*
 * Exposes the Java exception net/sqlcipher/database/DatabaseObjectNotClosedException to managed
 * code as a Java.Lang.RuntimeException subclass. The static peer-member table ties this type to
 * its Java class. The handle constructor wraps an existing Java exception, and the parameterless
 * one creates a new Java instance.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Net.Sqlcipher.Database {
	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='DatabaseObjectNotClosedException']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/DatabaseObjectNotClosedException", DoNotGenerateAcw=true)]
	public class DatabaseObjectNotClosedException : Java.Lang.RuntimeException {
		/// <summary>
		/// Shared by all instances; class_ref and both threshold properties read the Java class
		/// handle from this table.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/DatabaseObjectNotClosedException", typeof (DatabaseObjectNotClosedException));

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

		protected DatabaseObjectNotClosedException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DatabaseObjectNotClosedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor; the same id is given to both
			// creation steps so they target one constructor.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this peer, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the local reference from StartCreateInstance to this object,
			// which then owns it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
