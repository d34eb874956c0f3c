// Stand-in for SQLCipher for Android's net.sqlcipher.AbstractCursor on a desktop JVM, written from the
// binding's callers (Net.Sqlcipher.AbstractCursorInvoker, whose ten members stay abstract here).
// It keeps the position and the open/closed state; a subclass holds the rows.
package net.sqlcipher;

public abstract class AbstractCursor implements Cursor {
    protected int mPos = -1;
    protected boolean mClosed;

    public abstract int getCount();
    public abstract String[] getColumnNames();
    public abstract String getString(int column);
    public abstract short getShort(int column);
    public abstract int getInt(int column);
    public abstract long getLong(int column);
    public abstract float getFloat(int column);
    public abstract double getDouble(int column);
    public abstract int getType(int column);
    public abstract boolean isNull(int column);

    public int getPosition() {
        return mPos;
    }

    // Moves to position, clamped to -1 (before first) .. count (after last); true when on a row.
    public boolean moveToPosition(int position) {
        int count = getCount();
        if (position >= count) {
            mPos = count;
            return false;
        }
        if (position < 0) {
            mPos = -1;
            return false;
        }
        mPos = position;
        return true;
    }

    public boolean move(int offset) {
        return moveToPosition(mPos + offset);
    }

    public boolean moveToFirst() {
        return moveToPosition(0);
    }

    public boolean moveToLast() {
        return moveToPosition(getCount() - 1);
    }

    public boolean moveToNext() {
        return moveToPosition(mPos + 1);
    }

    public boolean moveToPrevious() {
        return moveToPosition(mPos - 1);
    }

    public boolean isBeforeFirst() {
        return getCount() == 0 || mPos == -1;
    }

    public boolean isAfterLast() {
        return getCount() == 0 || mPos == getCount();
    }

    public int getColumnCount() {
        return getColumnNames().length;
    }

    // SQLite compares column names without regard to case; a "table.column" name matches "column".
    public int getColumnIndex(String columnName) {
        int dot = columnName.lastIndexOf('.');
        String name = dot >= 0 ? columnName.substring(dot + 1) : columnName;
        String[] names = getColumnNames();
        for (int i = 0; i < names.length; i++) {
            if (names[i].equalsIgnoreCase(name)) {
                return i;
            }
        }
        return -1;
    }

    public int getColumnIndexOrThrow(String columnName) {
        int index = getColumnIndex(columnName);
        if (index < 0) {
            throw new IllegalArgumentException("column '" + columnName + "' does not exist");
        }
        return index;
    }

    public String getColumnName(int columnIndex) {
        return getColumnNames()[columnIndex];
    }

    public void deactivate() {
    }

    public boolean requery() {
        return !mClosed;
    }

    public void close() {
        mClosed = true;
    }

    public boolean isClosed() {
        return mClosed;
    }
}
