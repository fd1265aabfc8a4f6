/*
 * Maps the cache entries, the schema-version row, audit-log entries and audit-log sync state to
 * SQLite tables through EF Core. The table names, columns and keys set here must match the raw SQL
 * in LocalCacheInitializer, which creates the audit-log tables in databases that already exist.
 */
using Microsoft.EntityFrameworkCore;
using FendeVio.LocalCache.Entities;

namespace FendeVio.LocalCache;

public class LocalCacheDbContext : DbContext
{
    public LocalCacheDbContext(DbContextOptions<LocalCacheDbContext> options) : base(options)
    {
    }

    public DbSet<CacheEntry> CacheEntries => Set<CacheEntry>();
    public DbSet<CacheSchemaInfo> CacheSchemaInfo => Set<CacheSchemaInfo>();
    public DbSet<AuditLogEntry> AuditLogEntries => Set<AuditLogEntry>();
    public DbSet<AuditLogSyncState> AuditLogSyncStates => Set<AuditLogSyncState>();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<CacheEntry>(entity =>
        {
            // The composite key lets the same cache key exist separately under different
            // categories, so every lookup must supply both.
            entity.HasKey(e => new { e.CacheKey, e.Category });
            entity.Property(e => e.CacheKey).HasMaxLength(512);
            entity.Property(e => e.Category).HasMaxLength(64);
            entity.HasIndex(e => new { e.Category, e.LastAccessedAt });
        });

        modelBuilder.Entity<CacheSchemaInfo>(entity =>
        {
            entity.HasKey(e => e.Id);
        });

        modelBuilder.Entity<AuditLogEntry>(entity =>
        {
            entity.ToTable("AuditLogEntries");
            entity.HasKey(e => new { e.DatasetId, e.Id });
            entity.Property(e => e.DatasetId).HasMaxLength(24);
            entity.Property(e => e.Id).HasMaxLength(24);
            // Orders a dataset's entries by timestamp and then id, the same pair an AuditLogCursor
            // holds.
            entity.HasIndex(e => new { e.DatasetId, e.TimestampUtcTicks, e.Id });
        });

        modelBuilder.Entity<AuditLogSyncState>(entity =>
        {
            entity.ToTable("AuditLogSyncStates");
            // There is one sync-state row per dataset.
            entity.HasKey(e => e.DatasetId);
            entity.Property(e => e.DatasetId).HasMaxLength(24);
            entity.Property(e => e.HeadId).HasMaxLength(24);
            entity.Property(e => e.TailId).HasMaxLength(24);
        });
    }
}
