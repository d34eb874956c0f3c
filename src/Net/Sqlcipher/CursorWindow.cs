/*
 * Binds the Java class net/sqlcipher/CursorWindow with no members of its own; with only a
 * protected handle constructor, C# code obtains instances by wrapping existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher']/class[@name='CursorWindow']"
	[global::Android.Runtime.Register ("net/sqlcipher/CursorWindow", DoNotGenerateAcw=true)]
	public class CursorWindow : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/CursorWindow", typeof (CursorWindow));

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

		/// <summary>
		/// Used when the runtime wraps a Java handle; transfer says whether the wrapper owns the
		/// reference.
		/// </summary>
		protected CursorWindow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
