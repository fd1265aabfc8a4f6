using System.Collections;
using System.Collections.Generic;

/// <summary>A sequence of one item, to start a collection (a stack, a list) holding it.</summary>
internal sealed class SequenceWrapper<T> : IEnumerable<T>
{
    private readonly T item;

    public SequenceWrapper(T item)
    {
        this.item = item;
    }

    public IEnumerator<T> GetEnumerator()
    {
        yield return item;
    }

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}
