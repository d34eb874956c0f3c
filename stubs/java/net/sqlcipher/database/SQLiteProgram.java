// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteProgram on a desktop JVM, written
// from the binding's callers (Net.Sqlcipher.Database.SQLiteProgram): a JDBC prepared statement
// compiled by SQLite for the program's SQL, with its parameters bound through sqlite-jdbc.
package net.sqlcipher.database;

import java.sql.PreparedStatement;
import java.sql.Types;
import java.util.concurrent.atomic.AtomicLong;

public abstract class SQLiteProgram extends SQLiteClosable {
    private static final AtomicLong NEXT_ID = new AtomicLong(1);

    protected SQLiteDatabase mDatabase;
    // No native pointers cross JDBC: nHandle is the database's handle number, nStatement this
    // program's id while it is compiled (0 once finalized).
    protected long nHandle;
    protected long nStatement;

    private final long mUniqueId = NEXT_ID.getAndIncrement();
    private String mSql;
    private PreparedStatement mStatement;
    private int mParameterCount;

    SQLiteProgram(SQLiteDatabase db, String sql) {
        mDatabase = db;
        nHandle = db.mHandle;
        native_compile(sql);
    }

    public final long getUniqueId() {
        return mUniqueId;
    }

    public void bindNull(int index) {
        native_bind_null(index);
    }

    public void bindLong(int index, long value) {
        native_bind_long(index, value);
    }

    public void bindDouble(int index, double value) {
        native_bind_double(index, value);
    }

    public void bindString(int index, String value) {
        native_bind_string(index, value);
    }

    public void bindBlob(int index, byte[] value) {
        native_bind_blob(index, value);
    }

    public void clearBindings() {
        try {
            statement().clearParameters();
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    public void close() {
        releaseReference();
    }

    @Deprecated
    protected void compile(String sql, boolean forceCompilation) {
        if (forceCompilation || mStatement == null || !sql.equals(mSql)) {
            native_compile(sql);
        }
    }

    @Override
    protected void onAllReferencesReleased() {
        native_finalize();
    }

    // SQLite compiles sql now (sqlite3_prepare): a syntax error fails here with SQLite's message.
    @Deprecated
    protected final void native_compile(String sql) {
        native_finalize();
        try {
            PreparedStatement statement = mDatabase.connection().prepareStatement(sql);
            mParameterCount = statement.getParameterMetaData().getParameterCount();
            mStatement = statement;
            mSql = sql;
            nStatement = mUniqueId;
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    @Deprecated
    protected final void native_finalize() {
        PreparedStatement statement = mStatement;
        mStatement = null;
        nStatement = 0;
        if (statement != null) {
            try {
                statement.close();
            } catch (java.sql.SQLException e) {
                throw SQLiteErrors.from(e);
            }
        }
    }

    protected final void native_bind_null(int index) {
        try {
            bindable(index).setNull(index, Types.NULL);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    protected final void native_bind_long(int index, long value) {
        try {
            bindable(index).setLong(index, value);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    protected final void native_bind_double(int index, double value) {
        try {
            bindable(index).setDouble(index, value);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    protected final void native_bind_string(int index, String value) {
        try {
            bindable(index).setString(index, value);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    protected final void native_bind_blob(int index, byte[] value) {
        try {
            bindable(index).setBytes(index, value);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    // sqlite-jdbc keeps bindings in Java until the statement runs, so the index is checked here
    // against the parameter count SQLite reported when it compiled the statement.
    private PreparedStatement bindable(int index) {
        PreparedStatement statement = statement();
        if (index < 1 || index > mParameterCount) {
            throw SQLiteErrors.of(SQLiteErrors.SQLITE_RANGE, "bind index " + index + ", the statement has "
                    + mParameterCount + " parameter(s): " + mSql);
        }
        return statement;
    }

    PreparedStatement statement() {
        if (mStatement == null) {
            throw SQLiteErrors.of(SQLiteErrors.SQLITE_MISUSE, "the program is closed: " + mSql);
        }
        return mStatement;
    }

    String sql() {
        return mSql;
    }
}
