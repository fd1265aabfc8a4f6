using System.Windows.Forms;

namespace devDept.CustomControls
{
    /// <summary>
    /// The assembly tree with what the mate tools show beside it: the line that tells the user
    /// what to pick next, and the degrees of freedom the mates leave to the assembly's components.
    /// </summary>
    public class AssemblyTreeViewEx : UserControl
    {
        internal readonly Label messageLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 20 };

        private readonly Label dofLabel = new Label { Dock = DockStyle.Bottom, AutoSize = false, Height = 20 };

        public AssemblyTreeViewEx()
        {
            AssemblyTreeView = new AssemblyTreeView { Dock = DockStyle.Fill };
            Controls.Add(AssemblyTreeView);
            Controls.Add(messageLabel);
            Controls.Add(dofLabel);
        }

        /// <summary>The tree of the assembly's components and mates.</summary>
        public AssemblyTreeView AssemblyTreeView { get; }

        /// <summary>Shows the degrees of freedom of the components of the workspace's current block.</summary>
        public void UpdateDOF()
        {
            var block = AssemblyTreeView.Workspace?.CurrentBlock;
            dofLabel.Text = block == null ? "" : "DOF: " + block.DegreesOfFreedom;
        }

        /// <summary>Rebuilds the tree and the degrees of freedom shown.</summary>
        public void RefreshTree()
        {
            AssemblyTreeView.RefreshTree();
            UpdateDOF();
        }
    }
}
