// Part of the stand-in for SQLCipher for Android (net.sqlcipher.database) on a desktop JVM, written
// from the binding's callers: the cursor SQLiteDirectCursorDriver.query returns, an AbstractCursor
// holding the rows SQLite returned for its query, re-read by requery().
package net.sqlcipher.database;

import java.lang.ref.Cleaner;
import java.nio.charset.StandardCharsets;
import java.sql.ResultSet;
import java.sql.ResultSetMetaData;
import java.util.ArrayList;
import java.util.List;
import java.util.regex.Matcher;
import java.util.regex.Pattern;
import net.sqlcipher.AbstractCursor;
import net.sqlcipher.StaleDataException;

public class SQLiteCursor extends AbstractCursor {
    private static final Cleaner CLEANER = Cleaner.create();

    private final SQLiteCursorDriver mDriver;
    private final String mEditTable;
    private final SQLiteQuery mQuery;
    private final Release mRelease;
    private final Cleaner.Cleanable mCleanable;
    private String[] mColumns = new String[0];
    private List<Object[]> mRows; // null while deactivated or closed

    // Runs the query at once. A cursor dropped without close() still releases its query, and
    // SQLiteDebug.getNumActiveCursorsFinalized() counts it.
    public SQLiteCursor(SQLiteDatabase db, SQLiteCursorDriver driver, String editTable, SQLiteQuery query) {
        mDriver = driver;
        mEditTable = editTable;
        mQuery = query;
        fill();
        mRelease = new Release(query);
        mCleanable = CLEANER.register(this, mRelease);
    }

    private static final class Release implements Runnable {
        private final SQLiteQuery query;
        volatile boolean closed;

        Release(SQLiteQuery query) {
            this.query = query;
        }

        public void run() {
            if (!closed) {
                SQLiteDebug.cursorFinalized();
            }
            query.close();
        }
    }

    private void fill() {
        String[] columns = new String[0];
        List<Object[]> rows = new ArrayList<>();
        try (ResultSet rs = mQuery.run()) {
            if (rs != null) {
                ResultSetMetaData md = rs.getMetaData();
                columns = new String[md.getColumnCount()];
                for (int i = 0; i < columns.length; i++) {
                    columns[i] = md.getColumnLabel(i + 1);
                }
                while (rs.next()) {
                    Object[] row = new Object[columns.length];
                    for (int i = 0; i < row.length; i++) {
                        row[i] = rs.getObject(i + 1); // Integer/Long, Double, String, byte[] or null
                    }
                    rows.add(row);
                }
            }
        } catch (java.sql.SQLException e) {
            throw SQLiteErrors.from(e);
        }
        mColumns = columns;
        mRows = rows;
        mPos = -1;
    }

    private List<Object[]> rows() {
        if (mClosed) {
            throw new StaleDataException("Attempting to access a closed cursor");
        }
        if (mRows == null) {
            throw new StaleDataException("Attempting to access a deactivated cursor; requery() it first");
        }
        return mRows;
    }

    private Object value(int column) {
        List<Object[]> rows = rows();
        if (mPos < 0 || mPos >= rows.size()) {
            throw new IndexOutOfBoundsException("cursor position " + mPos + " is not on a row (count " + rows.size() + ")");
        }
        if (column < 0 || column >= mColumns.length) {
            throw new IndexOutOfBoundsException("column " + column + " of " + mColumns.length);
        }
        return rows.get(mPos)[column];
    }

    @Override
    public int getCount() {
        return rows().size();
    }

    @Override
    public String[] getColumnNames() {
        return mColumns.clone();
    }

    @Override
    public int getType(int column) {
        Object v = value(column);
        if (v == null) {
            return FIELD_TYPE_NULL;
        } else if (v instanceof byte[]) {
            return FIELD_TYPE_BLOB;
        } else if (v instanceof Double) {
            return FIELD_TYPE_FLOAT;
        } else if (v instanceof Number) {
            return FIELD_TYPE_INTEGER;
        }
        return FIELD_TYPE_STRING;
    }

    @Override
    public boolean isNull(int column) {
        return value(column) == null;
    }

    @Override
    public String getString(int column) {
        Object v = value(column);
        if (v instanceof byte[]) {
            return new String((byte[]) v, StandardCharsets.UTF_8);
        }
        return v == null ? null : v.toString();
    }

    @Override
    public byte[] getBlob(int column) {
        Object v = value(column);
        if (v == null || v instanceof byte[]) {
            return (byte[]) v;
        }
        return v.toString().getBytes(StandardCharsets.UTF_8);
    }

    @Override
    public long getLong(int column) {
        Object v = value(column);
        if (v instanceof Number) {
            return ((Number) v).longValue();
        }
        return (long) toDouble(v);
    }

    @Override
    public double getDouble(int column) {
        Object v = value(column);
        return v instanceof Number ? ((Number) v).doubleValue() : toDouble(v);
    }

    @Override
    public int getInt(int column) {
        return (int) getLong(column);
    }

    @Override
    public short getShort(int column) {
        return (short) getLong(column);
    }

    @Override
    public float getFloat(int column) {
        return (float) getDouble(column);
    }

    private static final Pattern NUMERIC_PREFIX = Pattern.compile("^[+-]?(\\d+\\.?\\d*|\\.\\d+)([eE][+-]?\\d+)?");

    // Text (or a blob's text) read as a number the way SQLite does: its numeric prefix, else 0.
    private static double toDouble(Object v) {
        if (v == null) {
            return 0;
        }
        String s = v instanceof byte[] ? new String((byte[]) v, StandardCharsets.UTF_8) : v.toString();
        Matcher m = NUMERIC_PREFIX.matcher(s.trim());
        return m.find() ? Double.parseDouble(m.group()) : 0;
    }

    @Override
    public void deactivate() {
        mRows = null;
        if (mDriver != null) {
            mDriver.cursorDeactivated();
        }
    }

    // Runs the query again with its current bindings (SQLiteCursorDriver.setBindArguments changes them).
    @Override
    public boolean requery() {
        if (mClosed) {
            return false;
        }
        fill();
        if (mDriver != null) {
            mDriver.cursorRequeried(this);
        }
        return true;
    }

    @Override
    public void close() {
        if (mClosed) {
            return;
        }
        mClosed = true;
        mRows = null;
        mRelease.closed = true;
        mCleanable.clean();
        if (mDriver != null) {
            mDriver.cursorClosed();
        }
    }

    @Override
    public String toString() {
        return "SQLiteCursor[" + mQuery.sql() + (mEditTable == null ? "" : ", table " + mEditTable) + "]";
    }
}
