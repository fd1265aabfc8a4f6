using System.Collections.Generic;

namespace FendeVio.Core.Fabrication;

/// <summary>
/// What an export wrote to its machine files, so the completion dialog reports the real counts.
/// </summary>
public sealed class FabricationExportResult
{
    /// <summary>
    /// Number of bars written.
    /// </summary>
    public int BarsWritten { get; init; }

    /// <summary>
    /// Number of holes written.
    /// </summary>
    public int HolesWritten { get; init; }

    /// <summary>
    /// Beams left out of the machine file, each with its reason.
    /// </summary>
    public IReadOnlyList<FabricationExportSkip> Skipped { get; init; } =
        System.Array.Empty<FabricationExportSkip>();

    /// <summary>
    /// Result for a full-program export: every package is a bar and every drill step a hole.
    /// </summary>
    public static FabricationExportResult FullProgram(IReadOnlyList<FabricationProgram> programs)
    {
        // Null counts as no programs, giving zero bars and holes.
        programs ??= System.Array.Empty<FabricationProgram>();
        var holes = 0;
        foreach (FabricationProgram program in programs)
        {
            foreach (FabricationStep step in program.Steps)
            {
                // Counts only drill steps; slots and pockets are not holes here.
                if (step is DrillStep)
                    holes++;
            }
        }

        return new FabricationExportResult { BarsWritten = programs.Count, HolesWritten = holes };
    }

    /// <summary>
    /// Result for an export limited to a selection of bars, carrying the selection's skips.
    /// </summary>
    public static FabricationExportResult FromSelection(SquareCutAndHoleSelection.Selection selection)
    {
        var holes = 0;
        // The hole count comes from each accepted bar, not from compiled steps.
        foreach (SquareCutAndHoleSelection.AcceptedBar bar in selection.Bars)
            holes += bar.Holes.Count;

        return new FabricationExportResult { BarsWritten = selection.Bars.Count, HolesWritten = holes, Skipped = selection.Skipped };
    }

    /// <summary>
    /// Summary for the completion dialog: what was written and, when anything was left out,
    /// each skipped item with its reason.
    /// </summary>
    public string Describe()
    {
        var builder = new List<string>
        {
            $"{BarsWritten} straight cut(s) and {HolesWritten} hole(s) written.",
        };
        if (Skipped.Count > 0)
        {
            builder.Add($"{Skipped.Count} item(s) left out of this machine file:");
            foreach (FabricationExportSkip skip in Skipped)
            {
                // A blank label prints the part number alone.
                var what = string.IsNullOrWhiteSpace(skip.Label)
                    ? skip.PartNumber
                    : skip.PartNumber + " (" + skip.Label + ")";
                builder.Add(what + ": " + skip.Reason);
            }
        }

        // Joined with CRLF for the dialog regardless of platform.
        return string.Join("\r\n", builder);
    }

    /// <summary>
    /// A copy of this result with additional skips appended.
    /// </summary>
    public FabricationExportResult WithAdditionalSkips(IReadOnlyList<FabricationExportSkip> extra)
    {
        // Returns the same instance when nothing is added, so callers must not assume a copy.
        if (extra.Count == 0)
            return this;
        var skips = new List<FabricationExportSkip>(Skipped.Count + extra.Count);
        skips.AddRange(Skipped);
        skips.AddRange(extra);
        return new FabricationExportResult { BarsWritten = BarsWritten, HolesWritten = HolesWritten, Skipped = skips };
    }
}
