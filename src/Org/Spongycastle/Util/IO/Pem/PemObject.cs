/*
 * Managed peer for the Java class org/spongycastle/util/io/pem/PemObject, registered under its JNI
 * name; it binds no methods and carries the Java reference as a typed handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Util.IO.Pem {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.util.io.pem']/class[@name='PemObject']"
	[global::Android.Runtime.Register ("org/spongycastle/util/io/pem/PemObject", DoNotGenerateAcw=true)]
	public class PemObject : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/util/io/pem/PemObject", typeof (PemObject));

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
		/// Builds the wrapper around a Java PemObject reference, with ownership of that reference
		/// set by transfer.
		/// </summary>
		protected PemObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
