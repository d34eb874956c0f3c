/*
 * Typed managed handle on a Java PEMKeyPair object; with no Java methods bound, it is only
 * received from and handed to other bound calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Openssl {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.openssl']/class[@name='PEMKeyPair']"
	[global::Android.Runtime.Register ("org/spongycastle/openssl/PEMKeyPair", DoNotGenerateAcw=true)]
	public class PEMKeyPair : global::Java.Lang.Object {

		/// <summary>
		/// Static peer table keyed by the Java class path; JniPeerMembers hands it to the runtime
		/// for member lookups.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/openssl/PEMKeyPair", typeof (PEMKeyPair));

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
		/// The JniHandleOwnership value decides whether this wrapper or its caller releases
		/// javaReference.
		/// </summary>
		protected PEMKeyPair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
