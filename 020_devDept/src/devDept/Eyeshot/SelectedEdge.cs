using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>An edge of a solid picked in the viewport; <see cref="SelectedSubItem.Index"/> is the edge's index.</summary>
    public partial class SelectedEdge : SelectedSubItem
    {
        public SelectedEdge()
        {
        }

        public SelectedEdge(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index)
        {
        }
    }
}
