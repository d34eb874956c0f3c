// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteClosable on a desktop JVM, written
// from the binding's callers (the base of SQLiteProgram, which overrides onAllReferencesReleased).
package net.sqlcipher.database;

public abstract class SQLiteClosable {
    private int mReferenceCount = 1;

    protected abstract void onAllReferencesReleased();

    // Drops one reference; the last one releases the object. Releasing more than once does nothing.
    public void releaseReference() {
        boolean last;
        synchronized (this) {
            if (mReferenceCount <= 0) {
                return;
            }
            last = --mReferenceCount == 0;
        }
        if (last) {
            onAllReferencesReleased();
        }
    }
}
