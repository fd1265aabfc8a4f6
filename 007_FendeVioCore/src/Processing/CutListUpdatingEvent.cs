using Prism.Events;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Notifies subscribers that the cut list items of the given elevations are about to be updated or removed.
    /// article: https://github.com/PrismLibrary/Prism/wiki/Event-Aggregator
    /// </summary>
    public class CutListUpdatingEvent : PubSubEvent<CutListUpdatingEventArgs>
    {
    }

    /// <summary>
    /// Announces which elevations are about to change before a cut list update begins, so
    /// subscribers can let go of items that are about to be replaced.
    /// </summary>
    public class CutListUpdatingEventArgs
    {
        /// <summary>
        /// Elevations to remove are optional; null means only updates are coming, not that every
        /// elevation is being removed.
        /// </summary>
        public CutListUpdatingEventArgs(JobDataCache jobDataCache, IEnumerable<string> elevationsToUpdate, IEnumerable<string>? elevationsToRemove = null)
        {
            this.JobDataCache = jobDataCache;
            this.ElevationsToUpdate = elevationsToUpdate;
            this.ElevationsToRemove = elevationsToRemove;
        }

        /// <summary>
        /// Returns the job data cache this event is linked with.
        /// </summary>
        public JobDataCache JobDataCache { get; }

        /// <summary>
        /// Ids of the elevations whose cut list items are about to be regenerated.
        /// </summary>
        public IEnumerable<string> ElevationsToUpdate { get; }

        /// <summary>
        /// Ids of the elevations whose cut list items are about to be dropped; may be null.
        /// </summary>
        public IEnumerable<string>? ElevationsToRemove { get; }
    }
}
