using FendeVio.Models;

// ============================================================================
// Supporting types. Labor line items describe what to calculate, not what was
// calculated; the per-calculation values live on LaborLineItemResult.
// ============================================================================

namespace FendeVio.Core.Processing
{
    // What each line item calculates.
    public record LaborLineItem(
        string Label,
        LaborCategory Category,
        LaborApplication Application,
        double Minutes,
        LaborLineItemState State);

    // The calculated result for one line item.
    public class LaborLineItemResult
    {
        public LaborLineItemResult(LaborLineItem lineItem, double minutes, string? calculation = null)
        {
            LineItem = lineItem;
            // These minutes are the calculated value. They can differ from LineItem.Minutes, which
            // is the input.
            Minutes = minutes;
            Calculation = calculation;
        }

        public string? Calculation { get; set; }

        public double Minutes { get; set; }

        public LaborLineItem LineItem { get; set; }

        /// <summary>
        /// A line item counts as modified whenever its state is anything other than Uncalculated.
        /// This state comes from the line item definition, not from Minutes.
        /// </summary>
        public bool IsModified => LineItem.State != LaborLineItemState.Uncalculated;
    }
}
