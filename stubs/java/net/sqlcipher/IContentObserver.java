// Stand-in for SQLCipher for Android's net.sqlcipher.IContentObserver on a desktop JVM, written from
// the binding's callers (Net.Sqlcipher.IContentObserver).
package net.sqlcipher;

import android.os.IInterface;

public interface IContentObserver extends IInterface {
    void onChange(boolean selfUpdate);
}
