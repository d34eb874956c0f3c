/*
 * Exposes the Java exception net/sqlcipher/StaleDataException as a managed
 * Java.Lang.RuntimeException subclass. One constructor wraps an existing Java handle, and two
 * create a new Java instance, with or without a description passed to the Java constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;



namespace Net.Sqlcipher
{
	[global::Android.Runtime.Register ("net/sqlcipher/StaleDataException", DoNotGenerateAcw=true)]
	public class StaleDataException : global::Java.Lang.RuntimeException
	{
		/// <summary>
		/// Static peer table binding this type to its Java class; the class handle and both
		/// threshold properties are read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/StaleDataException", typeof (StaleDataException));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java exception already exists and only a managed wrapper is needed.
		/// </summary>
		protected StaleDataException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe StaleDataException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe StaleDataException (string description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			// The description is converted to a Java string whose local reference must be freed
			// after use.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The new object's local reference is taken over by this instance through
				// TransferLocalRef.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Frees the Java string's local reference on both success and failure.
				JNIEnv.DeleteLocalRef (native_description);
			}
		}
	}
}
