// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDatabase on a desktop JVM, written
// from the binding's callers (the hook, the cursor driver, SQLiteProgram.mDatabase) and the tests'
// opener. A JDBC connection (sqlite-jdbc); the engine is SQLCipher when the host has loaded
// libsqlcipher.so.0 globally, so PRAGMA key encrypts the file.
package net.sqlcipher.database;

import java.sql.Connection;
import java.sql.DriverManager;
import java.sql.ResultSet;
import java.sql.Statement;
import java.util.ArrayList;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Set;
import java.util.concurrent.atomic.AtomicLong;

public class SQLiteDatabase {
    public interface CursorFactory {
        net.sqlcipher.Cursor newCursor(SQLiteDatabase db, SQLiteCursorDriver driver, String editTable,
                SQLiteQuery query);
    }

    private static final AtomicLong NEXT_HANDLE = new AtomicLong(1);
    private static final Set<SQLiteDatabase> OPEN = new LinkedHashSet<>();

    private final String mPath;
    private final CursorFactory mFactory;
    private final Connection mConnection;
    final long mHandle = NEXT_HANDLE.getAndIncrement();

    private SQLiteDatabase(String path, CursorFactory factory, Connection connection) {
        mPath = path;
        mFactory = factory;
        mConnection = connection;
    }

    // Opens (creating if needed) the database at path. A non-empty password keys it with PRAGMA key;
    // the hook's preKey runs just before keying and postKey just after. A wrong password, or a file
    // that is not a database, fails here with SQLite's error.
    public static SQLiteDatabase openOrCreateDatabase(String path, String password, CursorFactory factory,
            SQLiteDatabaseHook hook) {
        Connection connection;
        try {
            Class.forName("org.sqlite.JDBC");
            connection = DriverManager.getConnection("jdbc:sqlite:" + path);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        } catch (ClassNotFoundException e) {
            throw new SQLiteException("the SQLite JDBC driver (org.sqlite.JDBC) is not on the class path");
        }
        SQLiteDatabase db = new SQLiteDatabase(path, factory, connection);
        try {
            boolean keyed = password != null && !password.isEmpty();
            if (keyed && !db.hasRow("PRAGMA cipher_version")) {
                throw new SQLiteException("cannot encrypt " + path + ": the SQLite engine is not SQLCipher"
                        + " (PRAGMA cipher_version returned no row)");
            }
            if (hook != null) {
                hook.preKey(db);
            }
            if (keyed) {
                // PRAGMA key takes no bound parameter: the password is quoted as an SQL string literal.
                db.exec("PRAGMA key = '" + password.replace("'", "''") + "'");
            }
            if (hook != null) {
                hook.postKey(db);
            }
            // The first read of the schema decrypts page 1: a wrong key fails here.
            db.hasRow("SELECT count(*) FROM sqlite_master");
        } catch (RuntimeException | Error e) {
            db.closeQuietly();
            throw e;
        }
        synchronized (OPEN) {
            OPEN.add(db);
        }
        return db;
    }

    public SQLiteStatement compileStatement(String sql) {
        return new SQLiteStatement(this, sql);
    }

    public void close() {
        synchronized (OPEN) {
            OPEN.remove(this);
        }
        try {
            mConnection.close();
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    private void closeQuietly() {
        try {
            mConnection.close();
        } catch (java.sql.SQLException ignored) {
            // the open already failed with the error that matters
        }
    }

    Connection connection() {
        return mConnection;
    }

    String path() {
        return mPath;
    }

    CursorFactory factory() {
        return mFactory;
    }

    static List<SQLiteDatabase> openDatabases() {
        synchronized (OPEN) {
            return new ArrayList<>(OPEN);
        }
    }

    void exec(String sql) {
        try (Statement s = mConnection.createStatement()) {
            s.execute(sql);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    boolean hasRow(String sql) {
        try (Statement s = mConnection.createStatement()) {
            if (!s.execute(sql)) {
                return false;
            }
            try (ResultSet rs = s.getResultSet()) {
                return rs.next();
            }
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    // The first column of the first row of sql (SQL written by the stand-in, e.g. a PRAGMA).
    long longFor(String sql) {
        try (Statement s = mConnection.createStatement(); ResultSet rs = s.executeQuery(sql)) {
            if (!rs.next()) {
                throw SQLiteErrors.of(SQLiteErrors.SQLITE_DONE, sql + " returned no row");
            }
            return rs.getLong(1);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }
}
