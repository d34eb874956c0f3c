// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteTransactionListener on a desktop
// JVM, written from the binding's callers: the interface only.
package net.sqlcipher.database;

public interface SQLiteTransactionListener {
    void onBegin();
    void onCommit();
    void onRollback();
}
