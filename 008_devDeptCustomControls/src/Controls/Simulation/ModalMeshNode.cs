/*
 * A tree node that owns one FEM mesh produced by meshing and passes the modal analysis settings
 * straight through to that mesh. A static counter tracks how many of these nodes exist, and the
 * clipping controls are enabled only while it is non-zero. The constructor adds quality histogram
 * children. The node's simulation action builds a context menu with Solve and Remove. Solve resets
 * loads and restraints on every mesh vertex, reapplies each constraint node under the shared
 * constraints root and hands the mesh to SimulationUtils.ExecuteSimulation. RetrieveMeshing puts
 * this node's mesh back into its named block, replacing any other FemMesh there, and redisplays
 * the mesh or its results.
 */
namespace devDept.CustomControls.Controls.Simulation
{
    using devDept.Eyeshot;
    using devDept.Eyeshot.Entities;
    using devDept.Eyeshot.Fem;
    using devDept.Eyeshot.Control;
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using devDept.Graphics;
    using devDept.Geometry;
    using System.Collections.Generic;
    using System.Linq;
    using Point = System.Drawing.Point;
    
    public class ModalMeshNode : SimulationNode
    {
        /// <summary>
        /// Shared by all instances: the constructor increments it and Remove decrements it.
        /// </summary>
        private static int _instancesCount = 0;
        public static int InstancesCount
        {
            get { return _instancesCount; }
            // Clamps to zero, so an extra Remove cannot make the count negative. It then enables
            // every registered clipping control only while at least one node exists.
            private set 
            { 
                _instancesCount = Math.Max(0, value);
                foreach (var ctrl in SimulationUtils.ClippingControls)
                    ctrl.IsEnabled = _instancesCount != 0; 
            }
        }

        private string _femBlockName;
        private BaseCategoryNode _constraintsRoot;
        /// <summary>
        /// Multiplier applied to the simulation control's font size when the Min and Max label
        /// bitmaps are drawn.
        /// </summary>
        private const float scaleFactor = 1.8f;
        /// <summary>
        /// Static, so it is shared by every instance: Solve sets it to the node that last solved,
        /// and Remove on any node clears it.
        /// </summary>
        private static ModalMeshNode _activeResolvedMeshNode;

        public FemMesh FemMesh { get; private set; }

        public int KeyGeometry { get; private set; }

        /// <summary>
        /// Modal analysis parameter.
        /// </summary>
        public double AmplificationFactor
        {
            get { return FemMesh.AmplificationFactor; }
            set { FemMesh.AmplificationFactor = value; }
        }

        /// <summary>
        /// Modal analysis parameter.
        /// </summary>
        public FemMesh.plotType PlotMode
        {
            get { return FemMesh.PlotMode; }
            set { FemMesh.PlotMode = value; }
        }

        /// <summary>
        /// Modal analysis parameter.
        /// </summary>
        public bool NodalAverages
        {
            get { return FemMesh.NodalAverages; }
            set { FemMesh.NodalAverages = value; }
        }

        /// <summary>
        /// Measures the text on a throwaway 1x1 bitmap, then sizes the real bitmap to 1.1 × text
        /// width + 0.5 × text height by 1.2 × text height. For a 40x20 text that gives 54x24, with
        /// the arrow tip at (52,12) and the shoulders at x=44. The caller owns the returned image.
        /// </summary>
        private Image TextBitmap(string text, Font font, Color textColor, Color backColor)
        {
            Image img = new Bitmap(1, 1);

            Graphics drawing = Graphics.FromImage(img);

            SizeF textSize = drawing.MeasureString(text, font);

            img.Dispose();
            drawing.Dispose();

            img = new Bitmap((int)(textSize.Width * 1.1 + textSize.Height * 0.5), (int)(textSize.Height * 1.2));

            drawing = Graphics.FromImage(img);

            // Pentagon pointing right: two left corners inset by 2 px, shoulders at 1.1 × text
            // width, and the tip at the middle of the right edge.
            var pts = new Point[] 
            { 
                new Point(2, 2), 
                new Point((int)(textSize.Width * 1.1), 2), 
                new Point((int)(img.Width - 2), (int)(img.Height / 2)), 
                new Point((int)(textSize.Width * 1.1), (int)(img.Height - 2)), 
                new Point(2, (int)(img.Height - 2))
            };

            //paint the background
            using (Brush backBrush = new SolidBrush(backColor))
                drawing.FillPolygon(backBrush, pts);

            using (Pen outlinePen = new Pen(Color.Black, 2f))
                drawing.DrawPolygon(outlinePen, pts);

            Brush textBrush = new SolidBrush(textColor);

            // Text starts at 10% of its width and 12.5% of its height, truncated to whole pixels,
            // so it sits inside the arrow body.
            drawing.DrawString(text, font, textBrush, (float)(int)(textSize.Width * 0.1), (float)(int)(textSize.Height * 0.125));

            drawing.Save();

            textBrush.Dispose();
            drawing.Dispose();

            return img;
        }

