/*
 * Shows the hatch patterns of an assigned workspace as rows in a single-selection details list,
 * with one row per pattern showing its name, description and line count. Assigning Workspace
 * rebuilds the rows at once through SyncHatchPattern. Later changes to the workspace's pattern
 * collection appear only after SyncHatchPattern is called again.
 */
using System.ComponentModel;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;

namespace devDept.CustomControls
{
    /// <summary>
    /// List view class storing the available hatch styles
    /// </summary>
    public class HatchPatternListView : ListView
    {

        #region Constructors

        /// <summary>
        /// Built in constructor
        /// </summary>
        public HatchPatternListView()
        {

            ColumnHeader col1 = new ColumnHeader();
            ColumnHeader col2 = new ColumnHeader();
            ColumnHeader col3 = new ColumnHeader();

            col1.Text = "Name";
            col1.Width = 150;
            col2.Text = "Description";
            col2.Width = 80;
            col3.Text = "Lines";
            col3.Width = 50;

            // Header order must match how SyncHatchPattern fills an item: the item text is the
            // name, then come the description and line count subitems.
            Columns.AddRange(new ColumnHeader[] { col1, col2, col3 });
            HideSelection = false;
            MultiSelect = false;
            UseCompatibleStateImageBehavior = false;
            View = View.Details;

            // Set property default values
            _workspace = null;

        }
        #endregion

        #region Properties

        private devDept.Eyeshot.Control.Workspace _workspace;
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public devDept.Eyeshot.Control.Workspace Workspace
        {
            get { return _workspace; }
            set
            {
                _workspace = value;
                SyncHatchPattern();
            }
        }

        /// <summary>
        /// Gets the selected list view item
        /// </summary>
        public ListViewItem SelectedItem
        {
            get
            {
                if ((SelectedItems == null) || (SelectedItems.Count == 0))
                    return null;

                // MultiSelect is off, so at most one item can be selected and index 0 is that
                // item.
                return SelectedItems[0];
            }
        }

        #endregion

        /// <summary>
        /// Sets the synchronization between the workspace and the list view
        /// </summary>
        public void SyncHatchPattern()
        {
            // Rows are cleared first, so a null workspace leaves the list empty rather than
            // showing stale patterns.
            Items.Clear();

            if (_workspace != null)
            {
                for (int i = 0; i < _workspace.HatchPatterns.Count; i++)
                {
                    devDept.Eyeshot.HatchPattern hatchPattern = _workspace.HatchPatterns[i];
                    // The pattern's position i is also passed as the image index, so any image
                    // list attached to this control must follow the order of HatchPatterns.
                    ListViewItem newItem = new ListViewItem(hatchPattern.Name, i);
                    newItem.SubItems.Add(hatchPattern.Description);
                    newItem.SubItems.Add(hatchPattern.Lines.Count.ToString());

                    Items.Add(newItem);
                }

            }

            Invalidate();

        }

    }

}
