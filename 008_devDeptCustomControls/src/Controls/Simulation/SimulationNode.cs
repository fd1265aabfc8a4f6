using System.Collections.Generic;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// A node of the simulation tree: it knows the simulation workspace it belongs to and what a
    /// right click on it does (<see cref="MySimulationAction"/>, which usually fills the node's
    /// context menu, shown by <see cref="ExecuteAction"/>).
    /// </summary>
    public class SimulationNode : TreeNode
    {
        /// <summary>What a right click on a node does.</summary>
        public delegate void SimulationAction(SimulationNode sender, TreeNodeMouseClickEventArgs e);

        /// <summary>An operation on a mesh, such as applying a constraint or a load.</summary>
        public delegate void FemOperationDelegate(FemMesh femMesh);

        /// <summary>The mesh nodes that lie on a vertex, an edge or a face (by its index) of the meshed solid.</summary>
        public delegate IList<int> FemNodeOperationDelegate(FemMesh femMesh, int index);

        /// <summary>The units the tree's quantities are given in: millimetres and kilograms (stresses in MPa).</summary>
        protected static class UnitMeasures
        {
            public static linearUnitsType Length => linearUnitsType.Millimeters;

            public static massUnitsType Mass => massUnitsType.Kilograms;
        }

        public SimulationNode(string text, Eyeshot.Control.Simulation simulation) : base(text)
        {
            Simulation = simulation;
        }

        /// <summary>The simulation workspace the node belongs to (null for a plain category).</summary>
        public Eyeshot.Control.Simulation Simulation { get; }

        /// <summary>What a right click on the node does (null: nothing).</summary>
        public SimulationAction MySimulationAction { get; set; }

        /// <summary>Runs the node's action and shows the context menu it made, where the mouse is.</summary>
        public void ExecuteAction(TreeNodeMouseClickEventArgs e)
        {
            if (MySimulationAction == null)
                return;

            MySimulationAction(this, e);
            if (ContextMenuStrip != null && TreeView != null)
                ContextMenuStrip.Show(TreeView, e.Location);
        }

        /// <summary>Called when the node is clicked.</summary>
        public virtual void OnClick()
        {
        }

        /// <summary>Shows what the node stands for in the workspace; the base removes what the last node showed.</summary>
        public virtual void ShowTempSelection()
        {
            SimulationUtils.Simulation.TempEntities.Clear();
        }
    }
}
