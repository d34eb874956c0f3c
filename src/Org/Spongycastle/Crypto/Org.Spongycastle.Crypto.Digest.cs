/*
 * Binds the Java Digest interface: getters for the algorithm name and digest size, update for a
 * single byte or for a slice of an array, doFinal into an output array at an offset, and reset.
 * IDigestInvoker sends C# calls to a Java digest through method IDs cached per instance, and its
 * n_ handlers serve Java calls on a managed digest. Each array argument is copied across and
 * written back after the call. That is what carries doFinal's output to the caller. Calls are
 * expected in the order update, then doFinal, with reset at any point; this binding passes them on
 * in whatever order they are made.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']"
	[Register ("org/spongycastle/crypto/Digest", "", "Org.Spongycastle.Crypto.IDigestInvoker")]
	public interface IDigest : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='getAlgorithmName' and count(parameter)=0]"
		string AlgorithmName {
			// getAlgorithmName returns a Java String, exposed as a read-only C# string.
			[Register ("getAlgorithmName", "()Ljava/lang/String;", "GetGetAlgorithmNameHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: java.lang.String

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='getDigestSize' and count(parameter)=0]"
		int DigestSize {
			// getDigestSize returns a Java int, exposed as the read-only DigestSize property.
			[Register ("getDigestSize", "()I", "GetGetDigestSizeHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")] get;
		} // JSignatureInfo retType: int

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='doFinal' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("doFinal", "([BI)I", "GetDoFinal_arrayBIHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		int DoFinal (byte[] p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		void Reset ();

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='update' and count(parameter)=1 and parameter[1][@type='byte']]"
		[Register ("update", "(B)V", "GetUpdate_BHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		void Update (sbyte p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Digest']/method[@name='update' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("update", "([BII)V", "GetUpdate_arrayBIIHandler:Org.Spongycastle.Crypto.IDigestInvoker, Binding.Rennotro.Droid")]
		void Update (byte[] p0, int p1, int p2);

	}

	/// <summary>
	/// Invoker that forwards all six Digest members to a wrapped Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Digest", DoNotGenerateAcw=true)]
	internal class IDigestInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.IDigest {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/Digest", typeof (IDigestInvoker));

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

		/// <summary>
		/// Global reference to the digest object's class, used by every method ID lookup.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.IDigest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose objects are not Digest instances, throwing InvalidCastException
		/// naming both classes.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.Digest"));
			return handle;
		}

		/// <summary>
		/// Deletes class_ref once, marking it with IntPtr.Zero, then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Turns the local class reference into a global one and deletes the local one.
		/// </summary>
		public IDigestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for getAlgorithmName.
		/// </summary>
		static Delegate cb_getAlgorithmName;
#pragma warning disable 0169
		static Delegate GetGetAlgorithmNameHandler ()
		{
			if (cb_getAlgorithmName == null)
				cb_getAlgorithmName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlgorithmName);
			return cb_getAlgorithmName;
		}

		/// <summary>
		/// Java-to-managed path for the name getter. The managed string goes back as a new Java
		/// String.
		/// </summary>
		static IntPtr n_GetAlgorithmName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the characters, so Java gets its own String object.
			return JNIEnv.NewString (__this.AlgorithmName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getAlgorithmName.
		/// </summary>
		IntPtr id_getAlgorithmName;
		/// <summary>
		/// Each read fetches the name from Java and copies it into a new C# string.
		/// </summary>
		public unsafe string AlgorithmName {
			get {
				if (id_getAlgorithmName == IntPtr.Zero)
					id_getAlgorithmName = JNIEnv.GetMethodID (class_ref, "getAlgorithmName", "()Ljava/lang/String;");
				// The Java String's local reference is released once it has been converted.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAlgorithmName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static delegate for getDigestSize. Its Java-to-managed handler returns the managed int
		/// as it is.
		/// </summary>
		static Delegate cb_getDigestSize;
#pragma warning disable 0169
		static Delegate GetGetDigestSizeHandler ()
		{
			if (cb_getDigestSize == null)
				cb_getDigestSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDigestSize);
			return cb_getDigestSize;
		}

		static int n_GetDigestSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DigestSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getDigestSize. Each read of DigestSize is a fresh Java call.
		/// </summary>
		IntPtr id_getDigestSize;
		public unsafe int DigestSize {
			get {
				if (id_getDigestSize == IntPtr.Zero)
					id_getDigestSize = JNIEnv.GetMethodID (class_ref, "getDigestSize", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getDigestSize);
			}
		}

		/// <summary>
		/// Delegate for doFinal, signature "([BI)I": output array and offset, returning an int.
		/// </summary>
		static Delegate cb_doFinal_arrayBI;
#pragma warning disable 0169
		static Delegate GetDoFinal_arrayBIHandler ()
		{
			if (cb_doFinal_arrayBI == null)
				cb_doFinal_arrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_DoFinal_arrayBI);
			return cb_doFinal_arrayBI;
		}

		/// <summary>
		/// Java-to-managed path for doFinal. The Java output array is copied in, the managed digest
		/// writes into it, and the array is copied back.
		/// </summary>
		static int n_DoFinal_arrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Spongycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			int __ret = __this.DoFinal (p0, p1);
			// Without this write-back, a managed digest's output would never reach the Java
			// caller's array.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for doFinal, cached per instance.
		/// </summary>
		IntPtr id_doFinal_arrayBI;
		/// <summary>
		/// Runs doFinal on the Java digest into p0 at offset p1. For example, p0 of 64 bytes with
		/// p1 = 0 is copied to a 64-byte Java array, and whatever Java writes from position 0 on is
		/// copied back into p0.
		/// </summary>
		public unsafe int DoFinal (byte[] p0, int p1)
		{
			if (id_doFinal_arrayBI == IntPtr.Zero)
				id_doFinal_arrayBI = JNIEnv.GetMethodID (class_ref, "doFinal", "([BI)I");
			// The Java copy is created before the try, so finally always restores and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallIntMethod (Handle, id_doFinal_arrayBI, __args);
			} finally {
				// Copies the digest output back over p0 and frees the Java copy, only when p0 was
				// supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Static delegate for reset, with a handler that just calls the managed Reset.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Spongycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for reset. The call has no arguments and returns nothing.
		/// </summary>
		IntPtr id_reset;
		public unsafe void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			JNIEnv.CallVoidMethod (Handle, id_reset);
		}

		/// <summary>
		/// Delegate for the single-byte update, signature "(B)V".
		/// </summary>
		static Delegate cb_update_B;
#pragma warning disable 0169
		static Delegate GetUpdate_BHandler ()
		{
			if (cb_update_B == null)
				cb_update_B = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, sbyte>) n_Update_B);
			return cb_update_B;
		}

		/// <summary>
		/// Java-to-managed path for the single-byte update. The Java byte arrives as sbyte with its
		/// bits unchanged.
		/// </summary>
		static void n_Update_B (IntPtr jnienv, IntPtr native__this, sbyte p0)
		{
			global::Org.Spongycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for update(byte), kept apart from the array overload because the two
		/// signatures differ.
		/// </summary>
		IntPtr id_update_B;
		/// <summary>
		/// Java bytes are signed, hence sbyte. A data byte 0xFF is passed as (sbyte)-1 and Java
		/// sees -1, the same bit pattern.
		/// </summary>
		public unsafe void Update (sbyte p0)
		{
			if (id_update_B == IntPtr.Zero)
				id_update_B = JNIEnv.GetMethodID (class_ref, "update", "(B)V");
			JValue* __args = stackalloc JValue [1];
			// The sbyte goes into the JValue as a JNI byte with no conversion of its value.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_update_B, __args);
		}

		/// <summary>
		/// Delegate for the slice update, signature "([BII)V": array, offset, length.
		/// </summary>
		static Delegate cb_update_arrayBII;
#pragma warning disable 0169
		static Delegate GetUpdate_arrayBIIHandler ()
		{
			if (cb_update_arrayBII == null)
				cb_update_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Update_arrayBII);
			return cb_update_arrayBII;
		}

		/// <summary>
		/// Java-to-managed path for the slice update. The whole Java array is copied, even when
		/// only part of it is hashed.
		/// </summary>
		static void n_Update_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Org.Spongycastle.Crypto.IDigest __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.IDigest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Update (p0, p1, p2);
			// The array is written back after the call, so any change the managed digest made to
			// the input is kept.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for update with an array slice, cached per instance.
		/// </summary>
		IntPtr id_update_arrayBII;
		/// <summary>
		/// Feeds a slice of p0 to the Java digest. For example, p1 = 4 and p2 = 10 asks Java to
		/// hash bytes 4 through 13, but all of p0 is copied across and back.
		/// </summary>
		public unsafe void Update (byte[] p0, int p1, int p2)
		{
			if (id_update_arrayBII == IntPtr.Zero)
				id_update_arrayBII = JNIEnv.GetMethodID (class_ref, "update", "([BII)V");
			// The Java copy exists before the try, so finally always restores and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod (Handle, id_update_arrayBII, __args);
			} finally {
				// Copies the Java array back over p0 and frees it, when p0 was supplied.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
