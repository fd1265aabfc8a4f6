using System.Collections.Generic;

namespace devDept.Eyeshot
{
    /// <summary>
    /// The selection state of the sub-items (faces) of one instance of an entity. The viewport's
    /// selection machinery, which fills it, is not in this build (see README): only the query
    /// that regeneration makes is here.
    /// </summary>
    public partial class SelectionInfoSubItems
    {
        /// <summary>The selection flags of each sub-item.</summary>
        internal SelectionInfo[] SubItems;

        /// <summary>True when a sub-item of any of the instances is selected.</summary>
        internal static bool IsAnySelected(List<SelectionInfoSubItems> infos)
        {
            foreach (var info in infos)
                if (info.SubItems != null)
                    foreach (SelectionInfo item in info.SubItems)
                        if (item._selectionStatus != selectionStatusType.None) return true;
            return false;
        }
    }
}
