/*
 * Managed peer for a Java ECPoint instance with no bound members, so it serves only as a typed
 * holder for a Java reference resolved through the shared peer table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Math.EC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.math.ec']/class[@name='ECPoint']"
	[global::Android.Runtime.Register ("org/spongycastle/math/ec/ECPoint", DoNotGenerateAcw=true)]
	public class ECPoint : global::Java.Lang.Object {

		/// <summary>
		/// Shared by every instance, so class_ref and ThresholdClass always return the same Java
		/// class handle.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/math/ec/ECPoint", typeof (ECPoint));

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
		/// There is no public constructor, so instances come only from the runtime wrapping a Java
		/// reference.
		/// </summary>
		protected ECPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
