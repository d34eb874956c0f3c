// Stand-in for SQLCipher for Android's net.sqlcipher.DatabaseErrorHandler on a desktop JVM, written
// from the binding's callers (Net.Sqlcipher.IDatabaseErrorHandler).
package net.sqlcipher;

import net.sqlcipher.database.SQLiteDatabase;

public interface DatabaseErrorHandler {
    void onCorruption(SQLiteDatabase dbObj);
}
