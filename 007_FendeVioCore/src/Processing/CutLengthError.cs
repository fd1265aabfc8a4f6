
/*
 * Records one cut that does not fit on its stock once the clean-up cuts are taken off, along with
 * how far it overshoots.
 */
namespace FendeVio.Core.Processing;

public class CutLengthError
{
    public CutLengthError(CutListItem cut, float stockLength, double cleanUpStart, double cleanUpEnd)
    {
        Cut = cut;
        ElevationId = cut.ElevationId;
        PartNumber = cut.PartNumber;
        Label = cut.Label;
        Length = cut.Length;
        StockLength = stockLength;
        CleanUpStart = cleanUpStart;
        CleanUpEnd = cleanUpEnd;
    }
    public CutListItem Cut { get; }
    public string ElevationId { get; }
    public string PartNumber { get; }
    public string Label { get; }
    public double Length { get; }
    public float StockLength { get; }
    public double CleanUpStart { get; }
    public double CleanUpEnd { get; }
    public double AmountTooLong
    {
        get
        {
            // The cut plus both clean-up cuts, minus the stock. Example: stock 288, clean-ups 1
            // and 1, cut 290 gives 1 + 1 + 290 - 288 = 4.
            return this.CleanUpStart + this.CleanUpEnd + Length - StockLength;
        }
    }
}
