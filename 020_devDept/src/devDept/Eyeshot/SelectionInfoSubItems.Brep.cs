using System.Collections;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial class SelectionInfoSubItems : SelectionInfoItemBase
    {
        internal SelectionInfoSubItems(Stack<BlockReference> parents, ISelectableItem item) : base(parents, item)
        {
        }

        /// <summary>
        /// Selects or deselects (permanently) the sub-item at <paramref name="index"/> of the
        /// instance; a selection puts the item in the <paramref name="kind"/> selection mode.
        /// </summary>
        internal static void SetSelectionCore(selectionFilterType kind, int index, bool status, ISelectableItem item, ICollection subItems, List<SelectionInfoSubItems> list, Stack<BlockReference> parents)
        {
            SelectionInfoSubItems info = FindInstanceOrCreate(parents, item, null, list, subItems.Count);
            if (status)
            {
                info.SubItems[index].SetFlag(selectionStatusType.Permanent);
                if (item is ISelectableSubItems selectable)
                    selectable.SelectionMode = kind;
            }
            else
            {
                info.SubItems[index].UnsetFlag(selectionStatusType.Permanent);
            }
        }

        /// <summary>Clears the flag on every sub-item of every instance in the list.</summary>
        internal static void ClearSelectionCore(selectionStatusType flag, ISelectableItem item, List<SelectionInfoSubItems> list)
        {
            foreach (SelectionInfoSubItems info in list)
                if (ReferenceEquals(info.Item, item) && info.SubItems != null)
                    for (int i = 0; i < info.SubItems.Length; i++)
                        info.SubItems[i].UnsetFlag(flag);
        }
    }
}
