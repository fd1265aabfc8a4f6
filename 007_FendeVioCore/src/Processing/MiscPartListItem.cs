using FendeVio.Models;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// A part of an elevation's parts list that is counted or measured rather than cut to a
    /// length: fasteners, setting blocks, gaskets, joint parts and the like.
    /// </summary>
    public class MiscPartListItem
    {
        public string Id { get; set; }
        public string PartId { get; set; }
        public string PartNumber { get; set; }
        /// <summary>The member or component the part belongs to.</summary>
        public string Component { get; set; }
        public double Quantity { get; set; }
        /// <summary>For lineal parts: the length the quantity is made of.</summary>
        public double Length { get; set; }
        public string ElevationId { get; set; }
        public bool IsEntranceRelated { get; set; }
        public Finish Finish { get; set; }
    }
}
