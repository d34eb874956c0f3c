/*
 * Binds the Java class org/spongycastle/util/io/pem/PemWriter as a subclass of Java.IO.Writer, so
 * a wrapped instance is also usable wherever a managed java.io.Writer peer is expected.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Util.IO.Pem {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.util.io.pem']/class[@name='PemWriter']"
	[global::Android.Runtime.Register ("org/spongycastle/util/io/pem/PemWriter", DoNotGenerateAcw=true)]
	public class PemWriter : global::Java.IO.Writer {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/util/io/pem/PemWriter", typeof (PemWriter));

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
		/// The base Writer constructor stores javaReference, and transfer fixes who owns that
		/// reference afterwards.
		/// </summary>
		protected PemWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
