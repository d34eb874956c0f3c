// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDatabaseCorruptException on a desktop JVM, written from
// the binding's callers. SQLiteErrors raises it for SQLITE_CORRUPT and SQLITE_NOTADB.
package net.sqlcipher.database;

public class SQLiteDatabaseCorruptException extends SQLiteException {
    public SQLiteDatabaseCorruptException() {
    }

    public SQLiteDatabaseCorruptException(String error) {
        super(error);
    }
}
