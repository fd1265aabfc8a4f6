/// <summary>
/// What a LinkProxy forwards to: counts of a reader's nodes, the nodes by index, and index lookups
/// and merges. The readers that provide them derive from it.
/// </summary>
internal abstract class CountProvider
{
    public abstract int CountPrimary();

    public abstract int CountSecondary();

    public abstract int CountTertiary();

    public abstract int CountQuaternary();

    public abstract ReaderState GetNodeAt(int index);

    public abstract int LookupIndex(int index);

    public abstract int LookupOffset(int index);

    public abstract int SelectByOffset(int index);

    public abstract int MergePair(int first, int second);

    public abstract int MergeRange(int first, int second);
}
