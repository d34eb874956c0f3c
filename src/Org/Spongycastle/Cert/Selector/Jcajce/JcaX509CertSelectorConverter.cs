/*
 * Gives a Java class a managed wrapper type that can only attach to Java objects that already
 * exist. Every handle and threshold getter reads the one static peer table, so that table ties
 * this type to its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cert.Selector.Jcajce {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cert.selector.jcajce']/class[@name='JcaX509CertSelectorConverter']"
	[global::Android.Runtime.Register ("org/spongycastle/cert/selector/jcajce/JcaX509CertSelectorConverter", DoNotGenerateAcw=true)]
	public class JcaX509CertSelectorConverter : global::Java.Lang.Object {

		/// <summary>
		/// Built once when the class initializes. It names the same Java class as the Register
		/// attribute above, and the getters below read through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cert/selector/jcajce/JcaX509CertSelectorConverter", typeof (JcaX509CertSelectorConverter));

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

		protected JcaX509CertSelectorConverter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
