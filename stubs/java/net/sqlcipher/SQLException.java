// Stand-in for SQLCipher for Android's net.sqlcipher.SQLException on a desktop JVM, written from the
// binding's callers (the C# base of net.sqlcipher.database.SQLiteException).
package net.sqlcipher;

public class SQLException extends RuntimeException {
    public SQLException() {
    }

    public SQLException(String error) {
        super(error);
    }
}
