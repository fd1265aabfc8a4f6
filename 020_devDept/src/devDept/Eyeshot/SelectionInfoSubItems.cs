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
        /// <summary>Whether each sub-item is selected.</summary>
        internal bool[] SubItems;

        /// <summary>True when a sub-item of any of the instances is selected.</summary>
        internal static bool IsAnySelected(List<SelectionInfoSubItems> infos)
        {
            foreach (var info in infos)
                if (info.SubItems != null)
                    foreach (bool selected in info.SubItems)
                        if (selected) return true;
            return false;
        }
    }
}
