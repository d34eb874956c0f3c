/*
 * Binds the Java callback interface net/sqlcipher/database/SQLiteDatabaseHook, whose two methods,
 * PreKey and PostKey, each receive an SQLiteDatabase. Managed code can implement
 * ISQLiteDatabaseHook directly; when a Java object of that interface has no managed peer,
 * ISQLiteDatabaseHookInvoker wraps it and forwards each call through JNI. In the other direction,
 * Java calls reach a managed implementation through the static n_ methods, whose delegates the
 * Get...Handler methods build once and hand to the runtime by the names given in the Register
 * attributes.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Net.Sqlcipher.Database {

	/// <summary>
	/// <para>See, <c>SQLiteDatabaseHook.preKey(SQLiteDatabase)</c> and <c>SQLiteDatabaseHook.postKey(SQLiteDatabase)</c>.</para>
	/// </summary>
	/// <java-name>net/sqlcipher/database/SQLiteDatabaseHook</java-name>
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	[Register ("net/sqlcipher/database/SQLiteDatabaseHook", "", "Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker")]
	public interface ISQLiteDatabaseHook : IJavaObject {
		/// <summary>
		/// <para>Invoked after encryption configuration has been applied but before any other cipher initialization is performed. Some settings such as the <c>net.sqlcipher.database.SQLiteDatabase#KEY_PER_FIELD cipher key-per-field encrypt} must be configured within this method before any other cipher settings are set.</para><para><para>net.sqlcipher.database.SQLiteException</para> - if some exception occurs </para>
		/// </summary>
		/// <java-name>postKey</java-name>
		[global::Android.Runtime.Register ("postKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetPostKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker, Binding.Rennotro.Droid")]
		void PostKey (global::Net.Sqlcipher.Database.SQLiteDatabase p0);

		/// <summary>
		/// <para>Invoked immediately before applying encryption; this allows initialization of specific cipher configuration scenarios where the default initialization is not sufficient. For example, some database may require a custm page size. If the cipher settings С are changed after the encryption is applied (after key inialization), it not cause database corruption, but the new settings will have no effect. This may cause database not to open due to miss match between cipher configuration and encrypted content.</para><para><para>net.sqlcipher.database.SQLiteException</para> - if some error occurs. </para>
		/// </summary>
		/// <java-name>preKey</java-name>
		[global::Android.Runtime.Register ("preKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V", "GetPreKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler:Net.Sqlcipher.Database.ISQLiteDatabaseHookInvoker, Binding.Rennotro.Droid")]
		void PreKey (global::Net.Sqlcipher.Database.SQLiteDatabase p0);
	}

	/// <summary>
	/// Wraps a Java object that implements the hook interface; DoNotGenerateAcw means no
	/// Java-callable wrapper class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDatabaseHook", DoNotGenerateAcw=true)]
	internal class ISQLiteDatabaseHookInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.Database.ISQLiteDatabaseHook {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class rather than the interface;
		/// every method id is looked up against it, and it stays valid until Dispose deletes it.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// Handle of the interface class itself, read only by Validate to check that a handle
		/// really implements the interface.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class held in class_ref, unlike java_class_ref, which is
		/// the interface.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides Java.Lang.Object.GetObject so the result comes back typed as the hook interface;
		/// the transfer flag decides whether the caller's reference is taken over.
		/// </summary>
		public static new global::Net.Sqlcipher.Database.ISQLiteDatabaseHook GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteDatabaseHook> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, before the handle is adopted. A handle of
		/// the wrong Java type therefore throws InvalidCastException naming its real class instead
		/// of producing a broken wrapper.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.database.SQLiteDatabaseHook"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field makes a second Dispose skip the delete rather than free the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISQLiteDatabaseHookInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame, so it is promoted to a global one for storage and the local is released at
			// once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on first request and kept in a static field, so the same delegate is reused and
		/// stays reachable while Java holds its entry point.
		/// </summary>
		static Delegate cb_postKey_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetPostKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_postKey_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_postKey_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PostKey_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_postKey_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// Entry point for a Java call to postKey on an object whose implementation is managed: it
		/// finds the managed peers of the receiver and the database argument, then forwards the
		/// call.
		/// </summary>
		static void n_PostKey_Lnet_sqlcipher_database_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves both references owned by the Java caller, so nothing is deleted
			// here.
			global::Net.Sqlcipher.Database.ISQLiteDatabaseHook __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteDatabaseHook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PostKey (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method id cached per invoker on first use; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_postKey_Lnet_sqlcipher_database_SQLiteDatabase_;
		public unsafe void PostKey (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_postKey_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_postKey_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "postKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V");
			JValue* __args = stackalloc JValue [1];
			// A null database reaches Java as a null reference (IntPtr.Zero) instead of failing on
			// the cast.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_postKey_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
		}

		static Delegate cb_preKey_Lnet_sqlcipher_database_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetPreKey_Lnet_sqlcipher_database_SQLiteDatabase_Handler ()
		{
			if (cb_preKey_Lnet_sqlcipher_database_SQLiteDatabase_ == null)
				cb_preKey_Lnet_sqlcipher_database_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PreKey_Lnet_sqlcipher_database_SQLiteDatabase_);
			return cb_preKey_Lnet_sqlcipher_database_SQLiteDatabase_;
		}

		/// <summary>
		/// Same path as the postKey entry point, but forwards to PreKey.
		/// </summary>
		static void n_PreKey_Lnet_sqlcipher_database_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.Database.ISQLiteDatabaseHook __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteDatabaseHook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PreKey (p0);
		}
#pragma warning restore 0169

		IntPtr id_preKey_Lnet_sqlcipher_database_SQLiteDatabase_;
		/// <summary>
		/// Differs from PostKey only in the Java method name looked up and called.
		/// </summary>
		public unsafe void PreKey (global::Net.Sqlcipher.Database.SQLiteDatabase p0)
		{
			if (id_preKey_Lnet_sqlcipher_database_SQLiteDatabase_ == IntPtr.Zero)
				id_preKey_Lnet_sqlcipher_database_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "preKey", "(Lnet/sqlcipher/database/SQLiteDatabase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_preKey_Lnet_sqlcipher_database_SQLiteDatabase_, __args);
		}

		/// <summary>
		/// Peer members keyed by the interface's JNI name; java_class_ref and JniPeerMembers both
		/// read from this field.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("net/sqlcipher/database/SQLiteDatabaseHook", typeof (ISQLiteDatabaseHookInvoker));
	}

}
