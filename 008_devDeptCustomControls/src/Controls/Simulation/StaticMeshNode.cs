/*
 * Shows one meshed solid as a simulation tree node, built around a FemMesh. The constructor raises
 * a static instance count that turns the clipping controls on or off. It also adds shape-quality
 * histogram child nodes and shows the element histogram at once. Solve clears the loads and
 * restraints on every mesh vertex, then re-applies the constraint and load nodes found under the
 * shared category roots, and then runs the analysis. FindMinMax runs from OnClick or from the
 * static UpdateMinMaxLabels, and places arrow-shaped Min and Max image labels at the amplified
 * positions of the extreme plot values. The solved flag and the active node are static, so every
 * instance shares them.
 */
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Labels;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Geometry;
using Bitmap = System.Drawing.Bitmap;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using SolidBrush = System.Drawing.SolidBrush;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// FemMesh tree node.
    /// </summary>
    public class StaticMeshNode : SimulationNode
    {
        /// <summary>
        /// Every assignment sets IsEnabled on every clipping control, and the controls stay enabled
        /// only while the count is above zero. For example, removing the last node drops the count
        /// from 1 to 0, which disables them.
        /// </summary>
        public static int InstancesCount
        {
            get => _instancesCount;
            private set
            {
                // The clamp keeps the count at zero or above, however many times Remove runs.
                _instancesCount = Math.Max(0, value);
                foreach (System.Windows.Controls.Control? c in SimulationUtils.ClippingControls)
                {
                    c.IsEnabled = _instancesCount != 0;
                }
            }
        }

        private static int _instancesCount;
        private ImageOnly? minLabel;
        private ImageOnly? maxLabel;

        private string _femBlockName;
        private BaseCategoryNode _constraintsRoot;
        private BaseCategoryNode? _loadsRoot;

        /// <summary>
        /// Gets the FEM mesh.
        /// </summary>
        /// <value>
        /// The FEM mesh.
        /// </value>
        public FemMesh FemMesh { get; private set; }

        public bool StaticAnalysis { get; private set; }

        /// <summary>
        /// Gets the key geometry. (solid's index used for entity selection)
        /// </summary>
        /// <value>
        /// The key geometry.
        /// </value>
        public int KeyGeometry { get; private set; }

        /// <summary>
        /// Gets or sets the amplification factor.
        /// </summary>
        /// <value>
        /// The amplification factor.
        /// </value>
        public double AmplificationFactor
        {
            get => FemMesh.AmplificationFactor;
            set => FemMesh.AmplificationFactor = value;
        }

        /// <summary>
        /// Gets or sets the plot mode.
        /// </summary>
        /// <value>
        /// The plot mode.
        /// </value>
        public FemMesh.plotType PlotMode
        {
            get => FemMesh.PlotMode;
            set => FemMesh.PlotMode = value;
        }

        /// <summary>
        /// Gets or sets a value indicating whether electron displays nodal averages.
        /// </summary>
        /// <value>
        /// <c>true</c> if [nodal averages];  otherwise (element averages), <c>false</c>.
        /// </value>
        public bool NodalAverages
        {
            get => FemMesh.NodalAverages;
            set => FemMesh.NodalAverages = value;
        }



        /// <summary>
        /// Multiplies the simulation font size to give the font for the Min and Max label text.
        /// </summary>
        const float scaleFactor = 1.8f;


        /// <summary>
        /// Generates a text bitmap.
        /// </summary>
        /// <param name="text">Text used to generate bitmap.</param>
        /// <param name="font">The font.</param>
        /// <param name="textColor">Color of the text.</param>
        /// <param name="backColor">Color of the back.</param>
        /// <returns>A new <see cref="System.Drawing.Image"/>.</returns>
        System.Drawing.Image TextBitmap(string text, System.Drawing.Font font, System.Drawing.Color textColor,
            System.Drawing.Color backColor)
        {
            // MeasureString needs a Graphics object, so a throwaway 1x1 bitmap supplies one. Both
            // are disposed before the real bitmap is sized.
            System.Drawing.Image img = new Bitmap(1, 1);
            var drawing = System.Drawing.Graphics.FromImage(img);

            var textSize = drawing.MeasureString(text, font);
            img.Dispose();
            drawing.Dispose();

            var scaleFactorForBitmap = 1.1;
            // The width adds half the text height beyond 1.1 times the text width, which leaves
            // room for the pointed tip. For example, text measuring 40x20 gives a 54x24 bitmap.
            img = new Bitmap(
                (int)(textSize.Width * scaleFactorForBitmap + textSize.Height / 2),
                (int)(textSize.Height * 1.2)
            );
            drawing = System.Drawing.Graphics.FromImage(img);

            // The five points form a right-pointing tag: a rectangle inset by 2 pixels, closed by
            // a tip at mid-height on the right edge. With a 54x24 bitmap they are (2,2), (44,2),
            // (52,12), (44,22) and (2,22).
            var pts = new[]
            {
                new Point(2, 2),
                new Point((int)(textSize.Width * scaleFactorForBitmap), 2),
                new Point(img.Width - 2, img.Height / 2),
                new Point((int)(textSize.Width * scaleFactorForBitmap), img.Height - 2),
                new Point(2, img.Height - 2)
            };

            using (var backBrush = new SolidBrush(backColor)) drawing.FillPolygon(backBrush, pts);
            using (var outlinePen = new System.Drawing.Pen(System.Drawing.Color.Black, 2)) drawing.DrawPolygon(outlinePen, pts);

            var textBrush = new SolidBrush(textColor);
            // Places the text 10% of its width in from the left and 12.5% of its height down from
            // the top.
            drawing.DrawString(text, font, textBrush, (int)(textSize.Width * 0.1), (int)(textSize.Height * 0.125));
            drawing.Save();

            textBrush.Dispose();
            drawing.Dispose();

            return img;
        }

        System.Drawing.Bitmap? _minBitmap;
        System.Drawing.Bitmap? _maxBitmap;

        #region Minimum label


        /// <summary>
        /// Built on first access and then cached for the life of the node, so later changes to the
        /// simulation font do not rebuild it.
        /// </summary>
        Bitmap MinBitmap
        {
            get
            {
                if (_minBitmap == null)
                {
                    using var font = new Font(
                            SimulationUtils.Simulation.FontFamily.Source,
                            (float)SimulationUtils.Simulation.FontSize * scaleFactor);
                    _minBitmap = (Bitmap)TextBitmap("Min",
                        font,
                        System.Drawing.Color.White, System.Drawing.Color.Blue);
                }

                return _minBitmap;
            }
        }

        #endregion

        #region Maximum label


        /// <summary>
        /// Same lazy caching as MinBitmap, with white text on a red tag.
        /// </summary>
        Bitmap MaxBitmap
        {
            get
            {
                if (_maxBitmap == null)
                {
                    using var font = new Font(SimulationUtils.Simulation.FontFamily.Source,
                            (float)SimulationUtils.Simulation.FontSize * scaleFactor);
                    _maxBitmap = (Bitmap)TextBitmap("Max",
                        font,
                        System.Drawing.Color.White, System.Drawing.Color.Red);
                }

                return _maxBitmap;
            }
        }


        #endregion

        /// <summary>
        /// Gets the name of the material.
        /// </summary>
        /// <value>
        /// The name of the material.
        /// </value>
        public string? MaterialName => FemMesh.MaterialName;

        /// <summary>
        /// Initializes a new instance of the <see cref="StaticMeshNode"/> class.
        /// </summary>
        /// <param name="femMesh">The FEM mesh.</param>
        /// <param name="keyGeometry">The key geometry. (solid's index used for entity selection)</param>
        /// <param name="femBlockName">Name of the FEM block.</param>
        /// <param name="simulation">The Simulation.</param>
        /// <param name="entityNode">The entity node.</param>
        public StaticMeshNode(FemMesh femMesh, int keyGeometry, string femBlockName, int nodeId,
            devDept.Eyeshot.Control.Simulation simulation, EntityNode entityNode,
            BaseCategoryNode constraintsRoot, BaseCategoryNode loadsRoot, bool staticAnalysis)
            : base(GetName(nodeId, entityNode), simulation)
        {
            this.FemMesh = femMesh;
            this.KeyGeometry = keyGeometry;
            // Raises the shared count before anything else can fail, which enables the clipping
            // controls while at least one mesh node exists.
            InstancesCount++;
            this._femBlockName = femBlockName;
            this._constraintsRoot = constraintsRoot;
            this._loadsRoot = loadsRoot;
            this.StaticAnalysis = staticAnalysis;
            this.MySimulationAction = this.Behavior;

            // The element-quality node is always added first, and RetrieveMeshing depends on that
            // when it casts Nodes[0]. The edge-quality node is added only when its data is not
            // null.
            var quality = new HistogramQualityNode(simulation, femMesh.ElementShapeQualities, "Element shape quality",
                "Element shape quality [" + this.Text + "]");
            quality.SelectedImageIndex = 6;
            quality.ImageIndex = 6;
            var edge = new HistogramQualityNode(simulation, femMesh.EdgeShapeQualities, "Edge shape quality", "Edge shape quality [" + this.Text + "]");
            edge.SelectedImageIndex = 6;
            edge.ImageIndex = 6;
            this.Nodes.Add(quality);
            if (edge.IsValid)
            {
                this.Nodes.Add(edge);
            }

            // Shows the element histogram straight away, or a message box if that data is null.
            quality.ShowHistogram();
        }

        static string GetName(int nodeId, EntityNode entityNode)
        {
            // An empty VertexSizeInfo means uniform sizing. For example, node 3 with Size 2.5 is
            // named "Meshing #3 [Uniform size 2.50]"; otherwise the name ends in "[Variable
            // size]".
            var sizeInfo = String.IsNullOrEmpty(entityNode.VertexSizeInfo)?
                "[Uniform size " + entityNode.Size.ToString("0.00") + "]" : "[Variable size]";

            return $"Meshing #{nodeId} {sizeInfo}";
        }


        private void Behavior(SimulationNode sender, System.Windows.Forms.TreeNodeMouseClickEventArgs tea)
        {
            // The menu is rebuilt on each click, and the previous one is disposed, so the Solve
            // and Remove items never pile up.
            this.ContextMenuStrip?.Dispose();
            this.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            this.ContextMenuStrip.Items.Add("Solve", null, this.Solve);
            sender.ContextMenuStrip.Items.Add("Remove", null, this.Remove);
        }

        private void Remove(object sender, System.EventArgs eA)
        {
            // Takes the mesh out of its named block and detaches this node. It then clears the
            // histogram, all labels, and the static solved state, whichever node was solved last.
            SimulationUtils.Simulation.Blocks[_femBlockName].Entities.Remove(this.FemMesh);
            this.Parent.Nodes.Remove(this);
            InstancesCount--;

            SimulationUtils.Simulation.ActiveViewport.Histogram = null;
            _isSolved = false;
            _activeResolvedStaticMeshNode = null;
            SimulationUtils.Simulation.Labels.Clear();
            SimulationUtils.Refresh();
        }


        /// <summary>
        /// This method is called to execute analysis.
        /// </summary>
        public void Solve(object sender, System.EventArgs eA)
        {
            // The order matters here: clear the vertices, apply the constraints, then apply the
            // loads, and only then execute. Running the analysis without the clearing step would
            // keep loads and restraints from earlier solves or from removed child nodes.
            SimulationUtils.SimulationPanel.ShowInfo(this, true);

            // Clearing loads and restraints from FemMesh
            foreach (Node n in FemMesh.Vertices)
            {
                // Loads and restraints live on the mesh vertices themselves, so every vertex is
                // reset before any child node re-applies its own.
                n.ClearAllLoads();
                n.ClearAllRestrains();
            }

            // Each child of the constraints root is cast to ConstraintNode, so a child of any
            // other type throws an InvalidCastException.
            foreach (var cNode in _constraintsRoot.Nodes)
            {
                ((ConstraintNode)cNode!).Apply(FemMesh);
            }

            // The loads root may be null; in that case only the constraints are applied before
            // solving.
            if (_loadsRoot != null)
            {
                foreach (var lNode in _loadsRoot.Nodes)
                {
                    ((LoadNode)lNode!).Apply(FemMesh);
                }
            }

            ConstraintSimulationInfo.ClearSelection();
            SimulationUtils.ExecuteSimulation(FemMesh, StaticAnalysis);

            // These are set only after ExecuteSimulation returns, so an exception there leaves the
            // previous solved state in place.
            _activeResolvedStaticMeshNode = this;
            _isSolved = true;
        }

        public void RetrieveMeshing()
        {
            // Makes sure the named block exists, then removes every FemMesh already in it so that
            // this mesh is the only one.
            this.Simulation.Entities.ClearSelection();
            if (!(this.Simulation.Blocks.Contains(this._femBlockName)))
            {
                var b = new Block(this._femBlockName);
                this.Simulation.Blocks.Add(b);
            }

            // Walking backwards means RemoveAt never shifts an index that is still to be visited.
            for (var ix = this.Simulation.Blocks[this._femBlockName].Entities.Count - 1; ix >= 0; ix--)
            {
                if (this.Simulation.Blocks[this._femBlockName].Entities[ix] is FemMesh)
                {
                    this.Simulation.Blocks[this._femBlockName].Entities.RemoveAt(ix);
                }
            }

            this.Simulation.Blocks[this._femBlockName].Entities.Add(this.FemMesh);
            SimulationUtils.SimulationCompleted(FemMesh);
            SimulationUtils.Simulation.SimulationResult = FemMesh;
            // Animation frames are prepared only for a mesh that has been solved.
            if (FemMesh.Solved)
                FemMesh.PrepareAnimation(SimulationUtils.Simulation.SimulationFrames, SimulationUtils.Simulation, SimulationUtils.Simulation.Legend);

            ((HistogramQualityNode)Nodes[0]).ShowHistogram();
            this.Simulation.Invalidate();
        }

        /// <summary>
        /// Gets called when the node gets clicked.
        /// </summary>
        public override void OnClick()
        {
            FindMinMax();
        }

        protected Transformation CurrentTransformation()
        {
            // Returns a clone of the current transformation, or the identity when there is none.
            // It is multiplied into each label location.
            if (this.Simulation.CurrentTransformation != null)
                return (Transformation)Simulation.CurrentTransformation.Clone();

            return Transformation.CreateIdentity();
        }

        private void FindVerticesMinMax(int mode = 0)
        {
            // With no vertices, or when PlotMode is none, no labels are added. Otherwise both
            // extremes start at vertex 0 and one pass over the rest finds them, and a tie keeps
            // the earlier vertex.
            var cnt = this.FemMesh.Vertices.Length;
            if (cnt != 0 && this.PlotMode != FemMesh.plotType.none)
            {
                var labels = this.Simulation.Labels;
                var minFn = (Node)this.FemMesh.Vertices[0];
                var maxFn = minFn;
                var min = minFn.PlotValue;
                var max = min;
                Node fn;
                for (var ix = 1; ix < cnt; ++ix)
                {
                    fn = (Node)this.FemMesh.Vertices[ix];
                    var plotValue = fn.PlotValue;
                    if (plotValue < min)
                    {
                        minFn = fn;
                        min = plotValue;
                    }
                    else if (plotValue > max)
                    {
                        maxFn = fn;
                        max = plotValue;
                    }
                }


                // Each label sits at the vertex plus its first three Unknowns for the given mode,
                // scaled by AmplificationFactor and then transformed. For example, vertex (1,0,0)
                // with unknowns (0.001,0,0) and a factor of 100 gives (1.1,0,0) before the
                // transformation.
                var tr = CurrentTransformation();
                var unkonws = new[]
                {
                    minFn.Unknowns[mode][0], minFn.Unknowns[mode][1], minFn.Unknowns[mode][2]
                };
                var minLabelLocation = tr * (minFn +
                                             new Vector3D(unkonws[0], unkonws[1], unkonws[2]) *
                                             this.FemMesh.AmplificationFactor);

                var unkonws2 = new[]
                {
                    maxFn.Unknowns[mode][0], maxFn.Unknowns[mode][1], maxFn.Unknowns[mode][2]
                };
                var maxLabelLocation = tr * (maxFn + new Vector3D(unkonws2[0], unkonws2[1], unkonws2[2])
                                             * this.FemMesh.AmplificationFactor);


                this.minLabel = new ImageOnly(minLabelLocation, this.MinBitmap,
                    this.MinBitmap.Width, this.MinBitmap.Height / 2);
                this.maxLabel = new ImageOnly(maxLabelLocation, this.MaxBitmap,
                    this.MaxBitmap.Width, this.MaxBitmap.Height / 2);

                labels.Add(this.minLabel);
                labels.Add(this.maxLabel);
            }
        }

        private Point3D amplificatedCentroid(Element.Face f, Point3D[] vertices, int[] conn, int mode = 0)
        {
            // Face indices point into the element's Connection array, which in turn points into
            // the mesh vertex array. Only the first three corners of the face are averaged.
            var fn1 = (Node)vertices[conn[f.Indices[0]]];
            var fn2 = (Node)vertices[conn[f.Indices[1]]];
            var fn3 = (Node)vertices[conn[f.Indices[2]]];

            var u1 = fn1.Unknowns[mode][0];
            var u2 = fn2.Unknowns[mode][0];
            var u3 = fn3.Unknowns[mode][0];

            var v1 = fn1.Unknowns[mode][1];
            var v2 = fn2.Unknowns[mode][1];
            var v3 = fn3.Unknowns[mode][1];

            var w1 = fn1.Unknowns[mode][2];
            var w2 = fn2.Unknowns[mode][2];
            var w3 = fn3.Unknowns[mode][2];

            // Sums the three positions and adds the summed unknowns times the amplification, then
            // divides by 3. That equals averaging each amplified corner.
            return (fn1 + fn2 + fn3 + new Vector3D(u1 + u2 + u3, v1 + v2 + v3, w1 + w2 + w3)
                * this.FemMesh.AmplificationFactor) / 3;
        }

        private void FindElementsMinMax(int mode = 0)
        {
            // Elements[0].Faces[0] is read before the loop, so a non-empty mesh needs at least one
            // face on its first element.
            var cnt = this.FemMesh.Elements.Length;
            if (cnt != 0 && this.PlotMode != FemMesh.plotType.none)
            {
                var labels = this.Simulation.Labels;

                var minElem = this.FemMesh.Elements[0];
                var maxElem = minElem;

                var minFace = this.FemMesh.Elements[0].Faces[0];
                var maxFace = minFace;

                // Starting at the infinities lets the first face set both min and max. The checks
                // are two separate ifs, so a single face can set both.
                var min = float.PositiveInfinity;
                var max = float.NegativeInfinity;

                for (var ix = 0; ix < this.FemMesh.Elements.Length; ix++)
                {
                    for (var jx = 0; jx < this.FemMesh.Elements[ix].Faces.Length; jx++)
                    {
                        var f = this.FemMesh.Elements[ix].Faces[jx];
                        // PlotValues is indexed per face, in the same order as Faces.
                        var plotValue = this.FemMesh.Elements[ix].PlotValues[jx];
                        if (plotValue < min)
                        {
                            minElem = this.FemMesh.Elements[ix];
                            minFace = f;
                            min = plotValue;
                        }

                        if (plotValue > max)
                        {
                            maxElem = this.FemMesh.Elements[ix];
                            maxFace = f;
                            max = plotValue;
                        }
                    }
                }

                var tr = CurrentTransformation();
                var minLabelLocation = tr *
                                       amplificatedCentroid(minFace, this.FemMesh.Vertices, minElem.Connection, mode);
                var maxLabelLocation = tr *
                                       amplificatedCentroid(maxFace, this.FemMesh.Vertices, maxElem.Connection, mode);

                this.minLabel = new ImageOnly(minLabelLocation, this.MinBitmap,
                    this.MinBitmap.Width, this.MinBitmap.Height / 2);
                this.maxLabel = new ImageOnly(maxLabelLocation, this.MaxBitmap,
                    this.MaxBitmap.Width, this.MaxBitmap.Height / 2);

                labels.Add(this.minLabel);
                labels.Add(this.maxLabel);
            }
        }

        public void FindMinMax()
        {
            // Any old labels from this node are always removed first. New ones are added only when
            // the mesh is in the current block and a solve has happened.
            RemoveMinMaxLabels(this.Simulation);
            if (this.Simulation.CurrentBlock.Entities.Contains(this.FemMesh))
            {
                _activeResolvedStaticMeshNode = this;
                if (_isSolved)
                {
                    _activeResolvedStaticMeshNode = this;
                    // Vertex values are used for nodal averages and for the plot modes listed in
                    // CantUseElementPlotValues; per-face element values are used otherwise.
                    if (FemMesh.NodalAverages || CantUseElementPlotValues())
                    {
                        FindVerticesMinMax();
                    }
                    else
                    {
                        FindElementsMinMax();
                    }
                }
                else
                {
                    // With no solve yet, clearing the active node makes UpdateMinMaxLabels do
                    // nothing.
                    _activeResolvedStaticMeshNode = null;
                }
            }

            this.Simulation.Invalidate();
        }

        private bool CantUseElementPlotValues()
        {
            // True for Principal, VonMisesStress, MaxPrincipalStress and MinPrincipalStress.
            return this.PlotMode is FemMesh.plotType.Principal
                or FemMesh.plotType.VonMisesStress or FemMesh.plotType.MaxPrincipalStress or FemMesh.plotType.MinPrincipalStress;
        }

        /// <summary>
        /// These are static, so solving or removing any node changes the single solved flag and the
        /// single active node that every instance sees.
        /// </summary>
        private static bool _isSolved;
        private static StaticMeshNode? _activeResolvedStaticMeshNode;
        /// <summary>
        /// Re-runs FindMinMax on the node that was last solved or clicked while solved, for example
        /// after the plot mode changes. It does nothing when there is no such node.
        /// </summary>
        public static void UpdateMinMaxLabels()
        {
            if (_activeResolvedStaticMeshNode != null)
            {
                _activeResolvedStaticMeshNode.FindMinMax();
            }
        }

        /// <summary>
        /// Removes only the two labels this node added and forgets them, so a second call does
        /// nothing.
        /// </summary>
        public void RemoveMinMaxLabels(devDept.Eyeshot.Control.Simulation s)
        {
            if (this.minLabel != null)
            {
                s.Labels.Remove(this.minLabel);
                this.minLabel = null;
            }

            if (this.maxLabel != null)
            {
                s.Labels.Remove(this.maxLabel);
                this.maxLabel = null;
            }
        }
    }
}
