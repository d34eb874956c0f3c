/*
 * Makes the Java class org/spongycastle/pkcs/PKCS10CertificationRequest usable from managed code
 * as a peer type with no bound members, so it is mainly a typed holder for a JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Pkcs {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.pkcs']/class[@name='PKCS10CertificationRequest']"
	[global::Android.Runtime.Register ("org/spongycastle/pkcs/PKCS10CertificationRequest", DoNotGenerateAcw=true)]
	public class PKCS10CertificationRequest : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/pkcs/PKCS10CertificationRequest", typeof (PKCS10CertificationRequest));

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
		/// The runtime calls this to wrap a Java object of this class; transfer decides whether the
		/// wrapper takes over the local or global reference or only borrows it.
		/// </summary>
		protected PKCS10CertificationRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
