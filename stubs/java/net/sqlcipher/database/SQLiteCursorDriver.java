// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteCursorDriver on a desktop JVM,
// written from the binding's callers (Net.Sqlcipher.Database.ISQLiteCursorDriver).
package net.sqlcipher.database;

import net.sqlcipher.Cursor;

public interface SQLiteCursorDriver {
    Cursor query(SQLiteDatabase.CursorFactory factory, String[] bindArgs);
    void cursorDeactivated();
    void cursorRequeried(android.database.Cursor cursor);
    void cursorClosed();
    void setBindArguments(String[] bindArgs);
}
