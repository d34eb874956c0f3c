/*
 * Binds the abstract Java class SQLiteClosable so that a C# subclass can implement
 * OnAllReferencesReleased. When Java invokes that method, the connector
 * GetOnAllReferencesReleasedHandler hands over a cached delegate to n_OnAllReferencesReleased,
 * which finds the managed subclass instance for the Java handle and calls its override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteClosable']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteClosable", DoNotGenerateAcw=true)]
	public abstract partial class SQLiteClosable : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteClosable", typeof (SQLiteClosable));

		internal static IntPtr class_ref {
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

		protected SQLiteClosable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Null until the first request, after which the same delegate is handed out every time.
		/// </summary>
		static Delegate cb_onAllReferencesReleased;
#pragma warning disable 0169
		static Delegate GetOnAllReferencesReleasedHandler ()
		{
			if (cb_onAllReferencesReleased == null)
				cb_onAllReferencesReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAllReferencesReleased);
			return cb_onAllReferencesReleased;
		}

		static void n_OnAllReferencesReleased (IntPtr jnienv, IntPtr native__this)
		{
			// The Java handle is borrowed from the calling frame rather than taken over, hence
			// DoNotTransfer.
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteClosable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAllReferencesReleased ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteClosable']/method[@name='onAllReferencesReleased' and count(parameter)=0]"
		[Register ("onAllReferencesReleased", "()V", "GetOnAllReferencesReleasedHandler")]
		protected abstract void OnAllReferencesReleased ();
	}
}
