using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// The tree of a simulation study (entities, meshes, constraints, loads). A right click selects
    /// the node it falls on, so that the node's context menu and its information page belong to the
    /// node clicked.
    /// </summary>
    public class StudyTreeView : TreeView
    {
        public StudyTreeView()
        {
            HideSelection = false;
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                SelectedNode = e.Node;
            base.OnNodeMouseClick(e);
        }
    }
}
