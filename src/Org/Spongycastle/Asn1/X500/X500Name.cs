/*
 * Managed peer for the Java X500Name class; apart from registration and JNI lookup it declares
 * nothing, so no name parts are reachable through it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Asn1.X500 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.asn1.x500']/class[@name='X500Name']"
	[global::Android.Runtime.Register ("org/spongycastle/asn1/x500/X500Name", DoNotGenerateAcw=true)]
	public class X500Name : global::Java.Lang.Object {

		/// <summary>
		/// Shared, static lookup table keyed on the Java class path.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/asn1/x500/X500Name", typeof (X500Name));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports typeof(X500Name) as recorded in the table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, taking a live Java reference and its ownership mode.
		/// </summary>
		protected X500Name (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
