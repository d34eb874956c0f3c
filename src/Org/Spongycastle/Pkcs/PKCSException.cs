/*
 * Wraps the Java exception class org/spongycastle/pkcs/PKCSException as a managed exception type
 * that derives from Java.Lang.Exception. One public constructor creates the Java exception from a
 * message. The other also attaches a cause Throwable. Both constructors build the Java string and
 * constructor arguments, create the Java object through the shared _members table, and then
 * release the temporary string reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Spongycastle.Pkcs {
	[global::Android.Runtime.Register ("org/spongycastle/pkcs/PKCSException", DoNotGenerateAcw=true)]
	public class PKCSException : global::Java.Lang.Exception {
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

		protected PKCSException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PKCSException (string msg) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer already exists, no new Java exception is created.
			if (Handle != IntPtr.Zero)
				return;

			// The message becomes a JNI local reference that must be deleted later. The finally
			// block deletes it even if creating the Java object throws.
			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_msg);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public unsafe PKCSException (string msg, global::Java.Lang.Throwable cause) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_msg = JNIEnv.NewString (msg);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_msg);
				// A null cause is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : cause.Handle);

				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_msg);
				// Keeps the cause's wrapper alive until the Java constructor has read its handle.
				GC.KeepAlive (cause);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed exception type for the handle and constructor
		/// lookups above.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("org/spongycastle/pkcs/PKCSException", typeof (PKCSException));
	}
}