        private Bitmap _minBitmap;
        /// <summary>
        /// Built once on first access from the simulation control's current font and then kept for
        /// the node's lifetime. The temporary Font is disposed right after drawing.
        /// </summary>
        private Bitmap MinBitmap
        {
            get
            {
                if (_minBitmap == null)
                    using (Font font = new Font(SimulationUtils.Simulation.FontFamily.Source, (float)SimulationUtils.Simulation.FontSize * scaleFactor))
                        _minBitmap = (Bitmap)TextBitmap("Min", font, Color.White, Color.Blue);
                return _minBitmap;
            }
        }

        private Bitmap _maxBitmap;
        private Bitmap MaxBitmap
        {
            get
            {
                if (_maxBitmap == null)
                    using (Font font = new Font(SimulationUtils.Simulation.FontFamily.Source, (float)SimulationUtils.Simulation.FontSize * scaleFactor))
                        _maxBitmap = (Bitmap)TextBitmap("Max", font, Color.White, Color.Red);
                return _maxBitmap;
            }
        }

        public string MaterialName
        {
            get { return FemMesh.MaterialName; }
        }

        /// <summary>
        /// The base name is computed from nodeId and entityNode before the body runs. The element
        /// quality node is always added first, and RetrieveMeshing depends on it being Nodes[0].
        /// The edge quality node is added only when it reports IsValid.
        /// </summary>
        public ModalMeshNode(FemMesh femMesh, int keyGeometry, string femBlockName, int nodeId, devDept.Eyeshot.Control.Simulation simulation, EntityNode entityNode, BaseCategoryNode constraintsRoot)
            : base(GetName(nodeId, entityNode), simulation)
        {
            FemMesh = femMesh;
            KeyGeometry = keyGeometry;
            InstancesCount++;
            _femBlockName = femBlockName;
            _constraintsRoot = constraintsRoot;

            MySimulationAction = new SimulationNode.SimulationAction(Behavior);

            var fqNode = new HistogramQualityNode(simulation, femMesh.ElementShapeQualities, "Element shape quality", "Element shape quality [" + Text + "]")
            {
                SelectedImageIndex = 6,
                ImageIndex = 6,
            };
            var eQNode = new HistogramQualityNode(simulation, femMesh.EdgeShapeQualities, "Edge shape quality", "Edge shape quality [" + Text + "]")
            {
                SelectedImageIndex = 6,
                ImageIndex = 6,
            };
            Nodes.Add(fqNode);
            if (eQNode.IsValid)
                Nodes.Add(eQNode);
            fqNode.ShowHistogram();
        }

        private static string GetName(int nodeId, EntityNode entityNode)
        {
            // Example: Size 2.5 with empty VertexSizeInfo and nodeId 3 yields "Meshing #3 [Uniform
            // size 2.50]".
            string meshInfo = string.IsNullOrEmpty(entityNode.VertexSizeInfo) ? "[Uniform size " + entityNode.Size.ToString("0.00") + "]" : "[Variable size]";
            return "Meshing #" + nodeId + " " + meshInfo;
        }

        private void Behavior(SimulationNode sender, TreeNodeMouseClickEventArgs tea)
        {

            // The previous menu is disposed and a new one is created on each call, so items do not
            // pile up across clicks.
            ContextMenuStrip?.Dispose();
            ContextMenuStrip = new ContextMenuStrip();
            ContextMenuStrip.Items.Add("Solve", null, Solve);

            // Remove is added to the sender's menu, not to the ContextMenuStrip property assigned
            // just above.
            sender.ContextMenuStrip.Items.Add("Remove", null, Remove);
        }

        private void Remove(object sender, EventArgs eA)
        {
            // Undoes everything the node contributed: the mesh in the block, the tree entry, the
            // instance count, the histogram, the labels and the active-node reference. Refresh
            // then re-zooms the view and repopulates the assembly tree.
            SimulationUtils.Simulation.Blocks[_femBlockName].Entities.Remove(FemMesh);
            Parent.Nodes.Remove(this);
            InstancesCount--;
            SimulationUtils.Simulation.ActiveViewport.Histogram = null;
            _activeResolvedMeshNode = null;
            SimulationUtils.Simulation.Labels.Clear();
            SimulationUtils.Refresh();
        }

