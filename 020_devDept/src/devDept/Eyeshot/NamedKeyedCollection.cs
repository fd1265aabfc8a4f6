using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The common base of the document's tables (layers, blocks, materials, line types): items kept in
    /// insertion order and found by name, case-insensitively.
    /// </summary>
    public abstract class NamedKeyedCollection<T> : KeyedCollection<string, T>
    {
        protected NamedKeyedCollection() : base(StringComparer.OrdinalIgnoreCase) { }

        /// <summary>Finds an item by name.</summary>
        public new bool TryGetValue(string name, out T item)
        {
            if (name != null && Contains(name)) { item = this[name]; return true; }
            item = default(T);
            return false;
        }

        /// <summary>Adds the item unless one of the same name is there; true when it was added.</summary>
        public bool TryAdd(T item)
        {
            if (Contains(GetKeyForItem(item))) return false;
            Add(item);
            return true;
        }

        public void AddRange(IEnumerable<T> items)
        {
            foreach (var item in items) Add(item);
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
