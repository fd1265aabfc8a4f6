/*
 * Holds the category name used to file stored-resource blobs in the local cache.
 */
namespace FendeVio.LocalCache
{
    public static class CacheCategories
    {
        public const string StoredResource = "stored-resource";
    }
}
