using System;
using System.Collections.Generic;
using System.Linq;
using FendeVio.Models;

namespace FendeVio.Core.Processing
{
    public static class StockListMapping
    {
        /// <summary>
        /// Builds scanned job-inventory items as StockListItems so the cut-list
        /// window can show them alongside optimized stock. Inventory entries whose
        /// part isn't a measure/optimized part are skipped - there's nothing to cut.
        /// </summary>
        public static List<StockListItem> ToStockListItems(
            IEnumerable<InventoryItem> inventory,
            IReadOnlyDictionary<string, Part> partsByPartNumber)
        {
            var result = new List<StockListItem>();

            foreach (InventoryItem item in inventory)
            {
                // A unit count of 0 or less still makes one bar.
                int units = Math.Max(1, item.Units);
                for (int u = 0; u < units; u++)
                {
                    // Items whose part number is not known, or whose part is not Optimize, are
                    // skipped for every unit.
                    if (!partsByPartNumber.TryGetValue(item.PartNumber, out Part part))
                        continue;

                    if (part.Handling != PartHandling.Optimize)
                        continue;

                    // The item's own length wins when it is positive; otherwise the part length is
                    // used, and if that is not positive the item is skipped.
                    double length = item.Length > 0 ? item.Length : part.Length;
                    if (length <= 0)
                        continue;

                    // No trims are given here, so these bars have no head or tail trim and Drop
                    // equals the whole length.
                    var stock = new StockListItem(item.PartNumber, length)
                    {
                        Description = part.Description,
                        Weight = part.Weight,
                        Multiplier = part.Multiplier,
                        IsInventoryItem = true,
                        Id = item.Id
                    };
                    result.Add(stock);
                }
            }

            return result;
        }
    }
}
