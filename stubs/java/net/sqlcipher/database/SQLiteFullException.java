// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteFullException on a desktop JVM, written from
// the binding's callers. SQLiteErrors raises it for SQLITE_FULL.
package net.sqlcipher.database;

public class SQLiteFullException extends SQLiteException {
    public SQLiteFullException() {
    }

    public SQLiteFullException(String error) {
        super(error);
    }
}
