namespace FendeVio.Core.Fabrication;

/// <summary>
/// Which members of a plan a cut-and-hole machine can take, shared by every writer that builds on
/// <see cref="SquareCutAndHoleFileWriter"/>.
/// </summary>
public static class SquareCutAndHoleSelection
{
    /// <summary>Skip reason for a bar whose end cuts are a miter or bevel rather than square.</summary>
    public const string MiterReason =
        "Left out because an end is a miter or bevel. This file only includes straight cuts.";

    /// <summary>Skip reason for a slot this machine has no tool for.</summary>
    public const string SlotReason = "Slot was not written. This file only includes drilled holes.";

    /// <summary>Skip reason for a pocket this machine has no tool for.</summary>
    public const string PocketReason = "Pocket was not written. This file only includes drilled holes.";

    /// <summary>
    /// Splits a plan into the bars a machine can make and the ones it cannot, and gives every skipped
    /// member or step a reason.
    /// </summary>
    public static Selection Select(IReadOnlyList<FabricationProgram> programs)
    {
        var accepted = new List<AcceptedBar>();
        var skipped = new List<FabricationExportSkip>();

        // A null plan is treated as empty rather than throwing.
        if (programs is null)
        {
            return new Selection { Bars = accepted, Skipped = skipped };
        }

        foreach (var program in programs)
        {
            // The whole bar is skipped as soon as either end is not square; its drill steps are
            // not collected.
            if (program.Start.Kind != FabricationEndKind.Square || program.End.Kind != FabricationEndKind.Square)
            {
                skipped.Add(Skip(program, MiterReason));
                continue;
            }

            var holes = new List<DrillStep>();
            foreach (var step in program.Steps)
            {
                // Index and saw steps need no entry: the square ends are implied by acceptance.
                if (step is IndexFaceStep or SawStep)
                {
                    continue;
                }

                if (step is DrillStep drill)
                {
                    holes.Add(drill);
                    continue;
                }

                // One skip entry per unsupported step, so a bar with two slots appears twice in
                // the skipped list.
                var cutterLost = step is SlotStep
                    ? SlotReason
                    : step is PocketStep
                        ? PocketReason
                        : step.GetType().Name + " was not written. This file only includes drilled holes.";
                skipped.Add(Skip(program, cutterLost));
            }

            // A bar is still accepted when some of its steps were skipped; only its drill holes
            // are written, and it can have zero holes.
            accepted.Add(new AcceptedBar { Program = program, Holes = holes });
        }

        return new Selection { Bars = accepted, Skipped = skipped };
    }

    static FabricationExportSkip Skip(FabricationProgram program, string reason) => new()
    {
        PartNumber = program.PartNumber,
        Label = program.Label,
        Reason = reason,
    };

    /// <summary>A bar with both ends square — the only kind a cut-and-hole machine can pick up.</summary>
    public sealed class AcceptedBar
    {
        public required FabricationProgram Program { get; init; }
        public required IReadOnlyList<DrillStep> Holes { get; init; }
    }

    public sealed class Selection
    {
        /// <summary>
        /// A program can show up both here and in Skipped when only some of its steps were dropped.
        /// </summary>
        public required IReadOnlyList<AcceptedBar> Bars { get; init; }
        public required IReadOnlyList<FabricationExportSkip> Skipped { get; init; }
    }
}
