// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteException on a desktop JVM,
// written from the binding's callers. SQLiteErrors raises it (or a subclass) for SQLite's errors.
package net.sqlcipher.database;

import net.sqlcipher.SQLException;

public class SQLiteException extends SQLException {
    public SQLiteException() {
    }

    public SQLiteException(String error) {
        super(error);
    }
}
