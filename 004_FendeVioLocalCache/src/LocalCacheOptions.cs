/*
 * Holds the database file path, which stays empty until it is configured.
 */
namespace FendeVio.LocalCache;

public class LocalCacheOptions
{
    public string DatabasePath { get; set; } = string.Empty;
}
