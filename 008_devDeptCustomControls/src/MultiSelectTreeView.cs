using System.Collections.Generic;
using System.Windows.Forms;

namespace devDept.CustomControls
{
    /// <summary>
    /// A tree view whose selection is a list of nodes: a click selects one node, Ctrl+click adds or
    /// removes a node, Shift+click adds the nodes between the last one clicked and this one. The list
    /// is up to date when <see cref="TreeView.AfterSelect"/> is raised, so a derived tree reads it
    /// there; nodes of the list are drawn highlighted by the derived tree (owner drawing).
    /// </summary>
    public class MultiSelectTreeView : TreeView
    {
        private List<TreeNode> _selectedNodes = new List<TreeNode>();

        /// <summary>The node clicked last without Shift, where a Shift+click range starts.</summary>
        private TreeNode _anchorNode;

        /// <summary>
        /// The selected nodes, in the order they were selected. Setting it replaces the selection
        /// (null clears it).
        /// </summary>
        public List<TreeNode> SelectedNodes
        {
            get => _selectedNodes;
            set
            {
                _selectedNodes = value ?? new List<TreeNode>();
                _anchorNode = _selectedNodes.Count > 0 ? _selectedNodes[0] : null;
                Invalidate();
            }
        }

        /// <summary>Empties the selection.</summary>
        public void ClearSelectedNodes()
        {
            _selectedNodes.Clear();
            _anchorNode = null;
            Invalidate();
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
        {
            base.OnBeforeSelect(e);
            if (e.Cancel || e.Node == null)
                return;

            Keys modifiers = ModifierKeys;
            if ((modifiers & Keys.Control) == Keys.Control)
            {
                // toggles the node
                if (!_selectedNodes.Remove(e.Node))
                    _selectedNodes.Add(e.Node);
                _anchorNode = e.Node;
            }
            else if ((modifiers & Keys.Shift) == Keys.Shift && _anchorNode != null && _anchorNode.TreeView == this)
            {
                // the visible nodes from the anchor to this one, in either direction
                _selectedNodes.Clear();
                bool down = _anchorNode.Bounds.Top <= e.Node.Bounds.Top;
                for (TreeNode node = _anchorNode; node != null; node = down ? node.NextVisibleNode : node.PrevVisibleNode)
                {
                    _selectedNodes.Add(node);
                    if (node == e.Node)
                        break;
                }
            }
            else
            {
                _selectedNodes.Clear();
                _selectedNodes.Add(e.Node);
                _anchorNode = e.Node;
            }

            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A click on the node already selected raises no selection events: it becomes the only
            // selected node again (or is toggled with Ctrl).
            TreeNode node = GetNodeAt(e.X, e.Y);
            if (node != null && node == SelectedNode && e.Button == MouseButtons.Left)
            {
                var args = new TreeViewCancelEventArgs(node, false, TreeViewAction.ByMouse);
                OnBeforeSelect(args);
                if (!args.Cancel)
                    OnAfterSelect(new TreeViewEventArgs(node, TreeViewAction.ByMouse));
            }

            base.OnMouseDown(e);
        }
    }
}
