// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteQuery on a desktop JVM, written
// from the binding's callers (Net.Sqlcipher.Database.SQLiteQuery): the compiled query behind a cursor.
package net.sqlcipher.database;

import java.sql.PreparedStatement;
import java.sql.ResultSet;

public class SQLiteQuery extends SQLiteProgram {
    SQLiteQuery(SQLiteDatabase db, String query) {
        super(db, query);
    }

    // Binds args[i] to parameter i + 1 by its Java type: null, byte[], floating point, other numbers
    // and booleans as integers, anything else as its text.
    public void bindArguments(Object[] args) {
        for (int i = 0; i < args.length; i++) {
            Object arg = args[i];
            int index = i + 1;
            if (arg == null) {
                bindNull(index);
            } else if (arg instanceof byte[]) {
                bindBlob(index, (byte[]) arg);
            } else if (arg instanceof Double || arg instanceof Float) {
                bindDouble(index, ((Number) arg).doubleValue());
            } else if (arg instanceof Number) {
                bindLong(index, ((Number) arg).longValue());
            } else if (arg instanceof Boolean) {
                bindLong(index, (Boolean) arg ? 1 : 0);
            } else {
                bindString(index, arg.toString());
            }
        }
    }

    // Runs the query with its current bindings; null when the statement returns no result set.
    ResultSet run() throws java.sql.SQLException {
        PreparedStatement statement = statement();
        return statement.execute() ? statement.getResultSet() : null;
    }
}
