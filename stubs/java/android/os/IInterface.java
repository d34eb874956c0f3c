// Stand-in for Android's android.os.IInterface on a desktop JVM, written from the binding's callers:
// the base of net.sqlcipher.IBulkCursor and IContentObserver, with its one member.
package android.os;

public interface IInterface {
    IBinder asBinder();
}
