/*
 * Peer type for the Java Time class in the x509 package, with only registration and JNI lookup
 * members and no time values exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Asn1.X509 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.asn1.x509']/class[@name='Time']"
	[global::Android.Runtime.Register ("org/spongycastle/asn1/x509/Time", DoNotGenerateAcw=true)]
	public class Time : global::Java.Lang.Object {

		/// <summary>
		/// Static lookup table, keyed on the Java class path and shared by all instances.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/asn1/x509/Time", typeof (Time));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in that table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a live Java reference; transfer decides ownership.
		/// </summary>
		protected Time (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
