namespace FendeVio.Core
{
    /// <summary>
    /// EC means error code. The string versions of the error codes are unnecessary and are there to help developers know
    /// what the code is.
    /// </summary>
    public class EC
    {

        /// <summary>
        /// A part was referenced in a component but isn't in the part table.
        /// </summary>
        public const string PartNotFoundInJob = "JOB_001";

        /// <summary>
        /// An elevation has a part record that doesn't have a part number.
        /// </summary>
        public const string BlankPartRow = "JOB_002";

        /// <summary>
        /// Codes with no XML doc. Each one keys JobError.ErrorMessages and ResolutionMessages.
        /// </summary>
        public const string CaulkJointGreaterThanOneInch = "CAULK_01";
        /// <summary>
        /// The constant name and the code string differ. Lookups use the string value.
        /// </summary>
        public const string MetadataGenerationFailed = "DRAWING_GENERATION_FAILED";
        public const string MetadataGenerationIncomplete = "DRAWING_GENERATION_TIMED_OUT";
        public const string JointNortetroFailed = "METADATA_JOINTS";
        public const string CreateLiteRegionsFallback = "LITE_REGIONS_FALLBACK";

    }
}
