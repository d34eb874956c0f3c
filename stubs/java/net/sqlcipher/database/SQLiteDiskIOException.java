// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDiskIOException on a desktop JVM, written from
// the binding's callers. SQLiteErrors raises it for SQLITE_IOERR.
package net.sqlcipher.database;

public class SQLiteDiskIOException extends SQLiteException {
    public SQLiteDiskIOException() {
    }

    public SQLiteDiskIOException(String error) {
        super(error);
    }
}
