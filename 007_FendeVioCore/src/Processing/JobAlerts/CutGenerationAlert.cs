
/*
 * Declares the codes and user-facing text for alerts raised while building and optimizing cut
 * lists. OptimizerService clears and re-adds CutIsTooLong and
 * PartIsWrongHandlingTypeForOptimization on each run. Each of the five codes has an entry in both
 * ErrorMessages and ResolutionMessages.
 */
namespace FendeVio.Core.Processing.JobAlerts
{
    public static class CutGenerationAlert
    {

        /// <summary>
        /// CutListGenerationFailed has no placeholders. The other codes are formatted with
        /// caller-supplied arguments.
        /// </summary>
        public const string CutListGenerationFailed = "CUT-LIST";
        public const string CutIsTooLong = "CUT-01";
        public const string PartIsWrongHandlingTypeForOptimization = "CUT-02";
        public const string MeasuredSplicePartMustHaveAnExactLengthValue = "CUT-03";

        public const string JointAssemblyPartDuplicateDetected = "CUT-04";

        /// <summary>
        /// CutIsTooLong takes five arguments in the order OptimizeAll builds them: part number,
        /// stock length, cut length, rounded shortfall, and the joined cut labels.
        /// JointAssemblyPartDuplicateDetected uses {0} to {3} and repeats {2} for the assembly
        /// name.
        /// </summary>
        public static Dictionary<string, string> ErrorMessages = new Dictionary<string, string>
        {
            {  CutIsTooLong, "Part {0}'s length is {1} and the needed length is {2} including clean up cuts we are short {3}. Cut(s) Effected: {4}" },
            { MeasuredSplicePartMustHaveAnExactLengthValue, "The part '{0}' from source '{1}' is a 'Measure' handling type and requires an 'Exact Length' to be included in final parts." },
            {  PartIsWrongHandlingTypeForOptimization, "The part '{0}' from source '{1}' is expected to have a handling of 'Measure (Optimize)' but instead is '{2}'." },
            { CutListGenerationFailed, "An unexpected error occurred while figuring the cuts and counts of parts for the elevation." },
            { JointAssemblyPartDuplicateDetected, "Part '{0}' is listed on both the joint parts configuration for '{2}' meeting '{3}' (as '{1}') and on the joint-end assembly '{2}'. The joint parts configuration's copy was skipped to avoid double-counting." },
        };

        /// <summary>
        /// MeasuredSplicePartMustHaveAnExactLengthValue and JointAssemblyPartDuplicateDetected
        /// reuse the same arguments here as in their error text.
        /// </summary>
        public static Dictionary<string, string> ResolutionMessages = new Dictionary<string, string>
        {
            { CutIsTooLong, "Add splices or adjust splice offsets to shorten the cut(s) or choose a different part with an adequate stock length."},
            { PartIsWrongHandlingTypeForOptimization, "Remove it from the source or change the handling type to 'Measure (Optimized)' via the menu (Jobs → Edit Parts...)" },
            { MeasuredSplicePartMustHaveAnExactLengthValue, "Add an 'Exact Length' value to part '{0}' from source '{1}'" },
            { CutListGenerationFailed, "If you just started getting this after modifying an elevation, try undoing the modification to get back to a good state. If the error persists and/or the modification causing this should be valid, it is likely a bug and you should contact tech support."},
            { JointAssemblyPartDuplicateDetected, "If '{2}' should supply '{0}', no action is needed. Otherwise remove '{0}' from '{2}' so the joint parts configuration's '{1}' entry is used." },
        };
    }
}
