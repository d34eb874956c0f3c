// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteStatement on a desktop JVM,
// written from the binding's callers (Net.Sqlcipher.Database.SQLiteStatement): runs the compiled
// statement with its current bindings.
package net.sqlcipher.database;

import java.sql.PreparedStatement;
import java.sql.ResultSet;

public class SQLiteStatement extends SQLiteProgram {
    SQLiteStatement(SQLiteDatabase db, String sql) {
        super(db, sql);
    }

    public void execute() {
        try {
            PreparedStatement statement = statement();
            if (statement.execute()) {
                statement.getResultSet().close();
            }
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    // The row id of the inserted row (SQLite's last_insert_rowid()), or -1 when no row changed.
    public long executeInsert() {
        return executeUpdateDelete() > 0 ? mDatabase.longFor("SELECT last_insert_rowid()") : -1;
    }

    // The number of rows the statement changed, read with SQL's changes(): sqlite-jdbc's own update
    // count calls sqlite3_changes64, which SQLCipher 3.x lacks, so the host's libsqlite3 would answer.
    public int executeUpdateDelete() {
        execute();
        return (int) mDatabase.longFor("SELECT changes()");
    }

    public long simpleQueryForLong() {
        try (ResultSet rs = firstRow()) {
            return rs.getLong(1);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    public String simpleQueryForString() {
        try (ResultSet rs = firstRow()) {
            return rs.getString(1);
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
    }

    // Runs the statement and stands on its first row; no row at all is SQLITE_DONE.
    private ResultSet firstRow() throws java.sql.SQLException {
        PreparedStatement statement = statement();
        if (statement.execute()) {
            ResultSet rs = statement.getResultSet();
            if (rs.next()) {
                return rs;
            }
            rs.close();
        }
        throw SQLiteErrors.of(SQLiteErrors.SQLITE_DONE, "the simple query returned no row: " + sql());
    }
}
