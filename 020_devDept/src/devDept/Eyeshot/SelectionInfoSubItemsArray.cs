using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>The selection state of the faces of each inner shell of one instance of a solid.</summary>
    public partial class SelectionInfoSubItemsArray : SelectionInfoItemBase
    {
        internal SelectionInfoSubItemsArray(Stack<BlockReference> parents, ISelectableItem item) : base(parents, item)
        {
        }

        /// <summary>The selection flags of each face, shell by shell.</summary>
        internal SelectionInfo[][] SubItems;

        /// <summary>One flag per face of each shell.</summary>
        internal void InitSubItemsArray(Brep.Face[][] shells)
        {
            SubItems = new SelectionInfo[shells?.Length ?? 0][];
            for (int i = 0; i < SubItems.Length; i++)
                SubItems[i] = new SelectionInfo[shells[i].Length];
        }
    }
}
