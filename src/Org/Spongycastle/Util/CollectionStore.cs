/*
 * Peer type for the Java class org/spongycastle/util/CollectionStore; only the JNI registration
 * and peer members are defined here, so a value of it wraps a Java reference and exposes no Java
 * methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.util']/class[@name='CollectionStore']"
	[global::Android.Runtime.Register ("org/spongycastle/util/CollectionStore", DoNotGenerateAcw=true)]
	public class CollectionStore : global::Java.Lang.Object {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/util/CollectionStore", typeof (CollectionStore));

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
		/// Wraps an existing Java object; transfer says whether this wrapper now owns javaReference
		/// or only borrows it.
		/// </summary>
		protected CollectionStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
