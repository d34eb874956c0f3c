/*
 * Binds the Java SQLException as a subclass of the RuntimeException binding, so Java exceptions of
 * this class can be wrapped under their own managed type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher {

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher']/class[@name='SQLException']"
	[global::Android.Runtime.Register ("net/sqlcipher/SQLException", DoNotGenerateAcw=true)]
	public class SQLException : global::Java.Lang.RuntimeException {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/SQLException", typeof (SQLException));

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
		/// Only this handle constructor exists, so instances come from wrapping Java exceptions
		/// that already exist.
		/// </summary>
		protected SQLException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
