/*
 * Managed peer for a Java CMSException subclass that can either wrap an existing Java exception
 * reference or create a new Java exception carrying a message string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Cms {
	[global::Android.Runtime.Register ("org/spongycastle/cms/CMSVerifierCertificateNotValidException", DoNotGenerateAcw=true)]
	public class CMSVerifierCertificateNotValidException : global::Org.Spongycastle.Cms.CMSException {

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

		protected CMSVerifierCertificateNotValidException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe CMSVerifierCertificateNotValidException (string msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a Java object, so only one Java exception
			// backs this instance.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a Java string local reference that is released in finally after
			// the constructor has used it, even if creation throws.
			IntPtr native_p0 = JNIEnv.NewString (msg);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// SetHandle must follow StartCreateInstance and precede FinishCreateInstance,
				// since finishing needs this peer bound to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/cms/CMSVerifierCertificateNotValidException", typeof (CMSVerifierCertificateNotValidException));
	}
}
