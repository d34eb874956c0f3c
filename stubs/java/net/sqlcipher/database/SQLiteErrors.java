// Part of the stand-in for SQLCipher for Android (net.sqlcipher.database) on a desktop JVM, written
// from the binding's callers: turns an error of the JDBC driver (sqlite-jdbc over SQLCipher) into the
// bound exception for SQLite's result code, keeping the driver's message, which carries SQLite's.
package net.sqlcipher.database;

import org.sqlite.SQLiteErrorCode;

final class SQLiteErrors {
    static final int SQLITE_ABORT = 4;
    static final int SQLITE_IOERR = 10;
    static final int SQLITE_CORRUPT = 11;
    static final int SQLITE_FULL = 13;
    static final int SQLITE_MISUSE = 21;
    static final int SQLITE_RANGE = 25;
    static final int SQLITE_NOTADB = 26;
    static final int SQLITE_DONE = 101;

    private SQLiteErrors() {
    }

    static SQLiteException from(java.sql.SQLException e) {
        // sqlite-jdbc reports SQLite's (possibly extended) result code as the vendor code.
        SQLiteException mapped = forCode(e.getErrorCode() & 0xff, e.getMessage());
        mapped.initCause(e);
        return mapped;
    }

    // An error the stand-in detects itself before SQLite would: named by SQLite's code and its text.
    static SQLiteException of(int code, String detail) {
        return forCode(code, SQLiteErrorCode.getErrorCode(code) + " (" + detail + ")");
    }

    private static SQLiteException forCode(int code, String message) {
        switch (code) {
            case SQLITE_ABORT:
                return new SQLiteAbortException(message);
            case SQLITE_CORRUPT:
            case SQLITE_NOTADB:
                return new SQLiteDatabaseCorruptException(message);
            case SQLITE_IOERR:
                return new SQLiteDiskIOException(message);
            case SQLITE_FULL:
                return new SQLiteFullException(message);
            case SQLITE_MISUSE:
                return new SQLiteMisuseException(message);
            case SQLITE_DONE:
                return new SQLiteDoneException(message);
            default:
                return new SQLiteException(message);
        }
    }
}
