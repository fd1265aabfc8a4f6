/*
 * Maps the alert codes for commands that could not be applied (merges, alternates, fixed panels,
 * arches, rakes) to the text shown to the user. Callers pick a message by code from ErrorMessages
 * and its fix from ResolutionMessages. Callers also supply the values for the {n} placeholders as
 * format arguments. Each of the 15 codes has an entry in both dictionaries, so a lookup by any
 * declared code finds text in either one.
 */
using System.Collections.Generic;

namespace FendeVio.Core.Processing.JobAlerts;

public class CommandAlerts
{
    /// <summary>
    /// Merge codes. Each constant's string is the key in both dictionaries, so every code value
    /// must be unique.
    /// </summary>
    public const string MergeIsInvalid = "MERGE-CMD-01";
    public const string MergeTargetsInvalidPanelNumbers = "MERGE-CMD-02";
    public const string MergeTargetsInvalidHorizontals = "MERGE-CMD-03";
    public const string MergeHorizontalsFromToIndexesAreInvalid = "MERGE-CMD-04";
    public const string MergeOverlappingEntrance = "MERGE-CMD-05";
    public const string MergeCreatesAdditionalHead = "MERGE-CMD-06";
    public const string MergeCreatesAdditionalSill = "MERGE-CMD-07";

    /// <summary>
    /// Codes for a command whose assembly cannot be resolved, and for an alternate placed on a door
    /// jamb.
    /// </summary>
    public const string AssemblyNotFoundForCommand = "ALT-CMD-01";
    public const string InvalidDoorJambAlternate = "ALT-CMD-02";

    /// <summary>
    /// Codes for panels whose fixed sizes no longer add up to the elevation's width or height.
    /// </summary>
    public const string FixedWidthPanelsDoNotMatchElevationWidth = "PANEL-CMD-01";
    public const string FixedHeightPanelsDoNotMatchElevationHeight = "PANEL-CMD-02";

    /// <summary>
    /// Codes for arch commands. ArchRequiresUniformCaulk applies when the chosen radius needs equal
    /// Left, Top and Right caulk.
    /// </summary>
    public const string ArchCommandIsInvalid = "ARCH-CMD-01";
    public const string ArchRequiresUniformCaulk = "ARCH-CMD-02";

    /// <summary>
    /// Codes for rake commands. RakeCommandInvalid's message appends a caller-supplied reason as
    /// {0}.
    /// </summary>
    public const string RakeCommandInvalid = "RAKE-CMD-01";
    public const string RakeRegionInvalid = "RAKE-CMD-02";

    /// <summary>
    /// Each key is added through the collection initializer, so a repeated code would throw when
    /// the class is first used. Placeholder counts differ by code.
    /// MergeHorizontalsFromToIndexesAreInvalid needs four arguments (two panels, two horizontal
    /// indexes). AssemblyNotFoundForCommand needs one, the command type. The caller must pass
    /// enough arguments for the entry it formats.
    /// </summary>
    public static Dictionary<string, string> ErrorMessages = new Dictionary<string, string>
    {
        { MergeIsInvalid, "The merge from panel {0} to panel {1} could not be applied because the horizontals have different profiles or are not aligned." },
        { MergeTargetsInvalidPanelNumbers, "The merge from panel {0} to panel {1} could not be applied because at least one of the panels does not exist any more." },
        { MergeTargetsInvalidHorizontals, "The merge starting in panel {0} could not be applied because the panel does not have horizontals that match the command any more." },
        { AssemblyNotFoundForCommand, "A command of type '{0}' references a framing system assembly that no longer exists." },
        { FixedWidthPanelsDoNotMatchElevationWidth, "The \"Original Width\" ({0}) was changed to ({1}\") because " +
        "all the panels have a fixed width or Force Equal Width Panels is checked in the elevation tooltab."},
        { FixedHeightPanelsDoNotMatchElevationHeight, "The \"Original Height\" ({0}) was changed to ({1}\") because " +
        "all the panels have a fixed height which is less than the \"Original Height\""},
        { RakeCommandInvalid, "Rake could not be added. {0}" },
        { RakeRegionInvalid, "Rake region could not be created, likely due to changes in elevation dimensions." },
        { ArchCommandIsInvalid, "Something about the arch command is invalid and it could not be added" },
        { ArchRequiresUniformCaulk, "The arch could not be added because desired radius requires that the caulk values for the Left Top and Right all be the same." },
        { MergeHorizontalsFromToIndexesAreInvalid, "The merge from panel ({0}) to panel ({1}) could not be applied because the horizontal indexes are not consecutive: from horizontal ({2}) to horizontal ({3})" },
        { MergeOverlappingEntrance, "The merge from panel ({0}) to panel ({1}) could not be applied because an entrance currently is overlapping the merged panels." },
        { InvalidDoorJambAlternate, "The alternate for vertical ({0}) could not be applied. Door jambs don't support alternate commands as the door jamb parts come from the door frame instead of the framing system."},
        { MergeCreatesAdditionalHead, "The merge from panel {0} to panel {1} spans panels with different heights. The lower head was converted to a horizontal assembly. A filler may be required between the horizontal and the upper head." },
        { MergeCreatesAdditionalSill, "The merge from panel {0} to panel {1} spans panels with different bulkhead heights. The upper sill was converted to a horizontal assembly. A filler may be required between the horizontal and the lower sill."}
    };

    /// <summary>
    /// Fix hints keyed by the same codes as ErrorMessages. The FixedWidth and FixedHeight entries
    /// reuse {0} and {1} for the original and actual sizes. The remaining entries have no
    /// placeholders.
    /// </summary>
    public static Dictionary<string, string> ResolutionMessages = new Dictionary<string, string>
    {
        { MergeIsInvalid, "Verify that if there is a transom header or alternate in the merge command that they have the same profile and reveal values." },
        { MergeTargetsInvalidPanelNumbers, "Try readding the merge. Or remove the merge if no longer needed." },
        { MergeTargetsInvalidHorizontals, "Try readding the merge." },
        { MergeHorizontalsFromToIndexesAreInvalid, "Try readding the merge." },
        { MergeOverlappingEntrance, "Relocate either the merge or entrance so they aren't occupying the same panels/horizontal index." },
        { AssemblyNotFoundForCommand, "Replace the assembly for this command with another or remove the command using the editor tool tabs." },
        { InvalidDoorJambAlternate, "You can put the parts on the door frame components or you can make the entrance a subframe type with 0 profile so that the alternate command will take effect." },
        { FixedWidthPanelsDoNotMatchElevationWidth, "Allow one panel to not have a fixed width or change the \"Original Width\" ({0}) to match the Actual Width ({1}). Or if Force Equal Width Panels is checked in the elevation tool tab, you can uncheck it." },
        { FixedHeightPanelsDoNotMatchElevationHeight, "Allow one panel to not have a fixed height or change the \"Original Height\" ({0}) to match the Actual Height ({1})." },
        { RakeCommandInvalid, "Try undoing the last change made the the elevation or readding the rake command." },
        { RakeRegionInvalid, "Try deleting and re-adding the rake command." },
        { ArchCommandIsInvalid, "Try undoing the last change made the the elevation or readding the arch command." },
        { ArchRequiresUniformCaulk, "Change the caulk values for the Left Top and Right to be the same." },
        { MergeCreatesAdditionalHead, "Verify the fabrication is correct for this configuration. Consider adding a filler for the section between the horizontal and elevation edge." },
        { MergeCreatesAdditionalSill, "Verify the fabrication is correct for this configuration. Consider adding a filler for the section between the horizontal and elevation edge." }
    };
}
