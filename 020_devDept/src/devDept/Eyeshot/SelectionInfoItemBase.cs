using System.Collections;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The selection state kept for one instance of an item: the item as seen through the chain
    /// of block references that inserts it (none at the top). An entity keeps one per instance
    /// whose sub-items are selected.
    /// </summary>
    public abstract partial class SelectionInfoItemBase
    {
        protected SelectionInfoItemBase(Stack<BlockReference> parents, ISelectableItem item)
        {
            Parents = parents;
            Item = item;
        }

        /// <summary>The block references the instance is seen through, innermost on top; null or empty at the top.</summary>
        internal Stack<BlockReference> Parents { get; set; }

        internal ISelectableItem Item { get; set; }

        /// <summary>Whether this is the state of the given instance.</summary>
        internal bool IsInstance(Stack<BlockReference> parents, ISelectableItem item)
        {
            if (!ReferenceEquals(Item, item))
                return false;

            int count = Parents?.Count ?? 0;
            if (count != (parents?.Count ?? 0))
                return false;
            if (count == 0)
                return true;

            using (var mine = Parents.GetEnumerator())
            using (var other = parents.GetEnumerator())
                while (mine.MoveNext() && other.MoveNext())
                    if (!ReferenceEquals(mine.Current, other.Current))
                        return false;
            return true;
        }

        /// <summary>
        /// The state of the instance in the list, or null. The third argument, a further
        /// qualifier of the instance, is not used by these lookups.
        /// </summary>
        internal static T FindInstance<T>(Stack<BlockReference> parents, ISelectableItem item, object qualifier, List<T> list) where T : SelectionInfoItemBase
        {
            foreach (T info in list)
                if (info.IsInstance(parents, item))
                    return info;
            return null;
        }

        /// <summary>
        /// The state of the instance in the list; when there is none, a new one with
        /// <paramref name="subItemsCount"/> sub-items (or one array per shell of
        /// <paramref name="shells"/>) is added.
        /// </summary>
        internal static T FindInstanceOrCreate<T>(Stack<BlockReference> parents, ISelectableItem item, object qualifier, List<T> list, int subItemsCount, Brep.Face[][] shells = null) where T : SelectionInfoItemBase
        {
            T info = FindInstance(parents, item, qualifier, list);
            if (info != null)
                return info;

            SelectionInfoItemBase created;
            if (typeof(T) == typeof(SelectionInfoSubItemsArray))
            {
                var array = new SelectionInfoSubItemsArray(parents, item);
                array.InitSubItemsArray(shells);
                created = array;
            }
            else if (typeof(T) == typeof(SelectionInfoItem))
                created = new SelectionInfoItem(parents, item);
            else
            {
                var subItems = new SelectionInfoSubItems(parents, item);
                subItems.SubItems = new SelectionInfo[subItemsCount];
                created = subItems;
            }

            info = (T)created;
            list.Add(info);
            return info;
        }

        /// <summary>Whether the sub-item at <paramref name="index"/> of the instance is selected.</summary>
        internal static bool GetSelectionCore(ISelectableItem item, ICollection subItems, List<SelectionInfoSubItems> list, int index, Stack<BlockReference> parents)
        {
            if (index < 0 || index >= subItems.Count)
                return false;

            SelectionInfoSubItems info = FindInstance(parents, item, null, list);
            return info?.SubItems != null && index < info.SubItems.Length && info.SubItems[index].IsFlagSet(selectionStatusType.Permanent);
        }
    }
}
