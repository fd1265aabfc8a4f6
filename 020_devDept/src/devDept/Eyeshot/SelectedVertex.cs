using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>A vertex of a solid picked in the viewport; <see cref="SelectedSubItem.Index"/> is the vertex's index.</summary>
    public partial class SelectedVertex : SelectedSubItem
    {
        public SelectedVertex()
        {
        }

        public SelectedVertex(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index)
        {
        }
    }
}
