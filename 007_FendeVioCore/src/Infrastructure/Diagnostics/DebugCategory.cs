/*
 * Categories for tagging debug output, grouped by application area such as viewport, editor and
 * reports.
 */
namespace FendeVio.Core.Infrastructure.Diagnostics;

public enum DebugCategory
{
    PanelSelection,
    DrawingBehaviors,
    CadViewport,
    Editor,
    CoverPage,
    FramingSystems,
    Reports,
    Utils,
    Nortetro,
    Debug
}
