/*
 * Managed peer for a Java IOException subclass; it has no public constructor, so managed code only
 * meets it as a wrapper the runtime builds around an existing Java exception reference, and every
 * class and member lookup goes through the static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms
{
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSStreamException", DoNotGenerateAcw=true)]
	public class CMSStreamException : global::Java.IO.IOException {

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

		protected CMSStreamException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSStreamException", typeof (CMSStreamException));
	}
}
