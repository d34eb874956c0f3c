/*
 * Holds a reference to a Java org.spongycastle.crypto.Commitment object so it can be handed
 * between managed and Java code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.crypto']/class[@name='Commitment']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Commitment", DoNotGenerateAcw=true)]
	public class Commitment : global::Java.Lang.Object {

		/// <summary>
		/// Static and readonly, so the class lookup is set up once for the type, and every
		/// Commitment instance shares it through JniPeerMembers.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/crypto/Commitment", typeof (Commitment));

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

		protected Commitment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
