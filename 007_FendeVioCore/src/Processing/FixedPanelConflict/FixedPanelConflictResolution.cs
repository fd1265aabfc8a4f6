/*
 * Choices for resolving a conflict between a door frame and fixed panels, including cancelling.
 */
namespace FendeVio.Core.Processing.FixedPanelConflict;

public enum FixedPanelConflictResolution
{
    MatchDoorFrameToFixedPanels,
    UnfixPanelsForEntrance,
    DealWithLater,
    Cancelled
}
