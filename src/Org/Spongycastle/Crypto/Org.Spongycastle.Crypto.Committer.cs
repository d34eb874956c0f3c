/*
 * Binds the Java Committer interface: commit takes a byte array and returns a Commitment, and
 * isRevealed checks a Commitment against a byte array and returns a boolean. ICommitterInvoker
 * forwards both from C# to a Java object through method IDs looked up on its class. Its n_
 * handlers forward Java calls to a managed committer. In both directions the byte array argument
 * is copied over and written back after the call.
 */
using System;
using Android.Runtime;

namespace Org.Spongycastle.Crypto {

	// Metadata.xml XPath interface reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Committer']"
	[Register ("org/spongycastle/crypto/Committer", "", "Org.Spongycastle.Crypto.ICommitterInvoker")]
	public interface ICommitter : global::Android.Runtime.IJavaObject, IDisposable {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Committer']/method[@name='commit' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("commit", "([B)Lorg/spongycastle/crypto/Commitment;", "GetCommit_arrayBHandler:Org.Spongycastle.Crypto.ICommitterInvoker, Binding.Rennotro.Droid")]
		global::Org.Spongycastle.Crypto.Commitment Commit (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.spongycastle.crypto']/interface[@name='Committer']/method[@name='isRevealed' and count(parameter)=2 and parameter[1][@type='org.spongycastle.crypto.Commitment'] and parameter[2][@type='byte[]']]"
		[Register ("isRevealed", "(Lorg/spongycastle/crypto/Commitment;[B)Z", "GetIsRevealed_Lorg_spongycastle_crypto_Commitment_arrayBHandler:Org.Spongycastle.Crypto.ICommitterInvoker, Binding.Rennotro.Droid")]
		bool IsRevealed (global::Org.Spongycastle.Crypto.Commitment p0, byte[] p1);

	}

	/// <summary>
	/// Invoker that forwards commit and isRevealed to a Java Committer.
	/// </summary>
	[global::Android.Runtime.Register ("org/spongycastle/crypto/Committer", DoNotGenerateAcw=true)]
	internal class ICommitterInvoker : global::Java.Lang.Object, global::Org.Spongycastle.Crypto.ICommitter {

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("org/spongycastle/crypto/Committer", typeof (ICommitterInvoker));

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
		/// Global reference to the committer's own class, released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new global::Org.Spongycastle.Crypto.ICommitter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICommitter> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for handles that are not Committer objects, before the base
		/// keeps the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.spongycastle.crypto.Committer"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference once, zeroing it, and then disposes the base.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Stores a global class reference for later method lookups and deletes the local one.
		/// </summary>
		public ICommitterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate for commit, signature "([B)Lorg/spongycastle/crypto/Commitment;".
		/// </summary>
		static Delegate cb_commit_arrayB;
#pragma warning disable 0169
		static Delegate GetCommit_arrayBHandler ()
		{
			if (cb_commit_arrayB == null)
				cb_commit_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Commit_arrayB);
			return cb_commit_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for commit. The message bytes are copied into a managed array for
		/// the managed Commit call.
		/// </summary>
		static IntPtr n_Commit_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Spongycastle.Crypto.ICommitter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICommitter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Write-back runs only after Commit returns, so an exception leaves the Java array
			// unchanged.
			global::Org.Spongycastle.Crypto.Commitment __ret = __this.Commit (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The Commitment result goes back as a local reference that Java takes over.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for commit, resolved once.
		/// </summary>
		IntPtr id_commit_arrayB;
		/// <summary>
		/// Calls commit on the Java object with a Java copy of p0. The Commitment wrapper that
		/// comes back owns the returned local reference.
		/// </summary>
		public unsafe global::Org.Spongycastle.Crypto.Commitment Commit (byte[] p0)
		{
			if (id_commit_arrayB == IntPtr.Zero)
				id_commit_arrayB = JNIEnv.GetMethodID (class_ref, "commit", "([B)Lorg/spongycastle/crypto/Commitment;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Commitment> (JNIEnv.CallObjectMethod (Handle, id_commit_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegate for isRevealed, signature "(Lorg/spongycastle/crypto/Commitment;[B)Z".
		/// </summary>
		static Delegate cb_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB;
#pragma warning disable 0169
		static Delegate GetIsRevealed_Lorg_spongycastle_crypto_Commitment_arrayBHandler ()
		{
			if (cb_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB == null)
				cb_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsRevealed_Lorg_spongycastle_crypto_Commitment_arrayB);
			return cb_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB;
		}

		/// <summary>
		/// Java-to-managed path for isRevealed. The Commitment is wrapped from a borrowed handle
		/// and the bytes are copied into a managed array.
		/// </summary>
		static bool n_IsRevealed_Lorg_spongycastle_crypto_Commitment_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Spongycastle.Crypto.ICommitter __this = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.ICommitter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Spongycastle.Crypto.Commitment p0 = global::Java.Lang.Object.GetObject<global::Org.Spongycastle.Crypto.Commitment> (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.IsRevealed (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The bool is returned to Java after the byte array has been written back.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isRevealed.
		/// </summary>
		IntPtr id_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB;
		/// <summary>
		/// Calls isRevealed on the Java object. It returns Java's boolean, and the byte array is
		/// still copied back in finally.
		/// </summary>
		public unsafe bool IsRevealed (global::Org.Spongycastle.Crypto.Commitment p0, byte[] p1)
		{
			if (id_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB == IntPtr.Zero)
				id_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB = JNIEnv.GetMethodID (class_ref, "isRevealed", "(Lorg/spongycastle/crypto/Commitment;[B)Z");
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				// Commitment is a bound class, so its handle is read through Java.Lang.Object. A
				// null commitment is passed as Java null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (native_p1);
				// CallBooleanMethod matches the "Z" return type of the signature.
				return JNIEnv.CallBooleanMethod (Handle, id_isRevealed_Lorg_spongycastle_crypto_Commitment_arrayB, __args);
			} finally {
				// Only a supplied p1 is copied back and freed.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
