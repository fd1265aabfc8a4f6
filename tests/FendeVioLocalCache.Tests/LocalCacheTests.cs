/*
 * Exercises the SQLite-backed local cache through EF Core. It covers the blob cache with its
 * size-based eviction, the audit log cache with keyset paging, trimming and sync state, and the
 * startup check that rebuilds a store of another schema version. The constructor builds a pooled
 * context factory over a database file in a fresh temp directory and runs
 * LocalCacheInitializer.EnsureReady before any test touches it. Dispose clears SQLite's connection
 * pools before deleting the directory, since a pooled connection can keep the file open.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FendeVio.LocalCache;
using FendeVio.LocalCache.Entities;
using FendeVio.Models;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Xunit;

namespace FendeVioLocalCache.Tests
{
    /// <summary>
    /// Each test works on its own SQLite file, prepared as the program prepares it at startup.
    /// </summary>
    public sealed class LocalCacheTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps the databases apart, since xUnit creates one class
        /// instance per test.
        /// </summary>
        private readonly string _directory = Path.Combine(Path.GetTempPath(), "localcache-" + Guid.NewGuid().ToString("N"));
        private readonly LocalCacheOptions _options;
        private readonly IDbContextFactory<LocalCacheDbContext> _factory;

        public LocalCacheTests()
        {
            _options = new LocalCacheOptions { DatabasePath = Path.Combine(_directory, "cache.db") };
            var dbOptions = new DbContextOptionsBuilder<LocalCacheDbContext>().UseSqlite($"Data Source={_options.DatabasePath}").Options;
            _factory = new PooledDbContextFactory<LocalCacheDbContext>(dbOptions);
            LocalCacheInitializer.EnsureReady(_factory, _options);
        }

        public void Dispose()
        {
            SqliteConnection.ClearAllPools();
            Directory.Delete(_directory, recursive: true);
        }

        /// <summary>
        /// EntityId is derived from the id. The timestamp is built with DateTimeKind.Utc so its
        /// Kind can be checked after a round trip.
        /// </summary>
        private static AuditRecordListItem Item(string id, long ticks, string collection = "Jobs") => new()
        {
            Id = id,
            Timestamp = new DateTime(ticks, DateTimeKind.Utc),
            CollectionName = collection,
            EntityId = "e-" + id,
            UserId = "u1",
            Action = (AuditAction)2,
        };

        [Fact]
        public async Task BlobCachePutsGetsAndRemovesByKeyAndCategory()
        {
            var cache = new EfLocalBlobCache(_factory, new CacheEvictionService(_factory));
            await cache.PutAsync("blob-1", CacheCategories.StoredResource, [1, 2, 3], "image/png", null, 3);
            // The second put under the same key and category replaces the first entry rather than
            // adding another.
            await cache.PutAsync("blob-1", CacheCategories.StoredResource, [4, 5], "image/png", null, 2);

            Assert.Equal(new byte[] { 4, 5 }, await cache.TryGetAsync("blob-1", CacheCategories.StoredResource));
            // Lookups match key and category together, so the same key under another category is a
            // miss.
            Assert.Null(await cache.TryGetAsync("blob-1", "other"));
            await cache.RemoveAsync("blob-1", CacheCategories.StoredResource);
            Assert.Null(await cache.TryGetAsync("blob-1", CacheCategories.StoredResource));
        }

        [Fact]
        public async Task PastTheSizeCapTheLeastRecentlyReadBlobsGo()
        {
            var cache = new EfLocalBlobCache(_factory, new CacheEvictionService(_factory));
            // Three blobs of 88 MB pass the 250 MiB cap; one eviction brings the total under 225 MiB.
            var blob = new byte[88_000_000];
            await cache.PutAsync("a", "c", blob, null, null, null);
            await cache.PutAsync("b", "c", blob, null, null, null);
            // Reading a marks it as recently read, so b becomes the least recently read blob and
            // is the one evicted.
            Assert.NotNull(await cache.TryGetAsync("a", "c"));
            await cache.PutAsync("c", "c", blob, null, null, null);

            await using var db = await _factory.CreateDbContextAsync();
            // A fresh context reads the stored rows directly, not through the cache API.
            Assert.Equal(["a", "c"], db.CacheEntries.Select(e => e.CacheKey).OrderBy(k => k).ToList());
        }

        [Fact]
        public async Task AuditLogUpsertsPagesByKeysetAndTrims()
        {
            var log = new AuditLogCache(_factory);
            await log.UpsertAsync("d1", [Item("r1", 100), Item("r2", 200), Item("r3", 300, "Vendors"), Item("r4", 300)]);
            // The same id again updates its row, also twice within one batch.
            await log.UpsertAsync("d1", [Item("r1", 150), Item("r1", 160)]);
            await log.UpsertAsync("d2", [Item("x1", 999)]);
            // d1 holds r1 to r4 once each despite the repeated r1, and d2's row is not counted.
            Assert.Equal(4, await log.CountAsync("d1"));

            // Newest first; equal ticks are ordered by Id, and the next page starts after the cursor.
            var first = await log.PageAsync("d1", 2, null, null, null, null, null);
            // r3 and r4 share 300 ticks and r4 comes first, so equal timestamps sort by Id
            // descending.
            Assert.Equal(["r4", "r3"], first.Select(i => i.Id));
            Assert.Equal(DateTimeKind.Utc, first[0].Timestamp.Kind);
            // The cursor is the last item's ticks and Id, (300, r3), and the page resumes strictly
            // after it.
            var next = await log.PageAsync("d1", 2, null, first[1].Timestamp.Ticks, first[1].Id, null, null);
            Assert.Equal(["r2", "r1"], next.Select(i => i.Id));
            // r1 kept the last value of its second batch, 160, not 150.
            Assert.Equal(160, next[1].Timestamp.Ticks);
            Assert.Empty(next[1].Changes);
            // The collection filter ignores case.
            Assert.Equal(["r3"], (await log.PageAsync("d1", 10, null, null, null, "vendors", null)).Select(i => i.Id));
            // With 200 as the third argument only r4, r3 and r2 come back, so a row at exactly 200
            // ticks is included.
            Assert.Equal(["r4", "r3", "r2"], (await log.PageAsync("d1", 10, 200, null, null, null, null)).Select(i => i.Id));

            // Trimming to a count the dataset already fits within removes nothing and returns
            // null.
            Assert.Null(await log.TrimToNewestAsync("d1", 4));
            // Trimming to two keeps r4 and r3 and returns the cursor of the oldest row kept.
            Assert.Equal(new AuditLogCursor(300, "r3"), await log.TrimToNewestAsync("d1", 2));
            Assert.Equal(["r4", "r3"], (await log.PageAsync("d1", 10, null, null, null, null, null)).Select(i => i.Id));
            // Trimming is per dataset, so d2 keeps its row.
            Assert.Equal(1, await log.CountAsync("d2"));
            await Assert.ThrowsAsync<ArgumentOutOfRangeException>(() => log.TrimToNewestAsync("d1", 0));

            await log.SaveSyncStateAsync(new AuditLogSyncState { DatasetId = "d1", HeadTicks = 300, HeadId = "r4", TailTicks = 300, TailId = "r3" });
            // A second state saved for the same DatasetId replaces the first.
            await log.SaveSyncStateAsync(new AuditLogSyncState { DatasetId = "d1", HeadTicks = 400, HeadId = "r5", TailTicks = 300, TailId = "r3", HistoryComplete = true });
            var state = await log.GetSyncStateAsync("d1");
            Assert.Equal(("r5", true), (state.HeadId, state.HistoryComplete));

            // Deleting a dataset removes both its rows and its sync state.
            await log.DeleteDatasetAsync("d1");
            Assert.Equal(0, await log.CountAsync("d1"));
            Assert.Null(await log.GetSyncStateAsync("d1"));
        }

        [Fact]
        public async Task StartupRebuildsAStoreOfAnotherSchemaVersion()
        {
            var cache = new EfLocalBlobCache(_factory, new CacheEvictionService(_factory));
            await cache.PutAsync("k", "c", [1], null, null, null);
            await using (var db = await _factory.CreateDbContextAsync())
                await db.Database.ExecuteSqlAsync($"UPDATE CacheSchemaInfo SET Version = {0}");

            // Rerunning startup on the same file rebuilds the store. The old entry is gone, and
            // the rebuilt store takes new entries.
            LocalCacheInitializer.EnsureReady(_factory, _options);

            Assert.Null(await cache.TryGetAsync("k", "c"));
            await cache.PutAsync("k", "c", [2], null, null, null);
            Assert.Equal(new byte[] { 2 }, await cache.TryGetAsync("k", "c"));
        }
    }
}
