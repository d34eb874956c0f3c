/*
 * Gives org/spongycastle/tsp/cms/CMSTimeStampedData a managed peer type; no Java methods are
 * bound, so a value of it only carries the Java reference across to other bindings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp.Cms {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.tsp.cms']/class[@name='CMSTimeStampedData']"
	[global::Android.Runtime.Register ("org/spongycastle/tsp/cms/CMSTimeStampedData", DoNotGenerateAcw=true)]
	public class CMSTimeStampedData : global::Java.Lang.Object {

		/// <summary>
		/// Created once per type; class_ref and ThresholdClass both read the Java class handle from
		/// this table.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/cms/CMSTimeStampedData", typeof (CMSTimeStampedData));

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

		protected CMSTimeStampedData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
