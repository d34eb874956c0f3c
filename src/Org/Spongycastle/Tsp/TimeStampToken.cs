/*
 * Managed peer for the Java class org/spongycastle/tsp/TimeStampToken; it binds no Java methods,
 * so it passes the Java object between other bindings as a typed handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.tsp']/class[@name='TimeStampToken']"
	[global::Android.Runtime.Register ("org/spongycastle/tsp/TimeStampToken", DoNotGenerateAcw=true)]
	public class TimeStampToken : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI name and managed type that JniPeerMembers, class_ref and ThresholdClass
		/// all resolve through.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/TimeStampToken", typeof (TimeStampToken));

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

		protected TimeStampToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
