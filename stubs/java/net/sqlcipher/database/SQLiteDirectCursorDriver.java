// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDirectCursorDriver on a desktop
// JVM, written from the binding's callers (Net.Sqlcipher.Database.SQLiteDirectCursorDriver): compiles
// its SQL as an SQLiteQuery, binds the arguments and returns a cursor over the result rows.
package net.sqlcipher.database;

import net.sqlcipher.Cursor;

public class SQLiteDirectCursorDriver implements SQLiteCursorDriver {
    private final SQLiteDatabase mDatabase;
    private final String mSql;
    private final String mEditTable;
    private SQLiteQuery mQuery; // the query of the cursor last returned, until that cursor closes

    public SQLiteDirectCursorDriver(SQLiteDatabase db, String sql, String editTable) {
        mDatabase = db;
        mSql = sql;
        mEditTable = editTable;
    }

    // selectionArgs[i] is bound as text to parameter i + 1.
    public Cursor query(SQLiteDatabase.CursorFactory factory, String[] selectionArgs) {
        SQLiteQuery query = new SQLiteQuery(mDatabase, mSql);
        try {
            bindStrings(query, selectionArgs);
            return open(factory, query);
        } catch (RuntimeException | Error e) {
            query.close();
            throw e;
        }
    }

    // args[i] is bound to parameter i + 1 by its Java type (SQLiteQuery.bindArguments).
    public Cursor query(SQLiteDatabase.CursorFactory factory, Object[] args) {
        SQLiteQuery query = new SQLiteQuery(mDatabase, mSql);
        try {
            if (args != null) {
                query.bindArguments(args);
            }
            return open(factory, query);
        } catch (RuntimeException | Error e) {
            query.close();
            throw e;
        }
    }

    private Cursor open(SQLiteDatabase.CursorFactory factory, SQLiteQuery query) {
        SQLiteDatabase.CursorFactory f = factory != null ? factory : mDatabase.factory();
        Cursor cursor = f == null ? new SQLiteCursor(mDatabase, this, mEditTable, query)
                : f.newCursor(mDatabase, this, mEditTable, query);
        mQuery = query;
        return cursor;
    }

    // New text arguments for the open cursor's query; they take effect at its next requery().
    public void setBindArguments(String[] bindArgs) {
        if (mQuery == null) {
            throw new IllegalStateException("no open cursor: call query() first");
        }
        mQuery.clearBindings();
        bindStrings(mQuery, bindArgs);
    }

    private static void bindStrings(SQLiteQuery query, String[] args) {
        if (args != null) {
            for (int i = 0; i < args.length; i++) {
                query.bindString(i + 1, args[i]);
            }
        }
    }

    // The cursor holds its rows itself: deactivation and requery leave nothing here to change.
    public void cursorDeactivated() {
    }

    public void cursorRequeried(android.database.Cursor cursor) {
    }

    // The cursor closed (and released its query): forget the query.
    public void cursorClosed() {
        mQuery = null;
    }

    @Override
    public String toString() {
        return "SQLiteDirectCursorDriver: " + mSql;
    }
}
