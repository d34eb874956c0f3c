// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteMisuseException on a desktop JVM, written from
// the binding's callers. SQLiteErrors raises it for SQLITE_MISUSE.
package net.sqlcipher.database;

public class SQLiteMisuseException extends SQLiteException {
    public SQLiteMisuseException() {
    }

    public SQLiteMisuseException(String error) {
        super(error);
    }
}
