/*
 * Keeps a list of runs as from-to pairs and cuts an interval out of them, deleting runs it covers,
 * trimming runs it overlaps at one end and splitting runs it falls inside.
 */
namespace FendeVio.Core.Metadata
{
    public class MemberRuns : List<MullionRun>
    {
        public void RemoveFromRuns(double from, double to)
        {
            // Iterates over a copy so that Remove and Insert don't disturb the enumeration; runs
            // that only touch the interval at an endpoint are left unchanged.
            foreach (var item in this.ToArray()) {
                // [item]
                // [from    to]
                if (from <= item.Item1 && to >= item.Item2) {
                    Remove(item);
                }
                // [item    ]
                //    [from    to]
                else if(from <= item.Item1  && to > item.Item1 && to < item.Item2) {
                    item.Item1 = to;
                }
                // [item     ]
                //     [from    to]
                else if(from > item.Item1  && from < item.Item2 && to >= item.Item2) {
                    item.Item2 = from;
                }
                //     [item     ]
                // [from    to]
                else if (from > item.Item1 && from < to && to < item.Item2) {
                    // Inserting the left piece at the item's index keeps the runs in order. For
                    // example, run [0,10] minus [3,5] becomes [0,3] followed by [5,10].
                    var ind = IndexOf(item);
                    var item1 = new MullionRun(item.Item1, from);
                    item.Item1 = to;
                    Insert(ind, item1);
                }
            }
        }
    }
}
