// SQLCipher jobs: encrypted databases opened with a C# hook, statements, cursors, errors, debug figures.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Android.Runtime;
using Net.Sqlcipher.Database;
using Xunit;

namespace Binding.Rennotro.Droid.Tests {

	public class SqlCipherTests {
		// An app's hook: Java calls it around keying the database.
		class Hook : Java.Lang.Object, ISQLiteDatabaseHook {
			/// <summary>
			/// Calls records the order of hook calls, and each entry notes whether Java passed a
			/// non-null database.
			/// </summary>
			public readonly List<string> Calls = new List<string> ();
			public void PreKey (SQLiteDatabase db) => Calls.Add ("pre " + (db != null));
			public void PostKey (SQLiteDatabase db) => Calls.Add ("post " + (db != null));
		}

		/// <summary>
		/// Each call makes a new temporary directory, so every test starts with a file that does
		/// not yet exist and that openOrCreateDatabase creates.
		/// </summary>
		static string NewPath () => Path.Combine (Directory.CreateTempSubdirectory ("sqlcipher").FullName, "test.db");

		// SQLiteDatabase's opener, compileStatement and close are not bound: raw JNI.
		static SQLiteDatabase Open (string path, string password = "s3cret", ISQLiteDatabaseHook hook = null) =>
			Jni.CallStatic<SQLiteDatabase> ("net/sqlcipher/database/SQLiteDatabase", "openOrCreateDatabase",
				"(Ljava/lang/String;Ljava/lang/String;Lnet/sqlcipher/database/SQLiteDatabase$CursorFactory;Lnet/sqlcipher/database/SQLiteDatabaseHook;)Lnet/sqlcipher/database/SQLiteDatabase;",
				Jni.Str (path), Jni.Str (password), new JValue (IntPtr.Zero), new JValue (hook?.Handle ?? IntPtr.Zero));

		static SQLiteStatement Compile (SQLiteDatabase db, string sql) =>
			Jni.Call<SQLiteStatement> (db, "compileStatement", "(Ljava/lang/String;)Lnet/sqlcipher/database/SQLiteStatement;", Jni.Str (sql));

		static void Close (SQLiteDatabase db) => Jni.CallVoid (db, "close", "()V");

		[Fact]
		public void EncryptedDatabaseCallsHookAndNeedsItsPassword ()
		{
			var path = NewPath ();
			var hook = new Hook ();
			var db = Open (path, "right", hook);
			Compile (db, "CREATE TABLE t (x)").Execute ();
			Close (db);
			// Java called the hook exactly once before and once after keying, both times with a
			// database.
			Assert.Equal (new [] { "pre True", "post True" }, hook.Calls);
			// An unencrypted SQLite file starts with the 15 bytes "SQLite format 3"; the file is
			// read after Close, and an encrypted one must not start that way.
			Assert.NotEqual ("SQLite format 3", Encoding.ASCII.GetString (File.ReadAllBytes (path), 0, 15));
			// Reopening with another password fails when SQLCipher reads the file, with "not a
			// database" in the message.
			Assert.Contains ("not a database", Assert.ThrowsAny<SQLiteException> (() => Open (path, "wrong")).Message);
		}

		[Fact]
		public void StatementsBindExecuteAndQuery ()
		{
			var db = Open (NewPath ());
			Compile (db, "CREATE TABLE t (s TEXT, n INTEGER, d REAL, b BLOB)").Execute ();
			var insert = Compile (db, "INSERT INTO t VALUES (?, ?, ?, ?)");
			// Parameters are numbered from 1.
			insert.BindString (1, "one");
			insert.BindLong (2, 7);
			insert.BindDouble (3, 1.5);
			insert.BindBlob (4, new byte [] { 1, 2 });
			// ExecuteInsert returns the new rowid: 1 for the first row and 2 for the second.
			Assert.Equal (1, insert.ExecuteInsert ());
			// ClearBindings sets every parameter back to NULL, so the second row has only s set.
			insert.ClearBindings ();
			insert.BindString (1, "two");
			insert.BindNull (2);
			Assert.Equal (2, insert.ExecuteInsert ());
			insert.Close ();
			// Only row 2 has n, d and b all NULL, so one row changes and n becomes 35, making
			// sum(n) = 7 + 35 = 42.
			Assert.Equal (1, Compile (db, "UPDATE t SET n = 35 WHERE n IS NULL AND d IS NULL AND b IS NULL").ExecuteUpdateDelete ());
			Assert.Equal (42, Compile (db, "SELECT sum(n) FROM t").SimpleQueryForLong ());
			// Row 1 concatenates to one|1.5|0102, with hex(b) giving 0102 for the blob {1, 2}.
			Assert.Equal ("one|1.5|0102", Compile (db, "SELECT s || '|' || d || '|' || hex(b) FROM t WHERE rowid = 1").SimpleQueryForString ());
			Close (db);
		}

