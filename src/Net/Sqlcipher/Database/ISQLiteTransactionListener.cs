/*
 * Binds the Java listener interface net/sqlcipher/database/SQLiteTransactionListener, which has
 * three callbacks, OnBegin, OnCommit and OnRollback, none taking arguments or returning a value.
 * ISQLiteTransactionListenerInvoker wraps a Java object of that interface for managed callers and
 * forwards each call through JNI using method ids cached per instance. Its static n_ methods carry
 * calls from Java into a managed implementation, using delegates built once by the Get...Handler
 * methods that the Register attributes name.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Net.Sqlcipher.Database {

	/// <jni>net/sqlcipher/database/SQLiteTransactionListener</jni>
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	[Register ("net/sqlcipher/database/SQLiteTransactionListener", "", "Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker")]
	public interface ISQLiteTransactionListener : IJavaObject {
		/// <jni>onBegin</jni>
		[global::Android.Runtime.Register ("onBegin", "()V", "GetOnBeginHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, Binding.Rennotro.Droid")]
		void OnBegin ();

		/// <jni>onCommit</jni>
		[global::Android.Runtime.Register ("onCommit", "()V", "GetOnCommitHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, Binding.Rennotro.Droid")]
		void OnCommit ();

		/// <jni>onRollback</jni>
		[global::Android.Runtime.Register ("onRollback", "()V", "GetOnRollbackHandler:Net.Sqlcipher.Database.ISQLiteTransactionListenerInvoker, Binding.Rennotro.Droid")]
		void OnRollback ();
	}

	/// <summary>
	/// Wraps a Java listener object for managed callers; DoNotGenerateAcw means no Java-callable
	/// wrapper class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteTransactionListener", DoNotGenerateAcw=true)]
	internal class ISQLiteTransactionListenerInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.Database.ISQLiteTransactionListener {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; method ids are resolved against it.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// Interface class handle, used by Validate to reject handles that do not implement the
		/// listener.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Net.Sqlcipher.Database.ISQLiteTransactionListener GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteTransactionListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the object's actual Java class, before the base
		/// constructor can adopt a handle of the wrong type.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.database.SQLiteTransactionListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference and zeroes it, so a repeated Dispose does not delete
		/// it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class returned by GetObjectClass is a local reference, so it is promoted to a global
		/// reference before being kept, and the local one is freed.
		/// </summary>
		public ISQLiteTransactionListenerInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached in a static field so the delegate is built only on first request and is not
		/// collected while Java can still call it.
		/// </summary>
		static Delegate cb_onBegin;
#pragma warning disable 0169
		static Delegate GetOnBeginHandler ()
		{
			if (cb_onBegin == null)
				cb_onBegin = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBegin);
			return cb_onBegin;
		}

		/// <summary>
		/// Called from Java on a managed implementation; the receiver's reference stays owned by
		/// Java because of DoNotTransfer.
		/// </summary>
		static void n_OnBegin (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.ISQLiteTransactionListener __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteTransactionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnBegin ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first OnBegin call looks up the id; later calls reuse it.
		/// </summary>
		IntPtr id_onBegin;
		public unsafe void OnBegin ()
		{
			if (id_onBegin == IntPtr.Zero)
				id_onBegin = JNIEnv.GetMethodID (class_ref, "onBegin", "()V");
			// Java dispatches onBegin virtually on the wrapped object, so its own class's
			// implementation runs.
			JNIEnv.CallVoidMethod  (Handle, id_onBegin);
		}

		static Delegate cb_onCommit;
#pragma warning disable 0169
		static Delegate GetOnCommitHandler ()
		{
			if (cb_onCommit == null)
				cb_onCommit = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCommit);
			return cb_onCommit;
		}

		/// <summary>
		/// Same route as the begin callback, forwarding to OnCommit.
		/// </summary>
		static void n_OnCommit (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.ISQLiteTransactionListener __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteTransactionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCommit ();
		}
#pragma warning restore 0169

		IntPtr id_onCommit;
		public unsafe void OnCommit ()
		{
			if (id_onCommit == IntPtr.Zero)
				id_onCommit = JNIEnv.GetMethodID (class_ref, "onCommit", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onCommit);
		}

		static Delegate cb_onRollback;
#pragma warning disable 0169
		static Delegate GetOnRollbackHandler ()
		{
			if (cb_onRollback == null)
				cb_onRollback = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRollback);
			return cb_onRollback;
		}

		/// <summary>
		/// Same route again, forwarding to OnRollback.
		/// </summary>
		static void n_OnRollback (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.ISQLiteTransactionListener __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteTransactionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRollback ();
		}
#pragma warning restore 0169

		IntPtr id_onRollback;
		public unsafe void OnRollback ()
		{
			if (id_onRollback == IntPtr.Zero)
				id_onRollback = JNIEnv.GetMethodID (class_ref, "onRollback", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onRollback);
		}

		/// <summary>
		/// Peer members keyed by the listener interface's JNI name; java_class_ref reads the class
		/// handle from here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("net/sqlcipher/database/SQLiteTransactionListener", typeof (ISQLiteTransactionListenerInvoker));
	}

}