        public void Solve(object sender, EventArgs eA)
        {
            SimulationUtils.SimulationPanel.ShowInfo(this, true);

            // Loads and restraints are cleared first, so that only the constraints currently under
            // the root are applied; otherwise ones left from a previous solve would persist. Every
            // child of the root is cast to ConstraintNode, so any other node type there throws
            // InvalidCastException.
            foreach (Node n in FemMesh.Vertices)
            {
                n.ClearAllLoads();
                n.ClearAllRestrains();
            }

            foreach (ConstraintNode constraintNode in _constraintsRoot.Nodes)
                constraintNode.Apply(FemMesh);

            ConstraintSimulationInfo.ClearSelection();

            // Passing false chooses the non-static solver branch in ExecuteSimulation.
            SimulationUtils.ExecuteSimulation(FemMesh, false);

            _activeResolvedMeshNode = this;
        }

        /// <summary>
        /// Creates the block if it is missing. The loop runs backwards so that RemoveAt does not
        /// skip the entry that shifts into the freed index. This leaves this node's mesh as the
        /// only FemMesh in the block. An unsolved mesh is only regenerated and compiled, while a
        /// solved one also gets its animation prepared.
        /// </summary>
        public void RetrieveMeshing()
        {
            Simulation.Entities.ClearSelection();

            if (!Simulation.Blocks.Contains(_femBlockName))
            {
                Block femModel = new Block(_femBlockName);
                Simulation.Blocks.Add(femModel);
            }

            for (int i = Simulation.Blocks[_femBlockName].Entities.Count - 1; i >= 0; i--)
            {
                if (Simulation.Blocks[_femBlockName].Entities[i] is FemMesh)
                    Simulation.Blocks[_femBlockName].Entities.RemoveAt(i);
            }

            Simulation.Blocks[_femBlockName].Entities.Add(FemMesh);

            SimulationUtils.SimulationCompleted(FemMesh);

            SimulationUtils.Simulation.SimulationResult = FemMesh;

            if (FemMesh.Solved)
                FemMesh.PrepareAnimation(SimulationUtils.Simulation.SimulationFrames, SimulationUtils.Simulation, SimulationUtils.Simulation.Legend);

            ((HistogramQualityNode)this.Nodes[0]).ShowHistogram();

            Simulation.Invalidate();
        }

        public override void OnClick()
        {
        }

        protected Transformation CurrentTransformation()
        {
            // Clone is executed to ensure that the resulting matrix is not affected by following modifications to the entities
            return Simulation.CurrentTransformation == null ? Transformation.CreateIdentity() : (Transformation)Simulation.CurrentTransformation.Clone();
        }

        #region FirstOrderPlotting

        /// <summary>
        /// Returns the centroid of a face with the specified deformation mode.
        /// </summary>
        /// <param name="f">Face</param>
        /// <param name="mode">Mode</param>
        private Point3D amplificatedCentroid(Element.Face f, Point3D[] vertices, int[] conn, int mode = 0)
        {
            // Only the first three face indices are used; conn maps them to positions in the
            // vertices array. The result averages the three positions, each displaced by its mode
            // displacement scaled by AmplificationFactor. Example: x values 0, 3 and 6, each with
            // dx 1, and a factor of 10 give (9 + 30) / 3 = 13.
            Node n1 = (Node)vertices[conn[f.Indices[0]]];
            Node n2 = (Node)vertices[conn[f.Indices[1]]];
            Node n3 = (Node)vertices[conn[f.Indices[2]]];

            double p1_dx = n1.Unknowns[mode][0];
            double p2_dx = n2.Unknowns[mode][0];
            double p3_dx = n3.Unknowns[mode][0];

            double p1_dy = n1.Unknowns[mode][1];
            double p2_dy = n2.Unknowns[mode][1];
            double p3_dy = n3.Unknowns[mode][1];

            double p1_dz = n1.Unknowns[mode][2];
            double p2_dz = n2.Unknowns[mode][2];
            double p3_dz = n3.Unknowns[mode][2];

            return ((Point3D)n1 + (Point3D)n2 + (Point3D)n3 + new Point3D(p1_dx + p2_dx + p3_dx, p1_dy + p2_dy + p3_dy, p1_dz + p2_dz + p3_dz) * FemMesh.AmplificationFactor) / 3.0f;
        }
        #endregion FirstOrderPlotting

    }
}
