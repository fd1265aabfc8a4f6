using System.Collections;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class SelectionInfoSubItems
    {
        /// <summary>Selects or deselects the sub-item at <paramref name="index"/> of the instance, as <see cref="SetSelectionCore"/>.</summary>
        internal static void SetLeafItemSelection(selectionFilterType kind, int index, bool status, ISelectableItem item, ICollection subItems, List<SelectionInfoSubItems> list, Stack<BlockReference> parents)
            => SetSelectionCore(kind, index, status, item, subItems, list, parents);

        /// <summary>Clears the flag on every sub-item of every instance of the item, as <see cref="ClearSelectionCore"/>.</summary>
        internal static void UnSetFlagForAllNodeBlockRefParents(selectionStatusType flag, ISelectableItem item, List<SelectionInfoSubItems> list)
            => ClearSelectionCore(flag, item, list);
    }
}
