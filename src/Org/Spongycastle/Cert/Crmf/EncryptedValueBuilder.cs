/*
 * Binds the Java EncryptedValueBuilder class in the cert crmf package; no build methods are bound,
 * only the registration and lookup used to wrap existing instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert.Crmf {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.crmf']/class[@name='EncryptedValueBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/crmf/EncryptedValueBuilder", DoNotGenerateAcw=true)]
	public class EncryptedValueBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Static, keyed by the Java class path, and tied to this managed type.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/crmf/EncryptedValueBuilder", typeof (EncryptedValueBuilder));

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
		/// Wraps a reference already living in Java; transfer governs how that handle is owned.
		/// </summary>
		protected EncryptedValueBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
