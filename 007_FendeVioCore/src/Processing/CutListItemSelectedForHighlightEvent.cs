using Prism.Events;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// This pubsubevent is being published by the CutListView.xaml.cs. The CutList viewmodel (for full screen cut list) is subscribing to this event and reports the key of the cutlistitem that was selected in the
    /// cut list view. This viewmodel will then find the first unstarted cut list item in the cut list view that has this same key (part number) and then publish this same event with it's ID.
    /// Then the CutListItemViewModel for the matching cut list item will see this event pop and will set it's own IsSelectedForHighlight property to show something graphically to indicate it has been selected.
    /// </summary>
    public class CutListItemSelectedForHighlightEvent : PubSubEvent<CutListItemSelectedForHighlightArgs>
    {

    }

    /// <summary>
    /// Used twice: first with only the part number from the view, then republished with the id of
    /// the matching item.
    /// </summary>
    public class CutListItemSelectedForHighlightArgs
    {
        /// <summary>
        /// The Key(Part number) of the cutlistitem that was selected in the cutlistview.
        /// </summary>
        public string Key { get; init; }

        /// <summary>
        /// The ElevationId of the elevation that the cutlistitem belongs to.
        /// </summary>
        public string ElevationId { get; init; }
    }
}
