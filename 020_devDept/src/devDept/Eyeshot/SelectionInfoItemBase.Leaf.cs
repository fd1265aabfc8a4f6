using System.Collections;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public abstract partial class SelectionInfoItemBase
    {
        /// <summary>Whether the sub-item (a leaf of the item) at <paramref name="index"/> of the instance is selected, as <see cref="GetSelectionCore"/>.</summary>
        internal static bool GetLeafItemSelection(ISelectableItem item, ICollection subItems, List<SelectionInfoSubItems> list, int index, Stack<BlockReference> parents)
            => GetSelectionCore(item, subItems, list, index, parents);
    }
}
