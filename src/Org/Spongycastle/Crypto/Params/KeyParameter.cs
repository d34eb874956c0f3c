/*
 * Represents an existing Java org.spongycastle.crypto.params.KeyParameter object on the managed
 * side, holding just its JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Crypto.Params {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.crypto.params']/class[@name='KeyParameter']"
	[global::Android.Runtime.Register ("org/spongycastle/crypto/params/KeyParameter", DoNotGenerateAcw=true)]
	public class KeyParameter : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/crypto/params/KeyParameter", typeof (KeyParameter));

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
		/// Accepts a raw handle plus an ownership mode; when a local reference is transferred, the
		/// base class turns it into a global one so the peer outlives the current JNI frame.
		/// </summary>
		protected KeyParameter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
