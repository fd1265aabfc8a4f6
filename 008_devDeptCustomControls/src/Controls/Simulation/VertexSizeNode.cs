/*
 * Child node showing one vertex's assigned element size, highlighted by a point at that vertex. It
 * shares the owning entity node's size dictionary. Its Remove menu item deletes the entry there,
 * so later meshing no longer sees it, and detaches the node from the tree.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
	public class VertexSizeNode : HighlightableNode
    {
        Brep _brep;
        int _vertexIx;
        /// <summary>
        /// Same dictionary instance as the parent EntityNode holds, so changes here are visible to
        /// its meshing and VertexSizeInfo.
        /// </summary>
        Dictionary<int, double> _vertexSizes;

		public VertexSizeNode(Brep brep, int vertexIx, double edgeSize, Dictionary<int, double> vertexSizes)
			: base($"Vertex #{vertexIx}: {edgeSize}", null)
		{
			MySimulationAction = Behavior;
            _brep = brep;
            _vertexIx = vertexIx;
            _vertexSizes = vertexSizes;
            _entityToHighlight = InitSelectionVertex();
		}

        /// <summary>
        /// Rebuilds the context menu on each click, disposing the previous one.
        /// </summary>
        private void Behavior(SimulationNode sender, TreeNodeMouseClickEventArgs tea)
        {
			sender.ContextMenuStrip?.Dispose();
			sender.ContextMenuStrip = new ContextMenuStrip();
			sender.ContextMenuStrip.Items.Add("Remove", null, Remove);
		}

		private void Remove(object sender, EventArgs e)
        {
            _vertexSizes.Remove(_vertexIx);

            this.Parent.Nodes.Remove(this);
		}

        private Entity InitSelectionVertex()
		{
			// Highlighting the vertex with a point entity
            return new devDept.Eyeshot.Entities.Point(_brep.Vertices[_vertexIx], 24f);
		}
    }
}
