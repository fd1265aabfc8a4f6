using FendeVio.Models.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Core.Util;

namespace FendeVio.Core.Metadata.Generators;

/// <summary>
/// Pure-data bundle of everything a vertically-merged run of panels needs at
/// generation time: the merge command, the contiguous panel range, and the bounding
/// horizontals on each end.
/// 
/// Resolves the <c>MergeCommand.ToHorizontal == -1 ⇒ last</c> sentinel.
/// </summary>
internal sealed class MergeResolution
{
    /// <summary>
    /// Resolve a panel-level MergeCommand against generated metadata's panel + horizontal lists.
    /// Returns false (resolution == null) when the input is invalid in any way:
    ///   - FromPanel/ToPanel out of range
    ///   - FromHorizontal or ToHorizontal out of range after sentinel resolution
    ///   - The from-panel has no Horizontals
    /// Sentinel resolution: ToHorizontal == -1 ⇒ last horizontal index on the from-panel.
    /// </summary>
    public static bool TryResolve(MergeCommand command, ElevationMetadata metadata, out MergeResolution? resolution)
    {
        resolution = null;
        // Panel numbers are 1-based; a reversed range such as 3 to 2 is rejected here.
        if (command.FromPanel < 1 || command.ToPanel < command.FromPanel) return false;
        if (command.ToPanel > metadata.Panels.Count) return false;

        // Number N lives at list index N-1, which relies on panels being added in order from 1.
        var fromPanel = metadata.Panels[command.FromPanel - 1];
        var toPanel = metadata.Panels[command.ToPanel - 1];
        var fromHorizontals = fromPanel.Horizontals;
        // Both boundaries are taken from the from-panel's horizontals, so a panel without any
        // cannot bound a merge.
        if (fromHorizontals == null || fromHorizontals.Count == 0) return false;

        // -1 means the from-panel's topmost horizontal; with 4 horizontals it resolves to index 3.
        int topIdx = command.ToHorizontal == -1
            ? fromHorizontals.Count - 1
            : command.ToHorizontal;
        int botIdx = command.FromHorizontal;
        // Indexes are checked only after the sentinel is resolved, so -1 never reaches the list
        // lookup.
        if (botIdx < 0 || botIdx >= fromHorizontals.Count) return false;
        if (topIdx < 0 || topIdx >= fromHorizontals.Count) return false;

        // Panels: sort by Number so consumers see them in order regardless of source.
        var panels = metadata.Panels
            .Where(p => p.Number >= command.FromPanel && p.Number <= command.ToPanel)
            .OrderBy(p => p.Number)
            .ToList();

        resolution = new MergeResolution(
            command: command,
            panels: panels,
            fromPanel: fromPanel,
            toPanel: toPanel,
            bottomBoundary: fromHorizontals[botIdx],
            topBoundary: fromHorizontals[topIdx],
            resolvedToHorizontalIndex: topIdx
        );
        return true;
    }

    private MergeResolution(
        MergeCommand command,
        IReadOnlyList<MetaPanel> panels,
        MetaPanel fromPanel,
        MetaPanel toPanel,
        MetaHorizontal bottomBoundary,
        MetaHorizontal topBoundary,
        int resolvedToHorizontalIndex)
    {
        Command = command;
        Panels = panels;
        FromPanel = fromPanel;
        ToPanel = toPanel;
        BottomBoundary = bottomBoundary;
        TopBoundary = topBoundary;
        ResolvedToHorizontalIndex = resolvedToHorizontalIndex;
    }

    public MergeCommand Command { get; }
    /// <summary>Contiguous panel range merged into one run, sorted by Number ascending.</summary>
    public IReadOnlyList<MetaPanel> Panels { get; }

    /// <summary>Source panel of the horizontal reference -- holds both bounding horizontals.</summary>
    public MetaPanel FromPanel { get; }
    /// <summary>Panel at the Command's ToPanel edge.</summary>
    public MetaPanel ToPanel { get; }
    public MetaHorizontal BottomBoundary { get; }
    public MetaHorizontal TopBoundary { get; }
    /// <summary>The actual Horizontals list index of TopBoundary on FromPanel (after -1 sentinel resolution).</summary>
    public int ResolvedToHorizontalIndex { get; }

    /// <summary>
    /// True when the top boundary is effectively a head.
    /// </summary>
    public bool TopBoundaryIsHead =>
        TopBoundary.IsEffectiveHead;

    /// <summary>
    /// True when the merged run reaches the top of FromPanel. Tautologically true
    /// when the user passed ToHorizontal = -1; otherwise true only when the boundary
    /// happens to align with the from-panel's topmost horizontal.
    /// </summary>
    public bool TopBoundaryIsTopOfFromPanel =>
        ResolvedToHorizontalIndex == FromPanel.Horizontals.Count - 1;

    /// <summary>
    /// Also true when any panel in the run has its first effective head at or below the top
    /// boundary's Y.
    /// </summary>
    public bool TopBoundaryReachesHead =>
        TopBoundaryIsHead || Panels.Any(HeadCapsTopBoundary);

    bool HeadCapsTopBoundary(MetaPanel panel)
    {
        // Only the lowest effective head of each panel is considered.
        var first = panel.Horizontals.FirstOrDefault(h => h.IsEffectiveHead);
        if (first == null) return false;
        // Approximate comparison keeps floating-point noise from splitting a head that sits on the
        // boundary.
        return MathEx.AreApproximatelySame(first.Y, TopBoundary.Y)
            || first.MaxY < TopBoundary.Y;
    }

    /// <summary>True when the top boundary is a door header.</summary>
    public bool TopBoundaryIsDoorHead =>
        TopBoundary.IsDoorHeader;

    /// <summary>True when the bottom boundary is a sill.</summary>
    public bool BottomBoundaryIsSill =>
        BottomBoundary.IsEffectiveSill;

    /// <summary>True when the bottom boundary is a door header on FromPanel.</summary>
    public bool BottomBoundaryIsDoorHead =>
        BottomBoundary.IsDoorHeader;
}
