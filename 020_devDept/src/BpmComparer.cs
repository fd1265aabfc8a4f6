using System.Collections.Generic;
using System.Diagnostics;

/// <summary>
/// Orders points by the value DistanceTo gives relative to a fixed origin, smallest first. Equal values
/// compare as 0.
/// </summary>
internal sealed class BpmComparer : System.Collections.Generic.IComparer<QueryPoint>
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private QueryPoint origin;

    public BpmComparer(QueryPoint origin)
    {
        this.origin = origin;
    }

    public int Compare(QueryPoint left, QueryPoint right)
    {
        // DistanceTo is evaluated again for each comparison, so it is called up to four times per
        // Compare.
        if (origin.DistanceTo(left) > origin.DistanceTo(right))
        {
            return 1;
        }

        if (origin.DistanceTo(left) < origin.DistanceTo(right))
        {
            return -1;
        }

        return 0;
    }
}
