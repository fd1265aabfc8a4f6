using FendeVio.Core.Metadata;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Represents the result of an attempt to generate metadata for an elevation.
    /// </summary>
    /// <remarks>This record provides information about whether an attempt to generate metadata was
    /// made, the resulting metadata, and any exception encountered. It is used to communicate the outcome of
    /// metadata generation operations, including both successful and failed attempts.</remarks>
    /// <param name="ElevationId">The core id string of an elevation for which metadata was generated.</param>
    /// <param name="Metadata">The metadata that was generated.</param>
    /// <param name="Exception">The exception that was encountered during metadata generation. Null if no exception was encountered.</param>
    /// <param name="WasAttempted">Was an attempt made to generate data for this elevation.</param>
    public record ElevationMetadataGenerationResult(string ElevationId, ElevationMetadata Metadata, Exception Exception, bool WasAttempted);
}
