// Stand-in for SQLCipher for Android's net.sqlcipher.Cursor on a desktop JVM, written from the
// binding's callers (the type SQLiteCursorDriver.query returns).
package net.sqlcipher;

public interface Cursor extends android.database.Cursor {
}
