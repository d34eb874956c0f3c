// Stand-in for SQLCipher for Android's net.sqlcipher.StaleDataException on a desktop JVM, written
// from the binding's callers. The stand-in's cursor throws it when read after close or deactivate.
package net.sqlcipher;

public class StaleDataException extends RuntimeException {
    public StaleDataException() {
    }

    public StaleDataException(String description) {
        super(description);
    }
}
