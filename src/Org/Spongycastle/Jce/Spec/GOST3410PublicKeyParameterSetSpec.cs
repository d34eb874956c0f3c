/*
 * Wraps an existing Java GOST3410PublicKeyParameterSetSpec object so managed code can hold and
 * pass it. No Java methods are bound here, only the peer plumbing the runtime needs to find the
 * Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Jce.Spec {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.jce.spec']/class[@name='GOST3410PublicKeyParameterSetSpec']"
	[global::Android.Runtime.Register ("org/spongycastle/jce/spec/GOST3410PublicKeyParameterSetSpec", DoNotGenerateAcw=true)]
	public class GOST3410PublicKeyParameterSetSpec : global::Java.Lang.Object {

		/// <summary>
		/// Built once per type from the Java class path; the three properties below all read from
		/// it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/jce/spec/GOST3410PublicKeyParameterSetSpec", typeof (GOST3410PublicKeyParameterSetSpec));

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
		/// Used when the runtime wraps a Java reference; transfer says who later releases
		/// javaReference.
		/// </summary>
		protected GOST3410PublicKeyParameterSetSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
