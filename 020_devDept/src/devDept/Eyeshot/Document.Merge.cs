using System;
using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial class Document
    {
        /// <summary>
        /// Adds the items of <paramref name="source"/> to <paramref name="destination"/>: an item
        /// whose name the destination already holds is settled by <paramref name="policy"/> (its one
        /// value: the destination's stays, as <see cref="NamedKeyedCollection{T}.TryAdd"/> keeps it).
        /// <paramref name="added"/> gets the items added; a <paramref name="filter"/> (null takes
        /// all) chooses the items considered.
        /// </summary>
        internal static void mergeCollections<T>(NamedKeyedCollection<T> source, NamedKeyedCollection<T> destination, conflictPolicy policy, out List<T> added, Predicate<T> filter)
        {
            added = new List<T>();
            if (source == null || destination == null)
                return;
            foreach (T item in source)
                if ((filter == null || filter(item)) && destination.TryAdd(item))
                    added.Add(item);
        }
    }
}
