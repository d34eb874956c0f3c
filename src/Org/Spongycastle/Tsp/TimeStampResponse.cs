/*
 * Wraps Java objects of class org/spongycastle/tsp/TimeStampResponse in a managed type that holds
 * only the JNI peer plumbing, with the Java class name and managed type kept in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.tsp']/class[@name='TimeStampResponse']"
	[global::Android.Runtime.Register ("org/spongycastle/tsp/TimeStampResponse", DoNotGenerateAcw=true)]
	public class TimeStampResponse : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/TimeStampResponse", typeof (TimeStampResponse));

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
		/// Used when a TimeStampResponse handle reaches managed code; the base class stores
		/// javaReference and applies transfer to it.
		/// </summary>
		protected TimeStampResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
