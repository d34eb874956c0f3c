/*
 * Wraps an existing Java org.spongycastle.cms.RecipientInformationStore object as a managed peer
 * so it can be passed through the Android binding layer; it declares no methods beyond JNI peer
 * plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.spongycastle.cms']/class[@name='RecipientInformationStore']"
	[global::Android.Runtime.Register ("org/spongycastle/cms/RecipientInformationStore", DoNotGenerateAcw=true)]
	public class RecipientInformationStore : global::Java.Lang.Object {

		/// <summary>
		/// Built once for the type and shared by all instances; it resolves the Java class and
		/// serves every JNI member lookup for this binding.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/RecipientInformationStore", typeof (RecipientInformationStore));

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

		protected RecipientInformationStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
