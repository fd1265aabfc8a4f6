/*
 * Prepares the SQLite cache database at startup, discarding it rather than migrating it when it is
 * out of date or unreadable. EnsureReady creates the directory and deletes an existing file whose
 * version row is not the current version. It then creates the schema, writes the version row, adds
 * the audit-log tables if they are absent and switches to WAL journaling. If any of that throws a
 * SqliteException, the files are deleted and the same steps run once more, and a second failure
 * propagates to the caller.
 */
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using FendeVio.LocalCache.Entities;

namespace FendeVio.LocalCache;

public static class LocalCacheInitializer
{
    /// <summary>
    /// Raising this makes every existing database fail the check and be rebuilt empty on the next
    /// start.
    /// </summary>
    private const int CurrentSchemaVersion = 1;

    public static void EnsureReady(IDbContextFactory<LocalCacheDbContext> factory, LocalCacheOptions options)
    {
        var directory = Path.GetDirectoryName(options.DatabasePath);

        // A bare file name yields an empty directory name, so no directory is created.
        if (!string.IsNullOrEmpty(directory))
        {
            Directory.CreateDirectory(directory);
        }

        if (File.Exists(options.DatabasePath))
        {
            if (!IsSchemaCurrent(factory))
            {
                DeleteDatabaseFiles(options.DatabasePath);
            }
        }

        try
        {
            using (var db = factory.CreateDbContext())
            {
                // EnsureCreated does nothing to a database that already has tables, so
                // EnsureAuditLogTable adds the audit-log tables to such databases.
                db.Database.EnsureCreated();
                EnsureSchemaInfo(db);
                EnsureAuditLogTable(db);
                db.Database.ExecuteSqlRaw("PRAGMA journal_mode=WAL;");
            }
        }
        catch (SqliteException)
        {
            DeleteDatabaseFiles(options.DatabasePath);
            using var db = factory.CreateDbContext();
            db.Database.EnsureCreated();
            EnsureSchemaInfo(db);
            EnsureAuditLogTable(db);
            db.Database.ExecuteSqlRaw("PRAGMA journal_mode=WAL;");
        }
    }

    private static void EnsureAuditLogTable(LocalCacheDbContext db)
    {
        // IF NOT EXISTS makes each statement a no-op when it runs again. The columns and keys here
        // must stay in line with the model configured in LocalCacheDbContext.
        db.Database.ExecuteSqlRaw(
            """
            CREATE TABLE IF NOT EXISTS "AuditLogEntries" (
                "DatasetId" TEXT NOT NULL,
                "Id" TEXT NOT NULL,
                "TimestampUtcTicks" INTEGER NOT NULL,
                "CollectionName" TEXT NULL,
                "EntityId" TEXT NULL,
                "UserId" TEXT NULL,
                "Action" INTEGER NOT NULL,
                "Origin" TEXT NULL,
                "ItemCount" INTEGER NULL,
                "DeltaTruncated" INTEGER NOT NULL,
                "FlattenFailed" INTEGER NOT NULL,
                "ChangesJson" TEXT NOT NULL,
                CONSTRAINT "PK_AuditLogEntries" PRIMARY KEY ("DatasetId", "Id")
            );
            """);

        db.Database.ExecuteSqlRaw(
            """
            CREATE INDEX IF NOT EXISTS "IX_AuditLogEntries_DatasetId_TimestampUtcTicks_Id"
            ON "AuditLogEntries" ("DatasetId", "TimestampUtcTicks", "Id");
            """);

        db.Database.ExecuteSqlRaw(
            """
            CREATE TABLE IF NOT EXISTS "AuditLogSyncStates" (
                "DatasetId" TEXT NOT NULL,
                "HeadTicks" INTEGER NOT NULL,
                "HeadId" TEXT NOT NULL,
                "TailTicks" INTEGER NOT NULL,
                "TailId" TEXT NOT NULL,
                "HistoryComplete" INTEGER NOT NULL,
                CONSTRAINT "PK_AuditLogSyncStates" PRIMARY KEY ("DatasetId")
            );
            """);
    }

    private static bool IsSchemaCurrent(IDbContextFactory<LocalCacheDbContext> factory)
    {
        try
        {
            using var db = factory.CreateDbContext();
            if (!db.Database.CanConnect())
            {
                return false;
            }

            var schema = db.CacheSchemaInfo
                .AsNoTracking()
                .FirstOrDefault(s => s.Id == 1);

            // A missing row gives null, which never equals the version, so the database counts as
            // stale.
            return schema?.Version == CurrentSchemaVersion;
        }
        catch
        {
            // Any failure while reading also counts as stale, which leads to deletion rather than
            // a startup error.
            return false;
        }
    }

    private static void EnsureSchemaInfo(LocalCacheDbContext db)
    {
        var schema = db.CacheSchemaInfo.FirstOrDefault(s => s.Id == 1);
        if (schema == null)
        {
            db.CacheSchemaInfo.Add(new CacheSchemaInfo
            {
                Id = 1,
                Version = CurrentSchemaVersion
            });
        }
        else
        {
            schema.Version = CurrentSchemaVersion;
        }

        db.SaveChanges();
    }

    private static void DeleteDatabaseFiles(string databasePath)
    {
        // Pooled connections keep the old file open, and the rebuild would run on it; close them.
        SqliteConnection.ClearAllPools();

        string[] paths =
        [
            databasePath,
            databasePath + "-wal",
            databasePath + "-shm"
        ];

        // The -wal and -shm files belong to SQLite's write-ahead logging, so they are removed
        // together with the main file, and any that are absent are skipped.
        foreach (var path in paths)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }
    }
}
