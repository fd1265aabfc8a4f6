namespace devDept.Eyeshot
{
    public abstract partial class NamedKeyedCollection<T>
    {
        /// <summary>The name an item is kept under.</summary>
        internal string NameOf(T item) => GetKeyForItem(item);
    }
}
