using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial class SelectionInfoSubItems
    {
        /// <summary>True when a sub-item has the status.</summary>
        internal static bool IsAnySelected(SelectionInfo[] subItems, selectionStatusType status)
        {
            if (subItems != null)
                foreach (SelectionInfo item in subItems)
                    if (item.IsFlagSet(status)) return true;
            return false;
        }

        /// <summary>True when a sub-item of any of the instances is selected.</summary>
        internal static bool IsAnySelected<T>(List<T> infos) where T : SelectionInfoSubItems
        {
            foreach (T info in infos)
                if (info.SubItems != null)
                    foreach (SelectionInfo item in info.SubItems)
                        if (item._selectionStatus != selectionStatusType.None) return true;
            return false;
        }
    }
}
