/*
 * Managed peer of the Java org.spongycastle.crypto.tls.NewSessionTicket class, holding only the
 * reference to an object made in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Tls {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.crypto.tls']/class[@name='NewSessionTicket']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/tls/NewSessionTicket", DoNotGenerateAcw=true)]
	public class NewSessionTicket : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/crypto/tls/NewSessionTicket", typeof (NewSessionTicket));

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
		/// The transfer mode tells the base whether to take over the given reference or leave it
		/// with the caller, so it must match how the handle was obtained.
		/// </summary>
		protected NewSessionTicket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
