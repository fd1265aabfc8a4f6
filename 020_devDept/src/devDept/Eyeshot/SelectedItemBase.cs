using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>An item picked in the viewport, with the block references it is seen through.</summary>
    public abstract partial class SelectedItemBase
    {
        /// <summary>The block references the item is seen through, innermost on top.</summary>
        public Stack<BlockReference> Parents { get; set; }

        /// <summary>The item picked.</summary>
        public ISelectableItem Item { get; set; }

        /// <summary>The index in the list of the state of the same instance as <paramref name="probe"/>, or -1.</summary>
        internal static int FindInstanceIndex<T>(T probe, List<T> list) where T : SelectionInfoItemBase
        {
            for (int i = 0; i < list.Count; i++)
                if (list[i].IsInstance(probe.Parents, probe.Item))
                    return i;
            return -1;
        }

        /// <summary>Same as <see cref="FindInstanceIndex{T}"/>.</summary>
        internal static int GetIndexOfSelectionInfoWithNodeBlockParents(SelectionInfoSubItems probe, List<SelectionInfoSubItems> list)
        {
            return FindInstanceIndex(probe, list);
        }
    }
}
