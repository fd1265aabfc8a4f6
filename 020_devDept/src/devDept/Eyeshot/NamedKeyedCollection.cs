using System;
using System.Collections.ObjectModel;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The common base of the document's tables (layers, blocks, materials, line types): items kept in
    /// insertion order and found by name, case-insensitively.
    /// </summary>
    public abstract partial class NamedKeyedCollection<T> : KeyedCollection<string, T>
    {
        protected NamedKeyedCollection() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>Finds an item by name.</summary>
        public new bool TryGetValue(string name, out T item)
        {
            if (name != null && Contains(name)) { item = this[name]; return true; }
            item = default(T);
            return false;
        }

        /// <summary>Replaces an item of the same name, or adds it.</summary>
        public void AddOrReplace(T item)
        {
            string key = GetKeyForItem(item);
            if (Contains(key)) Remove(key);
            Add(item);
        }
    }
}
