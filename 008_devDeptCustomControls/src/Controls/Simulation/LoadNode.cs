using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Vector3D = devDept.Geometry.Vector3D;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// Load tree node.
    /// </summary>
    public class LoadNode : HighlightableNode
    {
        private SimulationNode.FemOperationDelegate? _femLoad;
        private double _amountX;
        private double _amountY;
        private double _amountZ;

        private string _selectedItemType;
        private int _selectedItemIx;
        private Brep? _selectedBrep;
        /// <summary>
        /// Gets or sets the type of load.
        /// </summary>
        /// <value>
        /// The type of the load.
        /// </value>
        public loadType LoadMode { get; set; }

        /// <summary>
        /// Gets or sets the amount on x-axis.
        /// </summary>
        /// <value>
        /// The amount x.
        /// </value>
        public double AmountX
        {
            get => this._amountX;

            set
            {
                this._amountX = value;
                this.Update();
            }
        }

        /// <summary>
        /// Gets or sets the amount of load on y-axis.
        /// </summary>
        /// <value>
        /// The amount y.
        /// </value>
        public double AmountY
        {
            get => this._amountY;

            set
            {
                this._amountY = value;
                this.Update();
            }
        }

        /// <summary>
        /// Gets or sets the amount of load on z-axis.
        /// </summary>
        /// <value>
        /// The amount z.
        /// </value>
        public double AmountZ
        {
            get => this._amountZ;

            set
            {
                this._amountZ = value;
                this.Update();
            }
        }

        private static string GetName(loadType loadMode, string selectedItemType, int selectedItemIx, double amountX,
            double amountY, double amountZ)
        {
            // The label shows the vector magnitude, so (3, 4, 0) reads "5.0"; with format "#.0" a
            // zero magnitude reads ".0" and 0.5 reads ".5".
            var val = Math.Sqrt(Math.Pow(amountX, 2) + Math.Pow(amountY, 2) + Math.Pow(amountZ, 2)).ToString("#.0");
            // Gravity is given as an acceleration and the other modes as a force, so only the unit
            // text differs; the amounts are not converted.
            var unit = loadMode == loadType.Gravity ? "m/s²" : "N";
            return $"Load [{val} {unit} {loadMode.ToString()} on {selectedItemType} #{selectedItemIx}]";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LoadNode"/> class.
        /// </summary>
        /// <param name="loadMode">The load mode.</param>
        /// <param name="amountX">The amount of load on the x-axis.</param>
        /// <param name="amountY">The amount of load on the y-axis.</param>
        /// <param name="amountZ">The amount of load on the z-axis.</param>
        /// <param name="entityForSelection">The entity for selection.</param>
        public LoadNode(selectionFilterType filterType, loadType loadMode, double amountX, double amountY, double amountZ,
            Entity entityForSelection, string selectedItemType, int selectedItemIx, Brep? selectedBrep)
            : base(GetName(loadMode, selectedItemType, selectedItemIx, amountX, amountY, amountZ), null)
        {
            // The amount setters call Update, which reads LoadMode and the selection fields, so
            // these are set first.
            this.LoadMode = loadMode;
            this._selectedItemType = selectedItemType;
            this._selectedItemIx = selectedItemIx;
            this._selectedBrep = selectedBrep;
            this.AmountX = amountX;
            this.AmountY = amountY;
            this.AmountZ = amountZ;

            switch (loadMode)
            {
                case loadType.Force:
                    {
                        // The delegate reads the AmountX/Y/Z properties at apply time, not the
                        // constructor arguments, so later edits to the amounts reach the mesh
                        // without rebuilding the delegate.
                        this._femLoad += fm =>
                        {
                            var force = new Vector3D(this.AmountX, this.AmountY, this.AmountZ);
                            // Any filter other than Edge, Vertex or Face adds no force, with no
                            // error raised.
                            switch (filterType)
                            {
                                case selectionFilterType.Edge:
                                    fm.SetForceOnEdge(force, _selectedItemIx, _selectedBrep);
                                    break;
                                case selectionFilterType.Vertex:
                                    fm.SetForceOnVertex(force, this._selectedItemIx, _selectedBrep);
                                    break;
                                case selectionFilterType.Face:
                                    fm.SetForceOnFace(force, this._selectedItemIx, _selectedBrep);
                                    break;
                                default:
                                    break;
                            }
                        };
                        break;
                    }

                case loadType.Pressure:
                    {
                        this._femLoad += fm =>
                        {
                            var force = new Vector3D(this.AmountX, this.AmountY, this.AmountZ);
                            // Pressure always goes to a face whatever filter was used to pick the
                            // item, and the full vector is passed, not a scalar.
                            fm.SetPressureOnFace(force, this._selectedItemIx, _selectedBrep);
                        };
                        break;
                    }

                case loadType.Gravity:
                    {
                        // Gravity ignores the selected item and index and acts on the whole mesh.
                        this._femLoad += fm => { fm.SetGravity(new Vector3D(this.AmountX, this.AmountY, this.AmountZ)); };
                        break;
                    }
                default:
                    // An unknown mode fails here, before the click behaviour and highlight entity
                    // are set.
                    throw new ArgumentOutOfRangeException("loadMode", loadMode, "This loadMode is unknown.");
            }

            this.MySimulationAction = this.Behavior;
            this._entityToHighlight = entityForSelection;
        }

        private void Behavior(SimulationNode sender, System.Windows.Forms.TreeNodeMouseClickEventArgs tea)
        {
            // A new menu is built on every click, so menu items never pile up across clicks.
            sender.ContextMenuStrip?.Dispose();
            sender.ContextMenuStrip = new System.Windows.Forms.ContextMenuStrip();
            sender.ContextMenuStrip.Items.Add("Remove", null,
                delegate(object? s, EventArgs e)
                {
                    // Removing the node from its parent's list is enough to drop the load, since
                    // loads are gathered from the tree at each solve.
                    this.Parent.Nodes.Remove(this);
                }
            );
        }

        /// <summary>
        /// This method is called to apply the load on the FemMesh.
        /// </summary>
        /// <param name="fm"></param>
        public void Apply(FemMesh fm)
        {
            // Does nothing if no delegate was attached; the constructor attaches one for every
            // mode it accepts.
            _femLoad?.Invoke(fm);
        }

        private void Update()
        {
            // Keeps the tree label in step with the amounts; called from each amount setter.
            Text = GetName(LoadMode, _selectedItemType, _selectedItemIx, _amountX, _amountY, _amountZ);
        }

        /// <summary>
        /// Kinds of load.
        /// </summary>
        public enum loadType
        {
            Force = 0,
            Pressure = 1,
            Gravity = 2
        }
    }
}
