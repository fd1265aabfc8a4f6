/*
 * Holds a cached blob's bytes and optional content type; Data defaults to empty.
 */
namespace FendeVio.LocalCache;

public class CachedFileResult
{
    public string? ContentType { get; init; }
    public byte[] Data { get; init; } = [];
}
