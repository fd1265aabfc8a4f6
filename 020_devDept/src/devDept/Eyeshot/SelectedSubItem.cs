using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>A part of an item picked in the viewport (a face, an edge, a vertex): the item and the part's index in it.</summary>
    public partial class SelectedSubItem : SelectedItem
    {
        public SelectedSubItem() : base(null)
        {
        }

        public SelectedSubItem(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item)
        {
            Index = index;
        }

        /// <summary>The part's index in the item.</summary>
        public int Index { get; set; }
    }
}
