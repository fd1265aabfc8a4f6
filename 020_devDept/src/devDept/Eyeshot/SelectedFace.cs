using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    /// <summary>A face picked in the viewport; <see cref="SelectedSubItem.Index"/> is the face's index and <see cref="ShellIndex"/> the shell's (-1 for the outer faces).</summary>
    public partial class SelectedFace : SelectedSubItem
    {
        public SelectedFace()
        {
            ShellIndex = -1;
        }

        public SelectedFace(Stack<BlockReference> parents, ISelectableItem item, int index) : base(parents, item, index)
        {
            ShellIndex = -1;
        }

        public SelectedFace(Stack<BlockReference> parents, ISelectableItem item, int index, int shellIndex) : base(parents, item, index)
        {
            ShellIndex = shellIndex;
        }

        /// <summary>The index of the shell the face belongs to, -1 for the outer faces.</summary>
        public int ShellIndex { get; set; }
    }
}
