using System;
using FendeVio.Models;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// An <see cref="MiscPartListItem" /> that has been fully expanded, including resolving parts of the preferred finish
    /// </summary>
    public class ExpandedMiscPartListItem : MiscPartListItem
    { 
        /// <summary>
        /// A specific part matching PartNumber, and Finish code
        /// </summary>
        public ExpandedMiscPartListItem(Part part, Finish finish)
        {
            // Both part and finish are required. PartId and PartNumber are taken from the part
            // once, so replacing Part later does not update them.
            Part = part ?? throw new ArgumentNullException(nameof(part));
            PartId = part.Id;
            PartNumber = part.PartNumber;
            Finish = finish ?? throw new ArgumentNullException(nameof(finish));


        }

        /// <summary>
        /// A specific part matching PartNumber, and Finish code
        /// </summary>
        public Part Part { get; set; }
        public MiscPartSource Source { get; set; }

        /// <summary>
        /// An optional package price that replaces the Part's price entirely
        /// </summary>
        public decimal PackagePrice { get; set; }

        /// <summary>
        /// The Part List's Part Number that ultimately resolved to this Part.
        /// This is null if it resolved to the primary number without needing an alternate.
        /// </summary>
        public string? AlternatePartNumber { get; set; }


        /// <summary>
        /// Computed on every read, and throws if Part has been set to null through its setter.
        /// </summary>
        public decimal UnitPrice => Part.GetUnitPrice(PackagePrice);

        public double StockQuantity { get; set; }
    }

}
