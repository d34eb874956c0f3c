/*
 * Managed peer for a Java PKCS8Generator object; it binds no methods and only carries the Java
 * reference plus the class data the runtime needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Openssl {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.openssl']/class[@name='PKCS8Generator']"
	[global::Android.Runtime.Register ("org/spongycastle/openssl/PKCS8Generator", DoNotGenerateAcw=true)]
	public class PKCS8Generator : global::Java.Lang.Object {

		/// <summary>
		/// One static table per type, naming the Java class that class_ref and ThresholdClass
		/// resolve to.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/openssl/PKCS8Generator", typeof (PKCS8Generator));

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
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, from an existing Java reference.
		/// </summary>
		protected PKCS8Generator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
