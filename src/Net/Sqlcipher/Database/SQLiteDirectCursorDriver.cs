/*
 * Wraps a Java cursor-driver object so .NET code can call it, and lets Java call back into .NET
 * overrides. Calls from .NET go through the shared _members table, which finds each Java method by
 * a name-plus-signature key and invokes it on this object's handle. Managed arrays are copied into
 * new Java arrays before the call and copied back afterwards, so element changes made by Java
 * reach the caller. Calls from Java land in the static n_ methods, whose delegates the
 * Get...Handler methods build on demand, and these forward to the public virtual methods, so a
 * managed override answers both directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDirectCursorDriver", DoNotGenerateAcw=true)]
	public class SQLiteDirectCursorDriver : global::Java.Lang.Object, global::Net.Sqlcipher.Database.ISQLiteCursorDriver
	{
		/// <summary>
		/// One lookup table per bound class, keyed by the Java class name. Every method call and
		/// constructor below resolves through it, and the type argument ties that Java class to
		/// this managed type.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDirectCursorDriver", typeof (SQLiteDirectCursorDriver));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Overridden so the base class machinery resolves members against this class's table
		/// instead of the parent type's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the base
		/// whether this wrapper takes over the reference in javaReference or leaves it with its
		/// current owner.
		/// </summary>
		protected SQLiteDirectCursorDriver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// cursorClosed
		/// </java-name>
		[global::Android.Runtime.Register ("cursorClosed", "()V", "GetCursorClosedHandler")]
		public virtual unsafe void CursorClosed ()
		{
			// The key joins the Java name and the JNI signature. Because "()V" means no parameters
			// and a void result, null is passed as the argument buffer.
			const string __id = "cursorClosed.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// cursorDeactivated
		/// </java-name>
		[global::Android.Runtime.Register ("cursorDeactivated", "()V", "GetCursorDeactivatedHandler")]
		public virtual unsafe void CursorDeactivated ()
		{
			const string __id = "cursorDeactivated.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <java-name>
		/// cursorRequeried
		/// </java-name>
		[global::Android.Runtime.Register ("cursorRequeried", "(Landroid/database/Cursor;)V", "GetCursorRequeried_Landroid_database_Cursor_Handler")]
		public virtual unsafe void CursorRequeried (global::Android.Database.ICursor cursor)
		{
			const string __id = "cursorRequeried.(Landroid/database/Cursor;)V";
			try {
				// A one-slot argument buffer on the stack. It needs no heap allocation and lives
				// only until this method returns, which covers the synchronous JNI call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null cursor is sent as a JNI null reference. Any other cursor must be a
				// Java.Lang.Object, or the cast throws InvalidCastException before the call is
				// made.
				__args [0] = new JniArgumentValue ((cursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cursor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the cursor wrapper reachable until the Java call has finished, so its
				// handle cannot be released while Java still uses it.
				global::System.GC.KeepAlive (cursor);
			}
		}

		/// <java-name>
		/// query
		/// </java-name>
		[global::Android.Runtime.Register ("query", "(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/Object;)Lnet/sqlcipher/Cursor;", "GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_Handler")]
		public virtual unsafe global::Net.Sqlcipher.ICursor Query (global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory factory, global::Java.Lang.Object[] args)
		{
			const string __id = "query.(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/Object;)Lnet/sqlcipher/Cursor;";
			// Created before the try so that the finally can copy the elements back and delete
			// this local reference once the call returns.
			IntPtr native_args = JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				__args [1] = new JniArgumentValue (native_args);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. That is why no DeleteLocalRef follows for the result.
				return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copying back lets the managed array see changes Java made. For example, if the
				// Java method replaced element 0 with another object, args[0] holds that object
				// afterwards. The Java array is then freed; both steps run only when args is
				// non-null.
				if (args != null) {
					JNIEnv.CopyArray (native_args, args);
					JNIEnv.DeleteLocalRef (native_args);
				}
				// Keeps both managed objects alive past the call, because only their raw handles
				// were passed to Java.
				global::System.GC.KeepAlive (factory);
				global::System.GC.KeepAlive (args);
			}
		}

		/// <java-name>
		/// query
		/// </java-name>
		[global::Android.Runtime.Register ("query", "(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/String;)Lnet/sqlcipher/Cursor;", "GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::Net.Sqlcipher.ICursor Query (global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory factory, string[] selectionArgs)
		{
			const string __id = "query.(Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;[Ljava/lang/String;)Lnet/sqlcipher/Cursor;";
			// Uses the same marshalling as the object-array overload, but the elements become Java
			// strings. Copying back therefore changes the managed array only where Java replaced
			// an element.
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				__args [1] = new JniArgumentValue (native_selectionArgs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (selectionArgs != null) {
					JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
					JNIEnv.DeleteLocalRef (native_selectionArgs);
				}
				global::System.GC.KeepAlive (factory);
				global::System.GC.KeepAlive (selectionArgs);
			}
		}

		/// <java-name>
		/// setBindArguments
		/// </java-name>
		[global::Android.Runtime.Register ("setBindArguments", "([Ljava/lang/String;)V", "GetSetBindArguments_arrayLjava_lang_String_Handler")]
		public virtual unsafe void SetBindArguments (string[] bindArgs)
		{
			const string __id = "setBindArguments.([Ljava/lang/String;)V";
			// Converts bindArgs into a Java string array. As in Query, the finally copies it back
			// and then frees it.
			IntPtr native_bindArgs = JNIEnv.NewArray (bindArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bindArgs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (bindArgs != null) {
					JNIEnv.CopyArray (native_bindArgs, bindArgs);
					JNIEnv.DeleteLocalRef (native_bindArgs);
				}
				global::System.GC.KeepAlive (bindArgs);
			}
		}

		/// <summary>
		/// Cached callback delegate. It is built on the first request and reused on later requests.
		/// </summary>
		static Delegate? cb_cursorClosed;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CursorClosed. The runtime asks for it when it binds
		/// the Java native method, and it wraps n_CursorClosed with JNINativeWrapper.
		/// </summary>
		static Delegate GetCursorClosedHandler ()
		{
			if (cb_cursorClosed == null)
				cb_cursorClosed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CursorClosed);
			return cb_cursorClosed!;
		}

		/// <summary>
		/// Entry point when Java invokes cursorClosed. It finds the managed object for the Java
		/// this and calls the virtual method, so a subclass override runs. DoNotTransfer leaves the
		/// caller's reference untouched.
		/// </summary>
		static void n_CursorClosed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDirectCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CursorClosed ();
		}
		#pragma warning restore 0169

		static Delegate? cb_cursorDeactivated;
		#pragma warning disable 0169
		static Delegate GetCursorDeactivatedHandler ()
		{
			if (cb_cursorDeactivated == null)
				cb_cursorDeactivated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CursorDeactivated);
			return cb_cursorDeactivated!;
		}

		static void n_CursorDeactivated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDirectCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CursorDeactivated ();
		}
		#pragma warning restore 0169

		static Delegate? cb_cursorRequeried_Landroid_database_Cursor_;
		#pragma warning disable 0169
		static Delegate GetCursorRequeried_Landroid_database_Cursor_Handler ()
		{
			if (cb_cursorRequeried_Landroid_database_Cursor_ == null)
				cb_cursorRequeried_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CursorRequeried_Landroid_database_Cursor_);
			return cb_cursorRequeried_Landroid_database_Cursor_!;
		}

		static void n_CursorRequeried_Landroid_database_Cursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cursor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDirectCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming cursor reference also belongs to the Java caller, so it is wrapped
			// without taking ownership.
			var cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer)!;
			__this.CursorRequeried (cursor);
		}
		#pragma warning restore 0169

		static Delegate? cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_;
		#pragma warning disable 0169
		static Delegate GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_Handler ()
		{
			if (cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_ == null)
				cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_);
			return cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_!;
		}

		/// <summary>
		/// Java-to-.NET path for the object-array query. The Java array is read into a managed copy
		/// and Query runs on it. The result is turned into a local handle before the elements are
		/// copied back, so Java receives both the cursor and any element changes.
		/// </summary>
		static IntPtr n_Query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_factory, IntPtr native_args)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDirectCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var factory = (global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory?) global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			var args = (global::Java.Lang.Object[]?) JNIEnv.GetArray (native_args, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Query (factory, args));
			if (args != null)
				JNIEnv.CopyArray (args, native_args);
			return __ret;
		}
		#pragma warning restore 0169

		static Delegate? cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetQuery_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_Handler ()
		{
			if (cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ == null)
				cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_);
			return cb_query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_!;
		}

		static IntPtr n_Query_Lnet_sqlcipher_database_SQLiteDatabase_CursorFactory_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_factory, IntPtr native_selectionArgs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDirectCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var factory = (global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory?) global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDatabase.ICursorFactory> (native_factory, JniHandleOwnership.DoNotTransfer);
			// The strings arrive as a managed copy. Any changes the managed Query makes to that
			// copy are written back to the Java array below.
			var selectionArgs = (string[]?) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			var __ret = JNIEnv.ToLocalJniHandle (__this.Query (factory, selectionArgs));
			if (selectionArgs != null)
				JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
			return __ret;
		}
		#pragma warning restore 0169

		static Delegate? cb_setBindArguments_arrayLjava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetSetBindArguments_arrayLjava_lang_String_Handler ()
		{
			if (cb_setBindArguments_arrayLjava_lang_String_ == null)
				cb_setBindArguments_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBindArguments_arrayLjava_lang_String_);
			return cb_setBindArguments_arrayLjava_lang_String_!;
		}

		/// <summary>
		/// Java-to-.NET path for setBindArguments. It follows the same read, call and copy-back
		/// sequence as the query callbacks, but has no result to return.
		/// </summary>
		static void n_SetBindArguments_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bindArgs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDirectCursorDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bindArgs = (string[]?) JNIEnv.GetArray (native_bindArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			__this.SetBindArguments (bindArgs);
			if (bindArgs != null)
				JNIEnv.CopyArray (bindArgs, native_bindArgs);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDirectCursorDriver']/constructor[@name='SQLiteDirectCursorDriver' and count(parameter)=3 and parameter[1][@type='net.sqlcipher.database.SQLiteDatabase'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SQLiteDirectCursorDriver (global::Net.Sqlcipher.Database.SQLiteDatabase? db, string? sql, string? editTable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this wrapper. Creating
			// another one here would leave two Java objects for one managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references, and the finally deletes them whether or
			// not construction succeeds.
			IntPtr native_sql = JNIEnv.NewString (sql);
			IntPtr native_editTable = JNIEnv.NewString (editTable);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue (native_sql);
				__args [2] = new JniArgumentValue (native_editTable);
				// GetType() lets a managed subclass be created through its own Java class. The
				// handle is attached between the start and finish calls, so the managed peer is
				// registered before creation completes.
				var __r = _members.InstanceMethods.StartCreateInstance (@"(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (@"(Lnet/sqlcipher/database/SQLiteDatabase;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				JNIEnv.DeleteLocalRef (native_editTable);
				global::System.GC.KeepAlive (db);
			}
		}
	}
}
