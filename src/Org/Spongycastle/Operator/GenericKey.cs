/*
 * Managed peer for a Java GenericKey, the key type passed to and returned by the wrapper and
 * unwrapper bindings. It binds no members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Operator {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.operator']/class[@name='GenericKey']"
	[global::Android.Runtime.Register ("org/spongycastle/operator/GenericKey", DoNotGenerateAcw=true)]
	public class GenericKey : global::Java.Lang.Object {

		/// <summary>
		/// Static peer table tied to the Java class path; it backs class_ref, JniPeerMembers and
		/// the threshold properties.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/operator/GenericKey", typeof (GenericKey));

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
		/// The runtime calls this when a Java GenericKey crosses into managed code, for example as
		/// an unwrap result.
		/// </summary>
		protected GenericKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
