
namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Represents the result of an attempt to generate glass cut items for an elevation.
    /// </summary>
    /// <param name="ElevationId">The core id string of an elevation for which glass cut items were generated.</param>
    /// <param name="Exception">The exception that was encountered during glass cut generation. Null if no exception was encountered.</param>
    public record GlassCutsGenerationResult(string ElevationId, Exception Exception = null);
}
