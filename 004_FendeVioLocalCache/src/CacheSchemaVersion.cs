/*
 * Holds the current cache schema version as a compile-time integer constant.
 */
namespace FendeVio.LocalCache
{
    public static class CacheSchemaVersion
    {
        public const int Current = 1;
    }
}
