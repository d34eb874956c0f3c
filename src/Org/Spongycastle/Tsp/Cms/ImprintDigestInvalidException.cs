/*
 * Wraps a Java exception that carries a time-stamp token alongside its message, so .NET code can
 * construct, throw, catch and inspect it through JNI. The constructor builds the Java exception
 * from a message string and a token handle. The TimeStampToken property calls the Java getter, and
 * its cached handler also lets a managed subclass override the getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Tsp.Cms {
	[global::Android.Runtime.Register ("org/spongycastle/tsp/cms/ImprintDigestInvalidException", DoNotGenerateAcw=true)]
	public class ImprintDigestInvalidException : global::Java.Lang.Exception {
		/// <summary>
		/// Holds the JNI callback delegate for getTimeStampToken once GetGetTimeStampTokenHandler
		/// has created it.
		/// </summary>
		static Delegate cb_getTimeStampToken;

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/tsp/cms/ImprintDigestInvalidException", typeof (ImprintDigestInvalidException));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected ImprintDigestInvalidException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lorg/spongycastle/tsp/TimeStampToken;)V", "")]
		public unsafe ImprintDigestInvalidException (string message, global::Org.Spongycastle.Tsp.TimeStampToken token) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle is already attached.
			if (Handle != IntPtr.Zero)
				return;
			// The message becomes a Java string local reference that is deleted in finally; the
			// token is passed by its existing handle and kept alive until construction finishes.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue ((token == null) ? IntPtr.Zero : token.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lorg/spongycastle/tsp/TimeStampToken;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lorg/spongycastle/tsp/TimeStampToken;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
				GC.KeepAlive (token);
			}
		}

		static Delegate GetGetTimeStampTokenHandler ()
		{
			if (cb_getTimeStampToken == null)
				cb_getTimeStampToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeStampToken);
			return cb_getTimeStampToken;
		}

		static IntPtr n_GetTimeStampToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Tsp.Cms.ImprintDigestInvalidException __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.Cms.ImprintDigestInvalidException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference to the token, so Java receives an
			// object that stays valid after this callback returns.
			return JNIEnv.ToLocalJniHandle (__this.TimeStampToken);
		}

		public virtual unsafe global::Org.Spongycastle.Tsp.TimeStampToken TimeStampToken {
			[global::Android.Runtime.Register ("getTimeStampToken", "()Lorg/spongycastle/tsp/TimeStampToken;", "GetGetTimeStampTokenHandler")]
			get {
				const string __id = "getTimeStampToken.()Lorg/spongycastle/tsp/TimeStampToken;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Tsp.TimeStampToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
