/*
 * Lets the label list unselect all its labels in one call, through each label's Selected setter.
 */
using devDept.Eyeshot.Control.Labels;

namespace devDept.Eyeshot.Control
{
    public partial class LabelList
    {
        /// <summary>Unselects every label.</summary>
        public void ClearSelection()
        {
            foreach (var label in this)
                label.Selected = false;
        }
    }
}
