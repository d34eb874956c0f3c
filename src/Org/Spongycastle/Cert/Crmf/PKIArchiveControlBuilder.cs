/*
 * Managed handle type for Java PKIArchiveControlBuilder objects that declares only registration
 * and JNI class lookup, so none of the builder's Java methods can be called from here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert.Crmf {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.crmf']/class[@name='PKIArchiveControlBuilder']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/crmf/PKIArchiveControlBuilder", DoNotGenerateAcw=true)]
	public class PKIArchiveControlBuilder : global::Java.Lang.Object {

		/// <summary>
		/// Built once from the JNI class path and typeof(PKIArchiveControlBuilder), then shared by
		/// all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/crmf/PKIArchiveControlBuilder", typeof (PKIArchiveControlBuilder));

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
		/// Takes an existing Java reference and its ownership mode; no new Java object is made.
		/// </summary>
		protected PKIArchiveControlBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
