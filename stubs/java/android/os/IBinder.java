// Stand-in for Android's android.os.IBinder on a desktop JVM, written from the binding's callers:
// only the type that IInterface.asBinder() returns. Nothing here crosses processes.
package android.os;

public interface IBinder {
}
