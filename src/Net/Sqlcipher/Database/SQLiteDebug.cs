/*
 * Exposes a Java debug class and its two nested stats holders to managed code. Every property and
 * method goes through a static JniPeerMembers table, and each member is named by a
 * "name.signature" string. Instance fields are read or written by name, static boolean fields are
 * read on each access, and static Java methods are invoked with no caching. DbStats and PagerStats
 * are plain field bags. GetPagerStats passes a caller-created PagerStats to a void Java method, so
 * any results come back through that object's fields. GetHeapDirtyPages likewise returns data by
 * copying a Java int array back into the caller's array.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Net.Sqlcipher.Database
{

	// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']"
	[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDebug", DoNotGenerateAcw=true)]
	public sealed class SQLiteDebug : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']"
		[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDebug$DbStats", DoNotGenerateAcw=true)]
		public class DbStats : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='dbName']"
			[Register ("dbName")]
			public string? DbName {
				// Fetches the field as a local reference; GetString converts it, and
				// TransferLocalRef hands that reference over to be released. The `!` only silences
				// the nullable check and does not turn a null into a value.
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("dbName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Stores a fresh Java string in the field, then deletes the local reference in
				// every case. Under JNI, the field keeps its own reference to the string object.
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("dbName.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='dbSize']"
			[Register ("dbSize")]
			public long DbSize {
				// The id must match the Java field's name and JNI type code exactly ("J" is long),
				// or the lookup fails at run time.
				get { return _members.InstanceFields.GetInt64Value ("dbSize.J", this); }
				set { _members.InstanceFields.SetValue ("dbSize.J", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='lookaside']"
			[Register ("lookaside")]
			public int Lookaside {
				// "I" is the JNI code for int, so this reads and writes a 32-bit value.
				get { return _members.InstanceFields.GetInt32Value ("lookaside.I", this); }
				set { _members.InstanceFields.SetValue ("lookaside.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/field[@name='pageSize']"
			[Register ("pageSize")]
			public long PageSize {
				get { return _members.InstanceFields.GetInt64Value ("pageSize.J", this); }
				set { _members.InstanceFields.SetValue ("pageSize.J", this, value); }
			}

				/// <summary>
				/// Each nested class has its own table, keyed by the "$"-joined JNI name of the
				/// nested Java class; every field accessor in DbStats uses it.
				/// </summary>
				internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDebug$DbStats", typeof (DbStats));
				/// <summary>
				/// Hides the outer class's member of the same name so this nested type reports its
				/// own Java class handle.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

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
				/// Adopts an existing Java DbStats object instead of constructing one.
				/// </summary>
				protected DbStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.DbStats']/constructor[@name='SQLiteDebug.DbStats' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='int']]"
				[Register (".ctor", "(Ljava/lang/String;JJI)V", "")]
				public unsafe DbStats (string? dbName, long pageCount, long pageSize, int lookaside) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Skips creation when a handle is already bound, as in the other constructors.
					if (Handle != IntPtr.Zero)
						return;

					IntPtr native_dbName = JNIEnv.NewString (dbName);
					try {
						// Slots follow "(Ljava/lang/String;JJI)V": name, pageCount, pageSize,
						// lookaside. Because pageCount and pageSize are both long, swapping them
						// would compile but pass each value to the wrong Java parameter.
						JniArgumentValue* __args = stackalloc JniArgumentValue [4];
						__args [0] = new JniArgumentValue (native_dbName);
						__args [1] = new JniArgumentValue (pageCount);
						__args [2] = new JniArgumentValue (pageSize);
						__args [3] = new JniArgumentValue (lookaside);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;JJI)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;JJI)V", this, __args);
					} finally {
						// Only the string argument needs freeing; the three numbers travel by
						// value.
						JNIEnv.DeleteLocalRef (native_dbName);
					}
				}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']"
		[global::Android.Runtime.Register ("net/sqlcipher/database/SQLiteDebug$PagerStats", DoNotGenerateAcw=true)]
		public class PagerStats : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='databaseBytes']"
			[Register ("databaseBytes")]
			public long DatabaseBytes {
				// Long field ("J"), read and written directly on the Java object each time.
				get { return _members.InstanceFields.GetInt64Value ("databaseBytes.J", this); }
				set { _members.InstanceFields.SetValue ("databaseBytes.J", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='dbStats']"
			[Register ("dbStats")]
			public global::System.Collections.IList? DbStats {
				get {
					// Wraps the Java ArrayList that the field refers to as an IList; the local
					// reference is transferred to the wrapper.
					return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("dbStats.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle turns the managed list into a Java list local reference.
					// The reference is stored in the field and then deleted in the finally.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("dbStats.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='largestMemAlloc']"
			[Register ("largestMemAlloc")]
			public int LargestMemAlloc {
				get { return _members.InstanceFields.GetInt32Value ("largestMemAlloc.I", this); }
				set { _members.InstanceFields.SetValue ("largestMemAlloc.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='memoryUsed']"
			[Register ("memoryUsed")]
			public int MemoryUsed {
				get { return _members.InstanceFields.GetInt32Value ("memoryUsed.I", this); }
				set { _members.InstanceFields.SetValue ("memoryUsed.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='numPagers']"
			[Register ("numPagers")]
			public int NumPagers {
				get { return _members.InstanceFields.GetInt32Value ("numPagers.I", this); }
				set { _members.InstanceFields.SetValue ("numPagers.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='pageCacheOverflo']"
			[Register ("pageCacheOverflo")]
			public int PageCacheOverflo {
				// Field name is used as it stands; the id string must keep the same spelling as
				// the Java field.
				get { return _members.InstanceFields.GetInt32Value ("pageCacheOverflo.I", this); }
				set { _members.InstanceFields.SetValue ("pageCacheOverflo.I", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='referencedBytes']"
			[Register ("referencedBytes")]
			public long ReferencedBytes {
				get { return _members.InstanceFields.GetInt64Value ("referencedBytes.J", this); }
				set { _members.InstanceFields.SetValue ("referencedBytes.J", this, value); }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/field[@name='totalBytes']"
			[Register ("totalBytes")]
			public long TotalBytes {
				get { return _members.InstanceFields.GetInt64Value ("totalBytes.J", this); }
				set { _members.InstanceFields.SetValue ("totalBytes.J", this, value); }
			}

			/// <summary>
			/// Table for PagerStats, used by all its field accessors and its constructor.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDebug$PagerStats", typeof (PagerStats));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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
			/// Adopts an existing Java PagerStats object; used when the runtime wraps a handle
			/// rather than constructing anew.
			/// </summary>
			protected PagerStats (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug.PagerStats']/constructor[@name='SQLiteDebug.PagerStats' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PagerStats () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Creates the Java object only when no handle is bound yet. It uses the same
				// Start, SetHandle, Finish order as the other constructors.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		/// <summary>
		/// Table for the outer class; the static fields and static methods below all resolve
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("net/sqlcipher/database/SQLiteDebug", typeof (SQLiteDebug));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}

		}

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
		/// Internal, so only this assembly can wrap an existing Java object of this class.
		/// </summary>
		internal SQLiteDebug (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/constructor[@name='SQLiteDebug' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SQLiteDebug () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guarded two-step creation as the nested classes, with the no-argument "()V"
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_ACTIVE_CURSOR_FINALIZATION']"
		[Register ("DEBUG_ACTIVE_CURSOR_FINALIZATION")]
		public static bool DebugActiveCursorFinalization {
			// Read-only; each access fetches the static boolean ("Z") from Java again, so it
			// reflects the current Java value with no managed caching.
			get {
				const string __id = "DEBUG_ACTIVE_CURSOR_FINALIZATION.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_LOCK_TIME_TRACKING']"
		[Register ("DEBUG_LOCK_TIME_TRACKING")]
		public static bool DebugLockTimeTracking {
			get {
				const string __id = "DEBUG_LOCK_TIME_TRACKING.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_LOCK_TIME_TRACKING_STACK_TRACE']"
		[Register ("DEBUG_LOCK_TIME_TRACKING_STACK_TRACE")]
		public static bool DebugLockTimeTrackingStackTrace {
			get {
				const string __id = "DEBUG_LOCK_TIME_TRACKING_STACK_TRACE.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_SQL_CACHE']"
		[Register ("DEBUG_SQL_CACHE")]
		public static bool DebugSqlCache {
			get {
				const string __id = "DEBUG_SQL_CACHE.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_SQL_STATEMENTS']"
		[Register ("DEBUG_SQL_STATEMENTS")]
		public static bool DebugSqlStatements {
			get {
				const string __id = "DEBUG_SQL_STATEMENTS.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/field[@name='DEBUG_SQL_TIME']"
		[Register ("DEBUG_SQL_TIME")]
		public static bool DebugSqlTime {
			get {
				const string __id = "DEBUG_SQL_TIME.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getDatabaseInfo' and count(parameter)=0]"
		public static unsafe global::Net.Sqlcipher.Database.SQLiteDebug.PagerStats? DatabaseInfo {
			// Calls the static Java method and wraps the returned handle as a PagerStats; the
			// property is declared nullable.
			[Register ("getDatabaseInfo", "()Lnet/sqlcipher/database/SQLiteDebug$PagerStats;", "GetGetDatabaseInfoHandler")]
			get {
				const string __id = "getDatabaseInfo.()Lnet/sqlcipher/database/SQLiteDebug$PagerStats;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Net.Sqlcipher.Database.SQLiteDebug.PagerStats> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapAllocatedSize' and count(parameter)=0]"
		public static unsafe long HeapAllocatedSize {
			// Each access is a fresh static JNI call returning a long ("J").
			[Register ("getHeapAllocatedSize", "()J", "GetGetHeapAllocatedSizeHandler")]
			get {
				const string __id = "getHeapAllocatedSize.()J";

				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapFreeSize' and count(parameter)=0]"
		public static unsafe long HeapFreeSize {
			// A fresh static call on each access, with nothing cached on the managed side.
			[Register ("getHeapFreeSize", "()J", "GetGetHeapFreeSizeHandler")]
			get {
				const string __id = "getHeapFreeSize.()J";

				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapSize' and count(parameter)=0]"
		public static unsafe long HeapSize {
			// A fresh static call on each access, returning the Java long unchanged.
			[Register ("getHeapSize", "()J", "GetGetHeapSizeHandler")]
			get {
				const string __id = "getHeapSize.()J";

				var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getNumActiveCursorsFinalized' and count(parameter)=0]"
		public static unsafe int NumActiveCursorsFinalized {
			// Returns an int ("I") from a fresh static call each time.
			[Register ("getNumActiveCursorsFinalized", "()I", "GetGetNumActiveCursorsFinalizedHandler")]
			get {
				const string __id = "getNumActiveCursorsFinalized.()I";

				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getHeapDirtyPages' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getHeapDirtyPages", "([I)V", "")]
		public static unsafe void GetHeapDirtyPages (int[] p0)
		{
			// The managed array is copied into a new Java int array before the call. The finally
			// then copies the Java array back into p0, so values written by the Java method become
			// visible, even if the call throws. When p0 is null, both the copy-back and the delete
			// are skipped.
			const string __id = "getHeapDirtyPages.([I)V";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='net.sqlcipher.database']/class[@name='SQLiteDebug']/method[@name='getPagerStats' and count(parameter)=1 and parameter[1][@type='net.sqlcipher.database.SQLiteDebug.PagerStats']]"
		[Register ("getPagerStats", "(Lnet/sqlcipher/database/SQLiteDebug$PagerStats;)V", "")]
		public static unsafe void GetPagerStats (global::Net.Sqlcipher.Database.SQLiteDebug.PagerStats p0)
		{
			const string __id = "getPagerStats.(Lnet/sqlcipher/database/SQLiteDebug$PagerStats;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null p0 is passed as IntPtr.Zero, which is Java null. KeepAlive after the call
			// keeps the wrapper, and so its handle, reachable until the Java method returns.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}

	}

}
