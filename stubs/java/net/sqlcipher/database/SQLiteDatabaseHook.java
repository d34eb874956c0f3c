// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDatabaseHook on a desktop JVM,
// written from the binding's callers. SQLiteDatabase calls preKey before PRAGMA key and postKey after.
package net.sqlcipher.database;

public interface SQLiteDatabaseHook {
    void preKey(SQLiteDatabase database);
    void postKey(SQLiteDatabase database);
}
