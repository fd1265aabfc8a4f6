using System.Collections.Generic;

namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// Per-export inputs: project details, feed and unit settings, and per-part profile data.
    /// </summary>
    public sealed class FabricationExportContext
    {
        /// <summary>
        /// Project name for the export.
        /// </summary>
        public string ProjectName { get; init; } = string.Empty;

        /// <summary>
        /// Vendor name for the export.
        /// </summary>
        public string VendorName { get; init; } = string.Empty;

        /// <summary>
        /// Elevation code for the export.
        /// </summary>
        public string ElevationCode { get; init; } = string.Empty;

        /// <summary>
        /// Whether the bar feeds left to right.
        /// </summary>
        public bool LeftToRightFeed { get; init; }

        /// <summary>
        /// True when lengths are given in millimetres.
        /// </summary>
        public bool LengthsAreMillimetres { get; init; }

        /// <summary>
        /// Series name.
        /// </summary>
        public string Series { get; init; }

        /// <summary>
        /// Per-part profile data.
        /// </summary>
        public IReadOnlyDictionary<string, PartProfileSnapshot> Profiles { get; init; }
    }
}
