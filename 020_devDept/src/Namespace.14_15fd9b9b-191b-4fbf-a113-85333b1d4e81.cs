/*
 * Groups a start Section and an end Section with an ItemBatch list that starts empty.
 */
using System.Collections.Generic;

internal sealed class SectionGroup
{
    public Section Start;
    public Section End;
    public List<ItemBatch> Segments = new List<ItemBatch>();
    public SectionGroup()
    {
    }
}
