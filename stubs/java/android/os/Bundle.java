// Stand-in for Android's android.os.Bundle on a desktop JVM, written from the binding's callers:
// a bare type, named only in net.sqlcipher.IBulkCursor's signatures.
package android.os;

public final class Bundle {
    public Bundle() {
    }
}
