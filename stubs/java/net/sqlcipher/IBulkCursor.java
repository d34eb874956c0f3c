// Stand-in for SQLCipher for Android's net.sqlcipher.IBulkCursor on a desktop JVM, written from the
// binding's callers (Net.Sqlcipher.IBulkCursor): the interface only; nothing here implements it.
package net.sqlcipher;

import android.os.Bundle;
import android.os.IInterface;
import java.util.Map;

public interface IBulkCursor extends IInterface {
    CursorWindow getWindow(int startPos);
    void onMove(int position);
    int count();
    String[] getColumnNames();
    boolean updateRows(Map<?, ?> values);
    boolean deleteRow(int position);
    void deactivate();
    void close();
    int requery(IContentObserver observer, CursorWindow window);
    boolean getWantsAllOnMoveCalls();
    Bundle getExtras();
    Bundle respond(Bundle extras);
}
