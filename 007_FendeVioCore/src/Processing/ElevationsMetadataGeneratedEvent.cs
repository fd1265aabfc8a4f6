/*
 * Prism event whose payload bundles a job with its per-elevation metadata generation results; the
 * payload constructor throws ArgumentNullException for a null result sequence or a null job,
 * checking the results first.
 */
using FendeVio.Models;
using Prism.Events;

namespace FendeVio.Core.Processing
{
    public class ElevationsMetadataGeneratedEvent : PubSubEvent<ElevationsMetadataGeneratedEventArgs>
    {

    }

    public class ElevationsMetadataGeneratedEventArgs
    {
        public ElevationsMetadataGeneratedEventArgs(Job job, IEnumerable<ElevationMetadataGenerationResult> elevationMetadataGenerationResults)
        {
            if (elevationMetadataGenerationResults == null) throw new ArgumentNullException(nameof(elevationMetadataGenerationResults));
            if (job == null) throw new ArgumentNullException(nameof(job));

            Job = job;
            // The sequence is stored as passed, so a deferred query would run again on each
            // enumeration.
            UpdatedMetadataList = elevationMetadataGenerationResults;
        }

        public Job Job { get; }
        public IEnumerable<ElevationMetadataGenerationResult> UpdatedMetadataList { get; }
    }
}
