/*
 * Wraps a generic blob cache for stored resources, keying each entry by the resource name's string
 * form under one fixed category. Reads, writes and removals pass straight to the blob cache.
 * FetchBatchAndCacheAsync pulls a streamed batch of thumbnails from the API client's
 * stored-resources service and writes each usable item through PutAsync, so later TryGetAsync
 * calls find it.
 */
using FendeVio.Data.Contracts;
using FendeVio.Data.Services;
using FendeVio.Models;

namespace FendeVio.LocalCache
{
    public class StoredResourceFileCache : IStoredResourceFileCache
    {
        private readonly ILocalBlobCache _blobCache;
        private readonly IStoredResourcesService _storedResources;

        public StoredResourceFileCache(ILocalBlobCache blobCache, IApiClient apiClient)
        {
            _blobCache = blobCache;
            // Only the stored-resources service is kept from the client.
            _storedResources = apiClient.StoredResources;
        }

        public async Task<CachedFileResult?> TryGetAsync(FendeVioResourceName wrn, CancellationToken cancellationToken = default)
        {
            var key = wrn.ToString();
            var blob = await _blobCache.TryGetAsync(key, CacheCategories.StoredResource, cancellationToken)
                .ConfigureAwait(false);
            // A miss returns null; a hit reports image/png whatever content type was stored, since
            // only bytes come back from the blob cache.
            if (blob == null) return null;

            return new CachedFileResult
            {
                Data = blob,
                ContentType = "image/png"
            };
        }

        public Task PutAsync(
            FendeVioResourceName wrn,
            byte[] data,
            string contentType,
            DateTime? sourceUploadedAt = null,
            long? sourceFileSize = null,
            CancellationToken cancellationToken = default)
            => _blobCache.PutAsync(
                wrn.ToString(),
                CacheCategories.StoredResource,
                data,
                contentType,
                sourceUploadedAt,
                sourceFileSize,
                cancellationToken);

        public Task InvalidateAsync(FendeVioResourceName wrn, CancellationToken cancellationToken = default)
            => _blobCache.RemoveAsync(wrn.ToString(), CacheCategories.StoredResource, cancellationToken);

        public async Task FetchBatchAndCacheAsync(IReadOnlyList<string> keys, CancellationToken cancellationToken = default)
        {
            // An empty key list makes no request at all.
            if (keys.Count == 0) return;

            await foreach (var item in _storedResources.DownloadThumbnailsBatchStreamingAsync(keys, cancellationToken).ConfigureAwait(false))
            {
                // Items without a 200 status or with an empty payload are skipped without error,
                // so they stay uncached.
                if (item.Status != (int)System.Net.HttpStatusCode.OK || string.IsNullOrEmpty(item.Data)) continue;
                // Keys that do not parse as resource names are dropped, because PutAsync needs a
                // parsed name.
                if (!FendeVioResourceName.TryParse(item.Key, out var wrn)) continue;
                // The payload arrives Base64-encoded; a malformed string throws FormatException
                // and ends the whole loop, leaving later items unwritten.
                var bytes = Convert.FromBase64String(item.Data);
                // A missing content type falls back to image/png, and the source upload time and
                // size are left null.
                await PutAsync(
                    wrn,
                    bytes,
                    item.ContentType ?? "image/png",
                    cancellationToken: cancellationToken).ConfigureAwait(false);
            }
        }
    }
}
