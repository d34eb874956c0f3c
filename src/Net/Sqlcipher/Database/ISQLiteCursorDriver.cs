using Android.Runtime;
using Java.Interop;
using System;


namespace Net.Sqlcipher.Database {

	/// <summary>
	/// <para>An SQLite cursor driver. The default driver class is <c>SQLiteDirectCursorDriver</c>. This API is not intended for general consumption. It is used internally by the SQLite framework for rendering SQLite cursors. This interface may change from release to release.</para>
	/// </summary>
	/// <java-name>net/sqlcipher/database/SQLiteCursorDriver</java-name>
	[global::Java.Interop.JavaTypeParameters (new string [] {})]
	[Register ("net/sqlcipher/database/SQLiteCursorDriver", "", "Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker")]
	public interface ISQLiteCursorDriver : IJavaObject {
		/// <summary>
		/// <para>This method is called for the finalization of <c>SQLiteCursor</c>. This method can be used to release system resources. The resources might have been acquired lazily in some implementation of this interface. The default driver releases <c>SQLiteQuery</c> and <c>SQLiteDatabase</c> instances acquired by it.</para>
		/// </summary>
		/// <java-name>cursorClosed</java-name>
		[global::Android.Runtime.Register ("cursorClosed", "()V", "GetCursorClosedHandler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void CursorClosed ();

		/// <summary>
		/// <para>This method should be called by the <c>SQLiteCursor</c> when it is deactivated. This method is protected and can be called only from implementations of this interface. The default driver calls <c>SQLiteQuery.stop()</c>. For more information, <c>Cursor#deactivate()</c>.</para>
		/// </summary>
		/// <java-name>cursorDeactivated</java-name>
		[global::Android.Runtime.Register ("cursorDeactivated", "()V", "GetCursorDeactivatedHandler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void CursorDeactivated ();

		/// <summary>
		/// <para>This method is called by the SQLiteCursor when it is requeried. This method should do the following. reset query on the cursor's Database object. reset mCount to -1 on the Querycalling cursor.reset Pos to -1 on the Querying cursor.releases lazily acquired resources. For more information, <c>Cursor#requery()</c></para>
		/// </summary>
		/// <java-name>cursorRequeried</java-name>
		[global::Android.Runtime.Register ("cursorRequeried", "(Landroid/database/Cursor;)V", "GetCursorRequeried_Landroid_database_Cursor_Handler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void CursorRequeried (global::Android.Database.ICursor p0);

		/// <summary>
		/// <para>Executes the SQL query. In order to create a new SQLiteCursor object, most of the implementation will call SQLiteDatabase.rawQueryWithFactory(). In addition SQLiteQuery object must be allocated by this method and assigned to the mquery field of SQLiteCursor. The following example code shows typical implementation. <pre>public Cursor query(CursorFactory factory, String [] bindArgs) { try { super.setBindArguments(bindArgs); sql = "SELECT * FROM " + editTable + " " + mWhere; return db.rawQueryWithFactory(factory, sql, null, editTable); } catch(RuntimeException ex) { loge("query failed with rtex msg: " + ex.getMessage()); return null; } catch(Exception ex) { loge("query failed with exception msg: " + ex.getMessage()); return null; } }</pre></para>
		/// </summary>
		/// <java-name>query</java-name>
		[global::Android.Runtime.Register ("query", "(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/String;)Lnet/sqlcipher/Cursor;", "GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_Handler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		ICursor Query (SQLiteDatabase.ICursorFactory p0, string[] p1);

		/// <summary>
		/// <para>This method can be used to bind any SQL specific type of data to to the query. But it is not recommended to extend SQLite classes in Android. Extreme caution should be used if you use this method. This method is kept to keep legacy subclasses working. New subclasses should return null from SQLiteCursorDriver.getBindArguments() and never call this method. This is an optional method, and the default drivers do not need to implement it. This method will be called only if getBindArguments method returns null.</para>
		/// </summary>
		/// <java-name>setBindArguments</java-name>
		[global::Android.Runtime.Register ("setBindArguments", "([Ljava/lang/String;)V", "GetSetBindArguments_arrayLjava_lang_String_Handler:Net.Sqlcipher.Database.ISQLiteCursorDriverInvoker, Binding.Rennotro.Droid")]
		void SetBindArguments (string[] p0);
	}

	/// <summary>
	/// Wraps a Java object that implements SQLiteCursorDriver but has no managed peer of its own.
	/// Each call goes through JNI to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteCursorDriver", DoNotGenerateAcw=true)]
	internal class ISQLiteCursorDriverInvoker : global::Java.Lang.Object, global::Net.Sqlcipher.Database.ISQLiteCursorDriver {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, which may be a concrete
		/// implementation rather than the interface. Method IDs are looked up on it, and Dispose
		/// releases it.
		/// </summary>
		private nint class_ref;

		/// <summary>
		/// The interface class itself. Only Validate uses it, for the instance check.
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

		/// <summary>
		/// Hides the base GetObject so callers get the interface type.
		/// </summary>
		public static new global::Net.Sqlcipher.Database.ISQLiteCursorDriver GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteCursorDriver> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that does not implement the
		/// interface is rejected with an InvalidCastException naming both classes, and no peer is
		/// created.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "net.sqlcipher.database.SQLiteCursorDriver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISQLiteCursorDriverInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid during the current JNI call, so the class is
			// promoted to a global reference and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static so the delegate stays reachable for as long as Java may call through it. It is
		/// built once, on first request.
		/// </summary>
		static Delegate cb_cursorClosed;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the connector string in the Register attribute on the interface
		/// method; renaming it breaks registration.
		/// </summary>
		static Delegate GetCursorClosedHandler ()
		{
			if (cb_cursorClosed == null)
				cb_cursorClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CursorClosed);
			return cb_cursorClosed;
		}

		static void n_CursorClosed (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the incoming reference belongs to the Java caller and must not be
			// freed here.
			global::Net.Sqlcipher.Database.ISQLiteCursorDriver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CursorClosed ();
		}
#pragma warning restore 0169

		IntPtr id_cursorClosed;
		public unsafe void CursorClosed ()
		{
			// The method ID is resolved on first use and cached per instance.
			if (id_cursorClosed == IntPtr.Zero)
				id_cursorClosed = JNIEnv.GetMethodID (class_ref, "cursorClosed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cursorClosed);
		}

		static Delegate cb_cursorDeactivated;
#pragma warning disable 0169
		static Delegate GetCursorDeactivatedHandler ()
		{
			if (cb_cursorDeactivated == null)
				cb_cursorDeactivated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CursorDeactivated);
			return cb_cursorDeactivated;
		}

		static void n_CursorDeactivated (IntPtr jnienv, IntPtr native__this)
		{
			global::Net.Sqlcipher.Database.ISQLiteCursorDriver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CursorDeactivated ();
		}
#pragma warning restore 0169

		IntPtr id_cursorDeactivated;
		public unsafe void CursorDeactivated ()
		{
			if (id_cursorDeactivated == IntPtr.Zero)
				id_cursorDeactivated = JNIEnv.GetMethodID (class_ref, "cursorDeactivated", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_cursorDeactivated);
		}

		static Delegate cb_cursorRequeried_Landroid_database_Cursor_;
#pragma warning disable 0169
		static Delegate GetCursorRequeried_Landroid_database_Cursor_Handler ()
		{
			if (cb_cursorRequeried_Landroid_database_Cursor_ == null)
				cb_cursorRequeried_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CursorRequeried_Landroid_database_Cursor_);
			return cb_cursorRequeried_Landroid_database_Cursor_;
		}

		static void n_CursorRequeried_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.Database.ISQLiteCursorDriver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cursor argument is also borrowed from the caller, hence DoNotTransfer.
			global::Android.Database.ICursor p0 = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CursorRequeried (p0);
		}
#pragma warning restore 0169

		IntPtr id_cursorRequeried_Landroid_database_Cursor_;
		public unsafe void CursorRequeried (global::Android.Database.ICursor p0)
		{
			if (id_cursorRequeried_Landroid_database_Cursor_ == IntPtr.Zero)
				id_cursorRequeried_Landroid_database_Cursor_ = JNIEnv.GetMethodID (class_ref, "cursorRequeried", "(Landroid/database/Cursor;)V");
			JValue* __args = stackalloc JValue [1];
			// A null cursor is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_cursorRequeried_Landroid_database_Cursor_, __args);
		}

		static Delegate cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_Handler ()
		{
			if (cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ == null)
				cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_);
			return cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_;
		}

		static IntPtr n_Query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Net.Sqlcipher.Database.ISQLiteCursorDriver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory p0 = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java array is copied into a new managed array, and the implementation works on
			// that copy.
			string[] p1 = (string[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (string));
			global::Net.Sqlcipher.ICursor __ret = __this.Query (p0, p1);
			// Writes edits made to the managed copy back into the Java array so the Java caller
			// sees them. This is skipped when Java passed null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// The returned cursor is handed to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_;
		public unsafe global::Net.Sqlcipher.ICursor Query (global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory p0, string[] p1)
		{
			if (id_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ == IntPtr.Zero)
				id_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "query", "(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/String;)Lnet/sqlcipher/Cursor;");
			// Java receives a copy of p1. After the call, the Java array's contents are copied
			// back into p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// TransferLocalRef: the wrapper takes ownership of the local reference returned by the
			// call.
			global::Net.Sqlcipher.ICursor __ret = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (JNIEnv.CallObjectMethod  (Handle, id_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}

		static Delegate cb_setBindArguments_arrayLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBindArguments_arrayLjava_lang_String_Handler ()
		{
			if (cb_setBindArguments_arrayLjava_lang_String_ == null)
				cb_setBindArguments_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBindArguments_arrayLjava_lang_String_);
			return cb_setBindArguments_arrayLjava_lang_String_;
		}

		static void n_SetBindArguments_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Net.Sqlcipher.Database.ISQLiteCursorDriver __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.ISQLiteCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same copy-in, copy-out as Query: edits to p0 reach the Java array after the call.
			string[] p0 = (string[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetBindArguments (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		IntPtr id_setBindArguments_arrayLjava_lang_String_;
		public unsafe void SetBindArguments (string[] p0)
		{
			if (id_setBindArguments_arrayLjava_lang_String_ == IntPtr.Zero)
				id_setBindArguments_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBindArguments", "([Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setBindArguments_arrayLjava_lang_String_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lookups use the interface name, while calls dispatch through class_ref.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("net/sqlcipher/database/SQLiteCursorDriver", typeof (ISQLiteCursorDriverInvoker));
	}

}
