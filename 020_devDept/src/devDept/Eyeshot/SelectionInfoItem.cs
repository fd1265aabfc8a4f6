using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>The selection state of one instance of an item as a whole (not of its sub-items).</summary>
    public partial class SelectionInfoItem : SelectionInfoItemBase
    {
        internal SelectionInfoItem(Stack<BlockReference> parents, ISelectableItem item) : base(parents, item)
        {
        }

        /// <summary>The instance's selection flags.</summary>
        internal SelectionInfo SelectionInfo;

        /// <summary>Whether the list holds the state of the instance seen through <paramref name="parents"/>, given in <paramref name="info"/>.</summary>
        internal static bool GetIndexOfNodeBlockParents<T>(Stack<BlockReference> parents, ISelectableItem item, List<T> list, out T info) where T : SelectionInfoItemBase
        {
            info = FindInstance(parents, item, null, list);
            return info != null;
        }
    }
}
