/*
 * Binds the Java PEM decryptor interface, whose one method takes two byte arrays and returns a
 * byte array. The invoker copies both managed arrays into Java arrays and calls the wrapped
 * object. It then copies the Java arrays back, so any change Java made is visible to the managed
 * caller.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Openssl {
	[global::Android.Runtime.RegisterAttribute ("org/spongycastle/openssl/PEMDecryptor", "", "Org.Spongycastle.Openssl.IPEMDecryptorInvoker")]
	public partial interface IPEMDecryptor : IJavaObject, IDisposable {

		//
		// Methods
		//
		[global::Android.Runtime.Register ("decrypt", "([B[B)[B", "GetDecrypt_arrayBarrayBHandler:Org.Spongycastle.Openssl.IPEMDecryptorInvoker, Binding.Rennotro.Droid")]
		unsafe byte[] Decrypt (byte[] p0, byte[] p1);

	}

	/// <summary>
	/// Invoker for Java PEM decryptor objects.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/openssl/PEMDecryptor", DoNotGenerateAcw=true)]
	internal class IPEMDecryptorInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Openssl.IPEMDecryptor {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/openssl/PEMDecryptor", typeof (IPEMDecryptorInvoker));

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

		public static new global::Org.Spongycastle.Openssl.IPEMDecryptor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMDecryptor> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.openssl.PEMDecryptor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPEMDecryptorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_decrypt_arrayBarrayB;
#pragma warning disable 0169
		static Delegate GetDecrypt_arrayBarrayBHandler ()
		{
			if (cb_decrypt_arrayBarrayB == null)
				cb_decrypt_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Decrypt_arrayBarrayB);
			return cb_decrypt_arrayBarrayB;
		}

		/// <summary>
		/// Reverse path: Java calls a managed decryptor with two Java byte arrays.
		/// </summary>
		static IntPtr n_Decrypt_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Openssl.IPEMDecryptor __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Openssl.IPEMDecryptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java array is copied into a new managed array, and the Java reference stays
			// owned by Java.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] __ret = __this.Decrypt (p0, p1);
			// After the managed call, the managed arrays are copied back into the Java arrays so
			// in-place edits reach the Java caller.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The result is copied into a new Java array for Java.
			return JNIEnv.NewArray (__ret);
		}
#pragma warning restore 0169

		IntPtr id_decrypt_arrayBarrayB;
		public unsafe byte[] Decrypt (byte[] p0, byte[] p1)
		{
			if (id_decrypt_arrayBarrayB == IntPtr.Zero)
				id_decrypt_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "decrypt", "([B[B)[B");
			// Each managed array is copied into a new Java array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The result bytes are copied into a new managed array, and their reference is
				// freed.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_decrypt_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Runs even when the call throws. A non-null array gets Java-side changes copied
				// back and its local reference deleted; for a 16-byte p0, all 16 bytes are copied
				// back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
