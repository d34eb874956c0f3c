// Stand-in for SQLCipher for Android's net.sqlcipher.database.SQLiteDebug on a desktop JVM, written
// from the binding's callers (Net.Sqlcipher.Database.SQLiteDebug): figures read from the open
// databases (PRAGMA page_size, page_count, freelist_count), the engine's sqlite3_status, the JVM's
// Runtime and /proc/self.
package net.sqlcipher.database;

import java.io.IOException;
import java.io.UncheckedIOException;
import java.nio.file.Files;
import java.nio.file.Path;
import java.util.ArrayList;
import java.util.concurrent.atomic.AtomicInteger;

public final class SQLiteDebug {
    // This stand-in has none of these logging or tracking facilities, so each flag is false.
    public static final boolean DEBUG_SQL_STATEMENTS = false;
    public static final boolean DEBUG_SQL_TIME = false;
    public static final boolean DEBUG_SQL_CACHE = false;
    public static final boolean DEBUG_ACTIVE_CURSOR_FINALIZATION = false;
    public static final boolean DEBUG_LOCK_TIME_TRACKING = false;
    public static final boolean DEBUG_LOCK_TIME_TRACKING_STACK_TRACE = false;

    private static final AtomicInteger CURSORS_FINALIZED = new AtomicInteger();
    private static final int PAGE_KB = 4; // the kernel's base page size, for getHeapDirtyPages
    // sqlite3_status counters
    private static final int SQLITE_STATUS_MEMORY_USED = 0;
    private static final int SQLITE_STATUS_PAGECACHE_OVERFLOW = 2;
    private static final int SQLITE_STATUS_MALLOC_SIZE = 5;

    public SQLiteDebug() {
    }

    public static class PagerStats {
        public long databaseBytes;   // all open databases' pages
        public long referencedBytes; // of those, pages in use (not on the free list)
        public long totalBytes;
        public int numPagers;        // open databases
        public int memoryUsed;       // the engine's memory in use
        public int pageCacheOverflo; // page cache memory taken from the heap
        public int largestMemAlloc;  // the largest single allocation
        public ArrayList<DbStats> dbStats;

        public PagerStats() {
        }
    }

    public static class DbStats {
        public String dbName;
        public long pageSize;  // bytes, PRAGMA page_size
        public long dbSize;    // bytes, page count (PRAGMA page_count) times page size
        // Debian's SQLCipher is built with OMIT_LOOKASIDE (PRAGMA compile_options): the engine has
        // no lookaside to report, so this is 0.
        public int lookaside;

        public DbStats(String dbName, long pageCount, long pageSize, int lookaside) {
            this.dbName = dbName;
            this.pageSize = pageSize;
            this.dbSize = pageCount * pageSize;
            this.lookaside = lookaside;
        }
    }

    public static void getPagerStats(PagerStats stats) {
        long bytes = 0;
        long referenced = 0;
        int pagers = 0;
        for (SQLiteDatabase db : SQLiteDatabase.openDatabases()) {
            long pageSize = db.longFor("PRAGMA page_size");
            long pageCount = db.longFor("PRAGMA page_count");
            bytes += pageCount * pageSize;
            referenced += (pageCount - db.longFor("PRAGMA freelist_count")) * pageSize;
            pagers++;
        }
        stats.databaseBytes = bytes;
        stats.referencedBytes = referenced;
        stats.totalBytes = bytes;
        stats.numPagers = pagers;
        stats.memoryUsed = status(SQLITE_STATUS_MEMORY_USED, false);
        stats.pageCacheOverflo = status(SQLITE_STATUS_PAGECACHE_OVERFLOW, false);
        stats.largestMemAlloc = status(SQLITE_STATUS_MALLOC_SIZE, true);
    }

    // The engine's sqlite3_status (op): the counter's current value, or its high-water mark. Bound
    // by the host (Mono.Android's Jvm) when it starts the JVM.
    private static native int status(int op, boolean highWater);

    // The pager figures plus one DbStats per open database (its path, page count and page size;
    // lookaside is 0, see DbStats).
    public static PagerStats getDatabaseInfo() {
        PagerStats stats = new PagerStats();
        getPagerStats(stats);
        stats.dbStats = new ArrayList<>();
        for (SQLiteDatabase db : SQLiteDatabase.openDatabases()) {
            stats.dbStats.add(new DbStats(db.path(), db.longFor("PRAGMA page_count"),
                    db.longFor("PRAGMA page_size"), 0));
        }
        return stats;
    }

    public static long getHeapSize() {
        return Runtime.getRuntime().totalMemory();
    }

    public static long getHeapFreeSize() {
        return Runtime.getRuntime().freeMemory();
    }

    public static long getHeapAllocatedSize() {
        Runtime runtime = Runtime.getRuntime();
        return runtime.totalMemory() - runtime.freeMemory();
    }

    // Fills as many slots as pages has with this process's dirty pages, from /proc/self/smaps_rollup:
    // [0] all dirty pages, [1] private dirty pages, [2] shared dirty pages.
    public static void getHeapDirtyPages(int[] pages) {
        long privateKb = 0;
        long sharedKb = 0;
        try {
            for (String line : Files.readAllLines(Path.of("/proc/self/smaps_rollup"))) {
                String[] f = line.trim().split("\\s+");
                if (f[0].equals("Private_Dirty:")) {
                    privateKb = Long.parseLong(f[1]);
                } else if (f[0].equals("Shared_Dirty:")) {
                    sharedKb = Long.parseLong(f[1]);
                }
            }
        } catch (IOException e) {
            throw new UncheckedIOException(e);
        }
        long[] figures = {(privateKb + sharedKb) / PAGE_KB, privateKb / PAGE_KB, sharedKb / PAGE_KB};
        for (int i = 0; i < pages.length && i < figures.length; i++) {
            pages[i] = (int) figures[i];
        }
    }

    // Cursors released by the garbage collector without close() (counted by SQLiteCursor).
    public static int getNumActiveCursorsFinalized() {
        return CURSORS_FINALIZED.get();
    }

    static void cursorFinalized() {
        CURSORS_FINALIZED.incrementAndGet();
    }
}
