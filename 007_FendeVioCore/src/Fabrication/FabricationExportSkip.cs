namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// A beam the export left out of a machine file, with the reason.
    /// </summary>
    public sealed class FabricationExportSkip
    {
        /// <summary>
        /// Part number of the skipped item.
        /// </summary>
        public string PartNumber { get; init; } = string.Empty;

        /// <summary>
        /// Optional label, printed after the part number when present.
        /// </summary>
        public string Label { get; init; } = string.Empty;

        /// <summary>
        /// Human reason, printed by the completion dialog.
        /// </summary>
        public string Reason { get; init; } = string.Empty;
    }
}
