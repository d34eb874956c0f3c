// Stand-in for SQLCipher for Android's net.sqlcipher.CursorWindow on a desktop JVM, written from the
// binding's callers: a bare type, named only in IBulkCursor's signatures.
package net.sqlcipher;

public class CursorWindow {
}