		[Fact]
		public void DirectCursorDriverQueriesAndRequeries ()
		{
			var db = Open (NewPath ());
			Compile (db, "CREATE TABLE t (s TEXT, n INTEGER)").Execute ();
			Compile (db, "INSERT INTO t VALUES ('a', 1), ('b', 2), ('c', 3)").Execute ();
			var driver = new SQLiteDirectCursorDriver (db, "SELECT s, n * 10 FROM t WHERE n >= ? ORDER BY n", "t");
			// With "2" bound to ? the query returns the rows with n >= 2 in order: b with 20 and c
			// with 30.
			var cursor = driver.Query (null, new [] { "2" });
			var rows = new List<string> ();
			while (cursor.MoveToNext ())
				rows.Add (cursor.GetString (0) + cursor.GetLong (1));
			Assert.Equal (new [] { "b20", "c30" }, rows);
			driver.SetBindArguments (new [] { "3" });
			// Rebinding "3" and requerying leaves only row c, so Count is 1.
			Assert.True (cursor.Requery ());
			driver.CursorRequeried (cursor);
			driver.CursorDeactivated ();
			Assert.Equal (1, cursor.Count);
			cursor.Close ();
			driver.CursorClosed ();
			// After CursorClosed the driver refuses new bind arguments with IllegalStateException.
			Assert.Throws<Java.Lang.IllegalStateException> (() => driver.SetBindArguments (new [] { "1" }));
			Close (db);
		}

		[Fact]
		public void SqliteErrorsAreBoundExceptions ()
		{
			var db = Open (NewPath ());
			Compile (db, "CREATE TABLE t (n INTEGER)").Execute ();
			// The syntax error is raised while compiling, before anything runs.
			Assert.Contains ("near \"SELEKT\": syntax error", Assert.Throws<SQLiteException> (() => Compile (db, "SELEKT 1")).Message);
			// The empty table yields no row for SimpleQueryForLong, which raises
			// SQLiteDoneException.
			Assert.Contains ("SQLITE_DONE", Assert.Throws<SQLiteDoneException> (() => Compile (db, "SELECT n FROM t").SimpleQueryForLong ()).Message);
			// SELECT ? has one parameter, so binding index 2 is out of range.
			Assert.Contains ("SQLITE_RANGE", Assert.Throws<SQLiteException> (() => Compile (db, "SELECT ?").BindLong (2, 1)).Message);
			Close (db);
		}

		[Fact]
		public void DebugFiguresComeFromDatabaseAndJvm ()
		{
			var path = NewPath ();
			var db = Open (path);
			Compile (db, "CREATE TABLE t (n INTEGER)").Execute ();
			// DbStats lists the open databases, and Single picks the one whose name is this test's
			// path.
			var stats = SQLiteDebug.DatabaseInfo.DbStats.Cast<SQLiteDebug.DbStats> ().Single (s => s.DbName == path);
			Assert.Equal (Compile (db, "PRAGMA page_size").SimpleQueryForLong (), stats.PageSize);
			// The reported size must be page size times page count, for example 4096 × 2 = 8192
			// bytes.
			Assert.Equal (stats.PageSize * Compile (db, "PRAGMA page_count").SimpleQueryForLong (), stats.DbSize);
			var pager = new SQLiteDebug.PagerStats ();
			SQLiteDebug.GetPagerStats (pager);
			Assert.True (pager.MemoryUsed > 0 && pager.LargestMemAlloc > 0);
			Assert.InRange (SQLiteDebug.HeapAllocatedSize, 1, SQLiteDebug.HeapSize);
			Assert.InRange (SQLiteDebug.HeapFreeSize, 1, SQLiteDebug.HeapSize);
			var pages = new int [3];
			SQLiteDebug.GetHeapDirtyPages (pages);
			// GetHeapDirtyPages fills the array; element 1 must be positive and no larger than
			// element 0.
			Assert.InRange (pages [1], 1, pages [0]);
			// All six debug flags must be off.
			Assert.False (SQLiteDebug.DebugSqlStatements || SQLiteDebug.DebugSqlTime || SQLiteDebug.DebugSqlCache
				|| SQLiteDebug.DebugActiveCursorFinalization || SQLiteDebug.DebugLockTimeTracking || SQLiteDebug.DebugLockTimeTrackingStackTrace);
			Close (db);
		}
	}
}
