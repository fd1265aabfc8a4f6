/// <summary>
/// Where each item of an array went when its nulls were removed: the new index of each old one
/// (-1 for a removed item).
/// </summary>
internal struct NullMap
{
    private int[] newIndices;

    internal NullMap(int[] newIndices)
    {
        this.newIndices = newIndices;
    }

    /// <summary>The new index of the item at <paramref name="oldIndex"/>.</summary>
    internal int this[int oldIndex] => newIndices[oldIndex];
}
