using Prism.Events;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Published after the matching updating event, carrying the replaced items and the ids of the
    /// elevations they came from.
    /// </summary>
    public class CutListUpdatedEvent : PubSubEvent<CutListUpdatedEventArgs>
    {
    }

    /// <summary>
    /// The bool payload is passed through as is; this event carries no other data.
    /// </summary>
    public class FilterChanged : PubSubEvent<bool>
    {

    }

    public class CutListUpdatedEventArgs
    {
        /// <summary>
        /// Removed elevations default to null, so subscribers must handle a missing list as well as
        /// an empty one.
        /// </summary>
        public CutListUpdatedEventArgs(JobDataCache jobDataCache,
                    IEnumerable<CutListItem> updatedCutListItems, IEnumerable<string> updatedElevations, IEnumerable<string>? removedElevations = null)
        {
            this.JobDataCache = jobDataCache;
            this.UpdatedCutListItems = updatedCutListItems;
            this.ElevationsUpdated = updatedElevations;
            this.ElevationsRemoved = removedElevations;
        }

        /// <summary>
        /// Gets the JobDataCache instance that contains all job data.
        /// </summary>
        public JobDataCache JobDataCache { get; }

        /// <summary>
        /// Gets the items that have been updated.
        /// </summary>
        public IEnumerable<CutListItem> UpdatedCutListItems { get; }

        /// <summary>
        /// The list of elevations that had all or some of their items in UpdatedCutListItems
        /// replaced with new versions.
        /// </summary>
        public IEnumerable<string>? ElevationsUpdated { get; }

        /// <summary>
        /// The list of elevations that had all their cut list items removed.
        /// </summary>
        public IEnumerable<string>? ElevationsRemoved { get; }
    }

    /// <summary>
    /// Takes no payload; paired with the updated event below to bracket a rebuild of the final
    /// parts list.
    /// </summary>
    public class UpdatingFinalPartsList : PubSubEvent
    {
    }

    public class UpdatedFinalPartsList : PubSubEvent
    {
    }
}
