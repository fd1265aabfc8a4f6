
namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Represents the result of an attempt to generate operable windows for an elevation.
    /// </summary>
    /// <param name="ElevationId">The core id string of an elevation for which operable windows were generated.</param>
    /// <param name="Exception">The exception that was encountered during operable window generation. Null if no exception was encountered.</param>
    public record OperableWindowGenerationResult(string ElevationId, Exception Exception = null);
}
