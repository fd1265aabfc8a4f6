using System.Collections.Generic;

namespace FendeVio.Core
{
    /// <summary>
    /// JobError is not a detailed error but more a category of error with a resolution that can be
    /// invoked in the UI. It isn't meant to be displayed (it is rarely used directly so that it
    /// can provide analytics).
    /// </summary>
    public class JobError
    {
        /// <summary>
        /// Only stores the text it is given. The static dictionaries are not consulted here.
        /// </summary>
        public JobError(string code, string errorMessage, string resolution, ErrorSeverity severity)
        {
            this.Code = code;
            this.Error = errorMessage;
            this.Resolution = resolution;
            this.Severity = severity;
        }

        public string Code { get; set; }
        public string ElevationId { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Set only through the constructor.
        /// </summary>
        public string Resolution { get; private set; }
        public ErrorSeverity Severity { get; set; }

        /// <summary>
        /// This property can be used to further specialize an error with different messages.
        /// For example, when a closed mesh occurs furher math is needed to resolve the problem.
        /// </summary>
        public string Distinction { get; set; }

        /// <summary>
        /// In the error message there can optionally be parameters. These are replaced with the elements
        /// of ExData. The values are not longer than 20 characters. For parameters there is a structure
        /// in the screen resources like below that is needed to render these details:
        /// {0}~ATTR_Job_Number
        /// This structure contains the index of the param, a separator (~), the name of a string resource,
        /// the name of a job field, or an attribute of an object (can be GUID or asset tag).
        /// </summary>
        public object[] ExData { get; set; }
        /// <summary>
        /// Maps each code to a format string. Placeholders such as {0} are filled from ExData by
        /// index. LITE_REGIONS_FALLBACK uses {1} to {3} and no {0}, so ExData needs at least four
        /// entries for it.
        /// </summary>
        public static Dictionary<string, string> ErrorMessages = new Dictionary<string, string>()
        {
            { "LABOR_01", "Job Labor configuration is not set. Some labor calculations are incomplete. Go to Job > Edit Job Labor... to set these values." },
            { "LABOR_02", "Invalid weight limit per laborer in the Job Labor settings. Some labor calculations are incomplete. Go to Job > Edit Job Labor... to set these values." },
            { "LABOR_03", "The weight of 1 or more glass products could not be determined from the real thickness. Some labor calculations are incomplete. Enter the 'Material Thickness' in the glass tab of the editor to fix this." },
            { "DRAWING_GENERATION_FAILED", "An error occurred while trying to process the commands for the elevation." },
            { "DRAWING_GENERATION_TIMED_OUT", "The elevation drawing could not be generated. The process may have been cancelled or timed out." },
            { "JOB_001", "The part '{0}' is referenced by component '{1}' but no part information was found in the job parts data." },
            { "JOB_002", "'{0}' has a blank part row. Look for a part row with no part number." },
            { "CAULK_01", "Caulk joint in a store front system do not usually exceed one inch." },
            { "METADATA_JOINTS", "An error occurred while trying to process the joint nortetro for the elevation. Joint parts could not be generated" },
            { "LITE_REGIONS_FALLBACK", "NegateFrameMethod failed for Job '{1}' Elevation '{2}', fell back to UnionizeFrameMethod. Details: {3}" }
        };
        /// <summary>
        /// A code missing here makes an indexer lookup throw KeyNotFoundException. An empty string
        /// means there is no resolution text.
        /// </summary>
        public static Dictionary<string, string> ResolutionMessages = new Dictionary<string, string>()
        {
            { "DRAWING_GENERATION_FAILED", "It may be from an unexpected or invalid value from a recent command or other change to the elevation. If you just started getting this after modifying an elevation, try undoing the modification to get back to a good state. If the error persists, it is likely a bug and you should contact tech support." },
            { "DRAWING_GENERATION_TIMED_OUT", "Press F5 to regenerate the elevation. If this persists, the elevation may have been interrupted by navigating away too quickly, or it may have timed out due to complexity." },
            { "JOB_001", "Try re-syncing parts in the Job Parts View, re-adding the part or removing its system component references to resolve this." },
            { "JOB_002", "Open '{0}' and delete the blank part row, or assign a part to it." },
            { "CAULK_01", "" },
            { "METADATA_JOINTS", "It may be from an unexpected or invalid value from a recent command or other change to the elevation. If you just started getting this after modifying an elevation, try undoing the modification to get back to a good state. If the error persists, it is likely a bug and you should contact tech support." },
            { "LITE_REGIONS_FALLBACK", "" }
        };
    }
}
