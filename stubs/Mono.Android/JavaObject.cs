// Stand-in for Xamarin.Android's Mono.Android on a desktop JVM: Java.Lang.Object and
// Java.Lang.Throwable own a global reference to their Java object; GetObject finds the managed
// peer type from the object's Java class and its superclasses through the [Register] names of the
// loaded assemblies.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			SetHandle (Peers.CreateManagedPeer (this), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Object ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peers.TakeGlobal (value, transfer);
			Peers.BindPending (this);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// Releasing the global reference happens in this method, so an override that does not call
		/// base keeps it. In Mono.Android, Dispose (bool) has an empty body and Dispose () releases
		/// the peer itself.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			Peers.Forget (this);
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Peers.JavaToString (handle);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target) =>
			Peers.GetObject (handle, transfer, target);

		internal static string JavaNameOf (Type type) => Peers.JavaNameOf (type);

		internal static IntPtr CreateImplementorProxy (string monoClassName) => Peers.CreateImplementorProxy (monoClassName);
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		/// <summary>
		/// InnerException of a Throwable built here stays null. Mono.Android's constructor passes
		/// the peer of the Java cause to System.Exception as the inner exception.
		/// </summary>
		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		~Throwable ()
		{
			Dispose (false);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle, JniObjectReferenceType.Global);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Throwable);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = Peers.TakeGlobal (value, transfer);
		}

		public override string Message {
			get {
				if (handle == IntPtr.Zero)
					return base.Message;
				IntPtr id = JNIEnv.GetMethodID ("java/lang/Throwable", "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id), JniHandleOwnership.TransferLocalRef);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>
		/// As in Object, the reference is released here, while Mono.Android's Dispose (bool) has an
		/// empty body.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		public override string ToString () => handle == IntPtr.Zero ? base.ToString () : Peers.JavaToString (handle);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable {
		protected Exception (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception {
		protected RuntimeException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable {
		protected Error (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error {
		protected NoClassDefFoundError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException {
		protected IllegalArgumentException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException {
		protected IllegalStateException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("java/lang/NullPointerException", DoNotGenerateAcw = true)]
	public class NullPointerException : RuntimeException {
		protected NullPointerException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.IO {
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception {
		protected IOException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Java.Security {
	[Register ("java/security/GeneralSecurityException", DoNotGenerateAcw = true)]
	public class GeneralSecurityException : Java.Lang.Exception {
		protected GeneralSecurityException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
