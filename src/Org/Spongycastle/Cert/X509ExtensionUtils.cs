/*
 * Wraps a Java class for managed use through one static peer table. That table serves the class
 * handle, the overridden JniPeerMembers property and the threshold pair, and the constructor
 * adopts an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert']/class[@name='X509ExtensionUtils']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/X509ExtensionUtils", DoNotGenerateAcw=true)]
	public class X509ExtensionUtils : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/X509ExtensionUtils", typeof (X509ExtensionUtils));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning the static table means method and field lookups on any instance resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected X509ExtensionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
