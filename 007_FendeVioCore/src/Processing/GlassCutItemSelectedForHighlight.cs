using Prism.Events;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Reports the key of a glass cut item that was selected, so that the matching glass cut item
    /// can indicate graphically that it has been selected.
    /// </summary>
    public class GlassCutItemSelectedForHighlightEvent : PubSubEvent<GlassCutItemSelectedForHighlightArgs>
    {

    }

    /// <summary>
    /// Identifies the selection by key and elevation, so items with the same key on other
    /// elevations are not highlighted.
    /// </summary>
    public class GlassCutItemSelectedForHighlightArgs
    {
        /// <summary>
        /// The Key of the glass cut item that was selected.
        /// </summary>
        public string Key { get; init; }

        /// <summary>
        /// The ElevationId of the elevation that the glass cut item belongs to.
        /// </summary>
        public string ElevationId { get; init; }
    }
}
