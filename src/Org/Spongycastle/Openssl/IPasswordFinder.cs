/*
 * Binds the Java password finder interface, which returns a password as a char array. The invoker
 * calls getPassword on the wrapped Java object and copies the result into a managed char array.
 * n_GetPassword copies a managed implementation's array into a new Java char array.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PasswordFinder", "", "Org.Spongycastle.Openssl.IPasswordFinderInvoker")]
	public partial interface IPasswordFinder : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("getPassword", "()[C", "GetGetPasswordHandler:Org.Spongycastle.Openssl.IPasswordFinderInvoker, Binding.Rennotro.Droid")]
		unsafe char[] GetPassword ();

	}

	/// <summary>
	/// Invoker for Java password finder objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/openssl/PasswordFinder", DoNotGenerateAcw=true)]
	internal class IPasswordFinderInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Openssl.IPasswordFinder {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/openssl/PasswordFinder", typeof (IPasswordFinderInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::Org.Spongycastle.Openssl.IPasswordFinder GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPasswordFinder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.openssl.PasswordFinder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPasswordFinderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class is held globally so the getPassword ID can be resolved later.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for getPassword calls from Java.
		/// </summary>
		static Delegate cb_getPassword;
#pragma warning disable 0169
		static Delegate GetGetPasswordHandler ()
		{
			if (cb_getPassword == null)
				cb_getPassword = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPassword);
			return cb_getPassword;
		}

		/// <summary>
		/// Java-to-managed path, with the this-handle borrowed.
		/// </summary>
		static IntPtr n_GetPassword (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Openssl.IPasswordFinder __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPasswordFinder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed characters are copied into a new Java char array for the caller.
			return JNIEnv.NewArray (__this.GetPassword ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance ID for getPassword, set on the first call.
		/// </summary>
		IntPtr id_getPassword;
		public unsafe char[] GetPassword ()
		{
			if (id_getPassword == IntPtr.Zero)
				id_getPassword = JNIEnv.GetMethodID (class_ref, "getPassword", "()[C");
			// GetArray with element type char copies the Java chars into a new managed array and
			// frees the local reference.
			return (char[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getPassword), JniHandleOwnership.TransferLocalRef, typeof (char));
		}
	}
}
