/*
 * Carries what a tree node's Tag needs: the context menu to show and, depending on the
 * constructor, the owning setup and operation. The TryGet methods report whether each piece was
 * supplied, which separates stock nodes (menu only), setup nodes and operation nodes.
 */
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Manufacture
{
    public class TreeNodeOptions
    {
        private readonly ContextMenuStrip _rightClickContextMenu;
        private readonly Operation _operation;
        private readonly MySetup _setup;

        public TreeNodeOptions(ContextMenuStrip cm, MySetup setup)
        {
            _rightClickContextMenu = cm;
            _setup = setup;
        }
        public TreeNodeOptions(ContextMenuStrip cm)
        {
            _rightClickContextMenu = cm;
        }

        public TreeNodeOptions(ContextMenuStrip cm, MySetup setup, Operation op)
        {
            _rightClickContextMenu = cm;
            _setup = setup;
            _operation = op;
        }

        /// <summary>
        /// Copies val into the out parameter and reports whether it is non-null; for a non-nullable
        /// value type it always returns true.
        /// </summary>
        public bool TryGetGeneric<E>(out E var, E val)
        {
            var = val;
            return val != null;
        }

        public bool TryGetOperation(out Operation operation)
        {
            return TryGetGeneric(out operation, _operation);
        }

        public bool TryGetSetup(out MySetup setup)
        {
            return TryGetGeneric(out setup, _setup);
        }

        public bool TryGetContextMenuStrip(out ContextMenuStrip cms)
        {
            return TryGetGeneric(out cms, _rightClickContextMenu);
        }
    }
}
