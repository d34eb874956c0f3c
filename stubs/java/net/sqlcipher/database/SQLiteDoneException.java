// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDoneException on a desktop JVM, written from
// the binding's callers. SQLiteErrors raises it for SQLITE_DONE (a simple query found no row).
package net.sqlcipher.database;

public class SQLiteDoneException extends SQLiteException {
    public SQLiteDoneException() {
    }

    public SQLiteDoneException(String error) {
        super(error);
    }
}
