/*
 * Static helpers for the simulation sample, sharing state through static fields (Simulation,
 * SimulationPanel, AssemblyTreeView, ClippingControls) that must be assigned before any method
 * runs. LoadInitialGeometry clears the scene, loads the default materials, and builds, merges and
 * registers three bodies. ExecuteMeshing picks exactly one Brep and meshes a repaired clone with
 * per-vertex sizes, then ExecuteSimulation starts a solver on a FemMesh. SimulationCompleted and
 * ShowLegend refresh the plot, legend and labels afterwards. Materials come from Material's public
 * static properties plus a textured wood material.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Forms;
using devDept.CustomControls.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Meshing;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Simulation
{
    public class SimulationUtils
    {
        private const double VISUAL_ENTITIES_TOL = 0.01;

        public const double REGEN_PRECISION = 0.01;

        private static LogDelegate _log;
        /// <summary>
        /// Never returns null: when nothing is assigned, a no-op delegate is created and cached.
        /// </summary>
        public static LogDelegate Log
        {
            get
            {
                if (_log == null)
                    _log = (x, y) => {  };
                return _log;
            }
            set { _log = value; }
        }

        public static Entity ActiveEntity;
        /// <summary>
        /// Enabled and disabled by the setter of ModalMeshNode.InstancesCount.
        /// </summary>
        public static List<System.Windows.Controls.Control> ClippingControls = new List<System.Windows.Controls.Control>();

        public static devDept.Eyeshot.Control.Simulation Simulation;
        public static SimulationPanel SimulationPanel;
        public static AssemblyTreeView AssemblyTreeView;
        
        public delegate void LogDelegate(string title, string message);

        #region Geometry handling

        /// <summary>
        /// Relative to the application base directory; GetDefaultMaterials loads the wood texture
        /// from it.
        /// </summary>
        private const string Textures = @"..\..\..\..\..\..\..\Common\Assets\Textures\";

        public static void LoadInitialGeometry()
        {
            Simulation.Clear();

            SimulationPanel.Clear();

            LoadDefaultMaterials();

            Brep[] bodies = Builder.GetDrawing129();

            string[] materials = { "Aluminium", "Copper", "PolishedBronze" };
            // Bodies are matched to materials by index, so this assumes at most three bodies; a
            // fourth would throw IndexOutOfRangeException.
            for (int i = 0; i < bodies.Length; i++)
            {
                bodies[i].MaterialName = materials[i];
                bodies[i].ColorMethod = colorMethodType.byLayer;
                bodies[i].Regen(REGEN_PRECISION);
            }

            // The bodies are merged into one Brep that is added to the scene, while the separate
            // bodies are still passed to RegisterEntity.
            Brep b = Brep.MergeAndKeepFaces(bodies, Simulation.Materials);

            Simulation.Entities.Add(b, Color.Blue);

            SimulationPanel.RegisterEntity(Simulation, b, bodies);

            Refresh();
        }

        public static void Refresh()
        {
            // The bounding box is updated before ZoomFit so that the fit uses the current extents.
            Simulation.UpdateBoundingBox();
            Simulation.Invalidate();
            Simulation.ZoomFit();
            AssemblyTreeView.PopulateTree(Simulation.Entities);
        }
        
        /// <summary>
        /// Target priority: the explicit brepToMesh, else the only entity in the scene, else the
        /// selected Breps. Zero or several candidates show a message and return NaN. On success it
        /// returns maxSize, which may be an estimated value replacing zero.
        /// </summary>
        public static double ExecuteMeshing(bool staticAnalysis, bool quadratic, double maxSize, double maxGradation = 0.5, double shapeQualityWeight = 0.6, bool computeEdgeQuality = false, Dictionary<int, double> verticesToSpecificSize = null, Brep brepToMesh = null, Workspace workspace = null)
        {
            Simulation.TempEntities.Clear();


            Entity[] entitiesToMesh = 
                brepToMesh != null ? 
                    new Entity[] { brepToMesh } :
                    Simulation.Entities.Count == 1 ? new Entity[] { Simulation.Entities[0] } :
                        Simulation.Entities.Where(ent => ent.Selected && ent is Brep).ToArray();

            if (entitiesToMesh.Length == 0)
            {
                MessageBox.Show("No BRep is selected to be meshed");
                return double.NaN;
            }

            if (entitiesToMesh.Length > 1)
            {
                MessageBox.Show("Just a single BRep at a time can be meshed");
                return double.NaN;
            }
            
            double[] sizes=null;

            ActiveEntity = entitiesToMesh[0];

            if (ActiveEntity is Brep)
            {
                // The mesh is built from a topology-fixed clone, so the displayed Brep itself is
                // not repaired; it is only rebuilt afterwards.
                var b = (Brep)((Brep)ActiveEntity).Clone();
                b.FixTopology(null);

                var hasSpecificSize = verticesToSpecificSize != null;

                // A zero maxSize is replaced only when specific vertex sizes are given; in that
                // case VolumeMesher.EstimateSizeByNumber is called with 20000 and the clone.
                if (maxSize == 0 && hasSpecificSize)
                    maxSize = VolumeMesher.EstimateSizeByNumber(20000, b);

                // One size per vertex of the clone, with dictionary keys used as vertex indices.
                // Example: 4 vertices, maxSize 5 and {2: 1.0} give [5, 5, 1, 5]. A key outside the
                // vertex range throws.
                sizes = Enumerable.Repeat(maxSize, b.Vertices.Length).ToArray();

                if (hasSpecificSize)
                    foreach (var kvp in verticesToSpecificSize)
                        sizes[kvp.Key] = kvp.Value;

                Simulation.Mesh(b, sizes, quadratic, maxGradation, shapeQualityWeight, computeEdgeQuality);

                ((Brep)ActiveEntity).Rebuild(0);
            }
            else
            {
                // Non-Brep entities are meshed through the current block with a single uniform
                // size.
                sizes = new [] { maxSize };

                Simulation.Mesh(Simulation.CurrentBlock, Simulation.Blocks, Simulation.Materials, maxSize, quadratic);
            }

            // Set only after a mesh call has run; the two early NaN returns leave it unchanged.
            MeshingForStaticAnalysis = staticAnalysis;

            SimulationPanel.RegisterEntity(Simulation, ActiveEntity);

            return maxSize;
        }

        public static bool MeshingForStaticAnalysis { get; private set; }

        public static void ExecuteSimulation(FemMesh fm, bool staticAnalysis)
        {
            Simulation.TempEntities.Clear();

            fm.SymbolSize = 0.25f;
            // Convergence tolerance.
            double tolerance = 1e-6;

            // The static branch caps at 2 × total DOF and the other branch at 5 × total DOF.
            // Example: 3 DOF per node and 1000 vertices give 6000 and 15000.
            devDept.Eyeshot.Fem.Solver solver = staticAnalysis ? new Solver(fm, tolerance, 2 * GetDof(fm)) : new devDept.Eyeshot.Fem.Solver(fm, 4, tolerance, 5 * GetDof(fm));

            Simulation.StartWork(solver);
        }

        /// <summary>
        /// Total degrees of freedom: the per-node count times the number of vertices.
        /// </summary>
        private static int GetDof(FemMesh fm) => fm.NumberOfDegreesOfFreedom * fm.Vertices.Length;
        #endregion

        #region FirstOrderPlotting

        /// <summary>
        /// An unsolved mesh is only regenerated and compiled so that it can be displayed. A solved
        /// one is plotted for the current ModeIndex into the first legend, and then the legend,
        /// panel node, min/max labels and view are refreshed.
        /// </summary>
        public static void SimulationCompleted(FemMesh femMesh)
        {
            if (!femMesh.Solved)
            {
                femMesh.Regen(0);
                femMesh.Compile(new CompileParams(Simulation));
            }
            else
            {
                femMesh.ComputePlot(Simulation, Simulation.Legends[0], Simulation.ModeIndex);
                ShowLegend(femMesh);

                SimulationPanel.RefreshNode(femMesh);
                StaticMeshNode.UpdateMinMaxLabels();
                Simulation.Invalidate();
            }
        }

        public static void ShowLegend(FemMesh femMesh)
        {
            // The histogram is hidden first so it does not overlap the legend; without a first
            // legend the method stops there.
            if (Simulation.ActiveViewport.Histogram != null)
                Simulation.ActiveViewport.Histogram.Visible = false;

            if (Simulation.Legends[0] == null)
                return;

            if (femMesh.PlotMode == FemMesh.plotType.none)
                Simulation.Legends[0].Visible = false;

            else
            {
                Simulation.Legends[0].Visible = true;
                string udm = UdmByPlotType(femMesh.PlotMode);
                Simulation.Legends[0].Subtitle = string.IsNullOrEmpty(udm) ? "" : "(" + udm + ")";
            }
        }

        /// <summary>
        /// The default label shares the stress branch, so any plot type not listed under
        /// displacement gets "MPa". Only none returns an empty string, which ShowLegend turns into
        /// an empty subtitle; for example translationalDisplacementX gives "(mm)".
        /// </summary>
        private static string UdmByPlotType(FemMesh.plotType plotMode)
        {
            string ret = "";
            switch (plotMode)
            {
                case FemMesh.plotType.none:
                    break;
                case FemMesh.plotType.stressVonMisesAvg:
                case FemMesh.plotType.stressX:
                case FemMesh.plotType.stressY:
                case FemMesh.plotType.stressZ:
                case FemMesh.plotType.stressShearXZ:
                case FemMesh.plotType.stressShearXY:
                case FemMesh.plotType.stressShearYZ:
                default:
                    ret = "MPa";
                    break;
                case FemMesh.plotType.translationalDisplacement:
                case FemMesh.plotType.translationalDisplacementX:
                case FemMesh.plotType.translationalDisplacementY:
                case FemMesh.plotType.translationalDisplacementZ:
                    ret = "mm";
                    break;
            }

            return ret;
        }
        #endregion FirstOrderPlotting


        public static int GetNodeId(BaseCategoryNode bcn)
        {
            return bcn.GetNodeCount(true);
        }

        public static Material[] GetDefaultMaterials()
        {
            // Invokes every public static property getter on Material and keeps only results with
            // non-zero Young and Poisson values. The cast assumes each such property returns a
            // Material.
            var materials = typeof(Material)
                .GetProperties(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)
                .Select(mat => (Material)mat.GetGetMethod().Invoke(null, null))
                .Where(mat => mat.Young != 0 && mat.Poisson != 0)
                .ToList();

            // Wood is added only when the texture file loads. Any exception is written to the
            // console, and the list continues without wood.
            try
            {
                var baseDir = AppDomain.CurrentDomain.BaseDirectory;

                byte[] maple;
                using (var bmp = new Bitmap(Path.GetFullPath(baseDir + Textures) + @"Maple.jpg"))
                    maple = UtilityEx.ConvertImageToBytes(bmp);
                var tempMat = new Material("Wood", maple)
                {
                    Poisson = 0.3,
                    Young = 10000,
                    YieldStrength = 250,
                    Density = 550,
                    TextureLength = 100f,
                    LinearUnits = linearUnitsType.Millimeters
                };
                materials.Add(tempMat);
            }
            catch(Exception ex)
            {
                Console.WriteLine("Path not available in precompiled setup sample." + Environment.NewLine + ex.Message);
            }

            // Sorted by name, so the wood entry appears in alphabetical order among the built-in
            // materials.
            materials.Sort((m1, m2) => m1.Name.CompareTo(m2.Name));

            return materials.ToArray();
        }

        public static void LoadDefaultMaterials()
        {
            var mats = GetDefaultMaterials();
            // Only materials that the collection does not already report as contained are added.
            foreach (var mat in mats)
                if (!Simulation.Materials.Contains(mat))
                    Simulation.Materials.Add(mat);
        }
    }
}
