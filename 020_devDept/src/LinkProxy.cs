/// <summary>
/// Forwards every call to the one CountProvider given at construction and adds no logic of its own.
/// The first two count methods are crossed: CountPrimary returns the source's CountSecondary and
/// CountSecondary returns its CountPrimary, while the others keep their names. ResolveIndex,
/// ResolveSpan, CombinePair and CombineRange reach the same source methods as LookupIndex,
/// SelectByOffset, MergePair and MergeRange. ResolveOffset is the only path to LookupOffset.
/// </summary>
internal sealed class LinkProxy
{
    private CountProvider source;

    public LinkProxy(CountProvider provider)
    {
        this.source = provider;
    }

    public int CountPrimary()
    {
        return this.source.CountSecondary();
    }

    public int CountSecondary()
    {
        return this.source.CountPrimary();
    }

    public int CountTertiary()
    {
        return this.source.CountTertiary();
    }

    public int CountQuaternary()
    {
        return this.source.CountQuaternary();
    }

    public ReaderState GetNodeAt(int index)
    {
        return this.source.GetNodeAt(index);
    }

    public int ResolveIndex(int index)
    {
        return this.source.LookupIndex(index);
    }

    public int ResolveOffset(int index)
    {
        return this.source.LookupOffset(index);
    }

    public int ResolveSpan(int index)
    {
        return this.source.SelectByOffset(index);
    }

    public int CombinePair(int first, int second)
    {
        return this.source.MergePair(first, second);
    }

    public int CombineRange(int first, int second)
    {
        return this.source.MergeRange(first, second);
    }

    public int LookupIndex(int index)
    {
        return this.source.LookupIndex(index);
    }

    public int SelectByOffset(int index)
    {
        return this.source.SelectByOffset(index);
    }

    public int MergePair(int first, int second)
    {
        return this.source.MergePair(first, second);
    }

    public int MergeRange(int first, int second)
    {
        return this.source.MergeRange(first, second);
    }
}
