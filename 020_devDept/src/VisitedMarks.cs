using System.Collections.Generic;

/// <summary>
/// Orders element indices by a value each element has (a mesh's element qualities), the lowest
/// first: <see cref="Comparer"/> is the one the sorts take.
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

    public readonly IComparer<uint> Comparer;

    public VisitedMarks(CopyMode values)
    {
        Comparer = new ValueComparer(values);
    }
}
