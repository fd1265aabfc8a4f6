/// <summary>
/// An item of a <see cref="MinHeap"/>, ordered by its key.
/// </summary>
internal abstract class HeapNode
{
    public abstract int GetKey();
}
