// Stand-in for SQLCipher for Android's net.sqlcipher.database.DatabaseObjectNotClosedException on a
// desktop JVM, written from the binding's callers (its one constructor).
package net.sqlcipher.database;

public class DatabaseObjectNotClosedException extends RuntimeException {
    public DatabaseObjectNotClosedException() {
        super("a database object was not closed");
    }
}
