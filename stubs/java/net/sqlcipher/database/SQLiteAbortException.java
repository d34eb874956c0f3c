// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteAbortException on a desktop JVM, written from
// the binding's callers. SQLiteErrors raises it for SQLITE_ABORT.
package net.sqlcipher.database;

public class SQLiteAbortException extends SQLiteException {
    public SQLiteAbortException() {
    }

    public SQLiteAbortException(String error) {
        super(error);
    }
}
