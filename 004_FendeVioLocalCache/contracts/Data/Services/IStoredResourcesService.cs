using System.Collections.Generic;
using System.Threading;
using FendeVio.Data.Contracts;

namespace FendeVio.Data.Services
{
    /// <summary>
    /// The server's stored-resource endpoints; only the members its callers use.
    /// </summary>
    public interface IStoredResourcesService
    {
        /// <summary>
        /// Streams the thumbnails of the given keys, one item per key as the server sends them.
        /// </summary>
        IAsyncEnumerable<StoredResourceDownloadItem> DownloadThumbnailsBatchStreamingAsync(IReadOnlyList<string> keys, CancellationToken cancellationToken = default);
    }
}
