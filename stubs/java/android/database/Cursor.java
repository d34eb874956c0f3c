// Stand-in for Android's android.database.Cursor on a desktop JVM, written from the binding's callers
// (SQLiteCursorDriver.cursorRequeried, net.sqlcipher.Cursor): only the members the SQLCipher
// stand-in's cursor implements.
package android.database;

import java.io.Closeable;

public interface Cursor extends Closeable {
    // Values of getType, one per SQLite storage class.
    int FIELD_TYPE_NULL = 0;
    int FIELD_TYPE_INTEGER = 1;
    int FIELD_TYPE_FLOAT = 2;
    int FIELD_TYPE_STRING = 3;
    int FIELD_TYPE_BLOB = 4;

    int getCount();
    int getPosition();
    boolean move(int offset);
    boolean moveToPosition(int position);
    boolean moveToFirst();
    boolean moveToLast();
    boolean moveToNext();
    boolean moveToPrevious();
    boolean isBeforeFirst();
    boolean isAfterLast();

    int getColumnCount();
    int getColumnIndex(String columnName);
    int getColumnIndexOrThrow(String columnName);
    String getColumnName(int columnIndex);
    String[] getColumnNames();

    byte[] getBlob(int columnIndex);
    String getString(int columnIndex);
    short getShort(int columnIndex);
    int getInt(int columnIndex);
    long getLong(int columnIndex);
    float getFloat(int columnIndex);
    double getDouble(int columnIndex);
    int getType(int columnIndex);
    boolean isNull(int columnIndex);

    void deactivate();
    boolean requery();
    @Override
    void close();
    boolean isClosed();
}
