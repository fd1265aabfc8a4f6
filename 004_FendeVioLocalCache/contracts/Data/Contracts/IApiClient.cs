using FendeVio.Data.Services;

namespace FendeVio.Data.Contracts
{
    /// <summary>
    /// The client of the FendeVio server, handed in by the program; only the members its callers
    /// use.
    /// </summary>
    public interface IApiClient
    {
        IStoredResourcesService StoredResources { get; }
    }

    /// <summary>
    /// One resource of a batch download: its key, the HTTP status for it, and on success its bytes
    /// as base64 with their content type.
    /// </summary>
    public class StoredResourceDownloadItem
    {
        public string Key { get; set; }
        public int Status { get; set; }
        public string ContentType { get; set; }
        public string Data { get; set; }
    }
}
