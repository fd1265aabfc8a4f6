namespace devDept.Eyeshot
{
    public abstract partial class NamedKeyedCollection<T>
    {
        /// <summary>Adds the item unless one of its name is there already; true when added (an item already there stays as it is).</summary>
        public bool TryAdd(T item)
        {
            if (Contains(GetKeyForItem(item)))
                return false;
            Add(item);
            return true;
        }
    }
}
