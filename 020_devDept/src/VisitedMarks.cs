using System.Collections.Generic;

/// <summary>
/// Orders element indices by a value each element has (a mesh's element qualities), the lowest
/// first: kog is the comparer the sorts take.
/// </summary>
internal sealed class VisitedMarks
{
    private sealed class ValueComparer : IComparer<uint>
    {
        private readonly CopyMode values;

        public ValueComparer(CopyMode values)
        {
            this.values = values;
        }

        public int Compare(uint first, uint second)
        {
            int order = values.ValueAt(first).CompareTo(values.ValueAt(second));
            return order != 0 ? order : first.CompareTo(second);
        }
    }

    public readonly IComparer<uint> kog;

    public VisitedMarks(CopyMode values)
    {
        kog = new ValueComparer(values);
    }
}
