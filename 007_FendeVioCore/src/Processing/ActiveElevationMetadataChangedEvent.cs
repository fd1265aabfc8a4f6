using Prism.Events;
using FendeVio.Core.Metadata;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Notifies subscribers that active elevation view metadata for the current elevation being
    /// validated and worked on has been generated or updated.
    /// </summary>
    public class ActiveElevationMetadataChangedEvent : PubSubEvent<ActiveElevationMetadataChangedEventArgs>
    {
    }

    /// <summary>
    /// Carries the metadata of a single elevation, unlike the job-wide result list, and does not
    /// check the value for null.
    /// </summary>
    public class ActiveElevationMetadataChangedEventArgs
    {
        public ActiveElevationMetadataChangedEventArgs(
            ElevationMetadata elevationMetadata)
        {
            // Stored as given; a null value reaches subscribers unchanged.
            ElevationMetadata = elevationMetadata;
        }

        public ElevationMetadata ElevationMetadata { get; }
    }
}
