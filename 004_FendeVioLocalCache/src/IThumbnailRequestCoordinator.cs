/*
 * Contract for requesting thumbnail bytes by resource name, cancelling pending requests per
 * requester token.
 */
using FendeVio.Models;

namespace FendeVio.LocalCache;

public interface IThumbnailRequestCoordinator
{
    Task<byte[]?> RequestAsync(FendeVioResourceName wrn, object? requesterToken = null, CancellationToken cancellationToken = default);

    void CancelPending(object requesterToken);
}
