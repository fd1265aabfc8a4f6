using devDept.CustomControls.Controls.Simulation;
using devDept.CustomControls.Controls.Simulation.Infos;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Media.Media3D;
using Point3D = devDept.Geometry.Point3D;

namespace devDept.CustomControls.Controls.Simulation {
    public class SimulationPanel : UserControl {
        private const double GRAVITY_ACCELERATION_MODULUS = 9.80665;
        private TreeNode _prevMeshNode = null;
        private StaticCategoryNode StaticAnalysisNode;
        private ModalCategoryNode ModalAnalysisNode;
        private StaticCategoryNode StaticEntityNodes;
        private StaticCategoryNode StaticConstraintNodes;
        private StaticCategoryNode StaticLoadNodes;
        private StaticCategoryNode StaticMeshNodes;
        private ModalCategoryNode ModalEntityNodes;
        private ModalCategoryNode ModalConstraintNodes;
        private ModalCategoryNode ModalMeshNodes;
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private StudyTreeView simulationTree;
        private GroupBox frequencyAnalysisGroupbox;
        private SimulationInfoDisplay simulationInfoDisplay1;
        private TabControl tabControl1;
        private TabPage tpStudy;
        private TabPage tpAssemblyTree;
        public AssemblyTreeView assemblyTreeView1;
        private readonly Dictionary<int, Tuple<EntityNode, EntityNode>> _entityNodesByOriginalEntity = new Dictionary<int, Tuple<EntityNode, EntityNode>>();
        private readonly Dictionary<int, SimulationNode> _femNodesByFeMesh = new Dictionary<int, SimulationNode>();
        private readonly
            Dictionary<int, Tuple<BaseCategoryNode, BaseCategoryNode>> _meshSubcategoryByOriginalEntity =
                new Dictionary<int, Tuple<BaseCategoryNode, BaseCategoryNode>>();
        private readonly
            Dictionary<int, Tuple<BaseCategoryNode, BaseCategoryNode>>
                _constraintSubcategoryByOriginalEntity = new Dictionary<int, Tuple<BaseCategoryNode, BaseCategoryNode>>();
        private readonly Dictionary<int, BaseCategoryNode> _loadSubcategoryByOriginalEntity = new Dictionary<int, BaseCategoryNode>();
        public SimulationPanel() {
            Application.EnableVisualStyles();
            InitializeComponent();
            CreateSections();

            simulationTree.NodeMouseClick += SimulationTreeOnNodeMouseClick;
            simulationTree.AfterSelect += SimulationTreeOnAfterSelect;
        }

        private void SimulationTreeOnAfterSelect(object sender, TreeViewEventArgs e) {
            if (e.Node is SimulationNode simulationNode)
                ShowInfo(simulationNode);
        }

        public void InitializeAssemblyTree(devDept.Eyeshot.Control.Simulation simulation) {
            assemblyTreeView1.Workspace = simulation;
            assemblyTreeView1.InitializeContextMenu();
        }

        public void RefreshAssemblyTree(devDept.Eyeshot.Control.Simulation simulation) {
            assemblyTreeView1.PopulateTree(simulation.Entities, null);
        }

        private void SimulationTreeOnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
            SimulationUtils.Simulation.TempEntities.Clear();
            SimulationUtils.Simulation.Invalidate();
            if (e.Node is SimulationNode simulationNode) {
                ShowInfo(simulationNode);
                simulationNode.OnClick();
                if (e.Node is EntityNode entityNode && ConstraintSimulationInfo.NoFacesEdgesVerticesSelected())
                    entityNode.SelectEntity(null, null);

                if (e.Button == MouseButtons.Right &&
                    (e.Node is EntityNode || simulationNode is StaticMeshNode || simulationNode is ModalMeshNode ||
                    simulationNode.Parent is BaseCategoryNode && simulationNode.Level == 1))
                    simulationNode.ExecuteAction(e);
            }
        }

        internal void ShowInfo(SimulationNode simulationNode, bool resetValues = false) {
            var nodeType = simulationNode.GetType();
            var currentPanel = simulationInfoDisplay1.ShowPageIfPresent(nodeType, simulationNode);
            if (resetValues) {
                ((BaseInfo)currentPanel).Reset();
            }

            switch (nodeType.Name) {
                case nameof(EntityNode):
                    ((EntityNodeInfo)currentPanel).EntityNode = (EntityNode)simulationNode;
                    break;
                case nameof(VertexSizeNode): {
                        EntityNode parent = simulationNode.Parent as EntityNode;
                        ((EntityNodeInfo)currentPanel).EntityNode = parent;
                        ((VertexSizeNode)simulationNode).ShowTempSelection();
                        break;
                    }
                case nameof(ConstraintNode):
                    ((ConstraintNodeInfo)currentPanel).ConstraintNode = (ConstraintNode)simulationNode;
                    simulationNode.ShowTempSelection();
                    break;
                case nameof(LoadNode):
                    ((LoadNodeInfo)currentPanel).LoadNode = (LoadNode)simulationNode;
                    simulationNode.ShowTempSelection();
                    break;
                case nameof(StaticMeshNode):
                    StaticMeshNode sMN = (StaticMeshNode)simulationNode;
                    ((StaticMeshNodeInfo)currentPanel).StaticMeshNode = sMN;
                    if (ShouldRetrieveFemMesh(sMN))
                        sMN.RetrieveMeshing();
                    break;
                case nameof(ModalMeshNode):
                    ModalMeshNode mMN = (ModalMeshNode)simulationNode;
                    ((ModalMeshNodeInfo)currentPanel).ModalMeshNode = mMN;
                    if (ShouldRetrieveFemMesh(mMN)) {
                        mMN.RetrieveMeshing();
                        ((ModalMeshNodeInfo)currentPanel).PopulateFrequencies(mMN.FemMesh.NaturalFrequencies);
                    }
                    break;
                case nameof(HistogramQualityNode): {
                        HistogramQualityNode hqn = (HistogramQualityNode)simulationNode;
                        hqn.ShowHistogram();

                        var parent = hqn.Parent;
                        if (parent is StaticMeshNode staticMeshNode) {
                            currentPanel = simulationInfoDisplay1.ShowPageIfPresent(typeof(StaticMeshNode), staticMeshNode);
                            ((StaticMeshNodeInfo)currentPanel).StaticMeshNode = staticMeshNode;
                        }
                        else if (parent is ModalMeshNode modalMeshNode) {
                            currentPanel = simulationInfoDisplay1.ShowPageIfPresent(typeof(ModalMeshNode), modalMeshNode);
                            ((ModalMeshNodeInfo)currentPanel).ModalMeshNode = modalMeshNode;
                        }
                        else {
                            return;
                        }

                        break;
                    }
                case nameof(EntitySubpartNode): {
                        EntitySubpartNode eSMN = (EntitySubpartNode)simulationNode;
                        EntityNode parent = (EntityNode)eSMN.Parent;
                        currentPanel = simulationInfoDisplay1.ShowPageIfPresent(typeof(EntityNode), eSMN);
                        ((EntityNodeInfo)currentPanel).EntityNode = parent;
                        simulationNode.ShowTempSelection();
                        break;
                    }
                default:
                    break;
            }
        }

        private bool ShouldRetrieveFemMesh(SimulationNode mn) {
            if ((_prevMeshNode == null) || (_prevMeshNode == mn)) {
                _prevMeshNode = mn;
                return false;
            }

            _prevMeshNode = mn;
            return true;
        }

        private void CreateSections() {
            simulationTree.BeginUpdate();

            StaticAnalysisNode = new StaticCategoryNode("Static Analysis", null, null);
            StaticEntityNodes = new StaticCategoryNode("Entities", null, EntityAction);
            StaticConstraintNodes = new StaticCategoryNode("Constraints", null, ConstraintAction);
            StaticLoadNodes = new StaticCategoryNode("Loads", null, LoadAction);
            StaticMeshNodes = new StaticCategoryNode("Meshes", null, MeshAction);
            simulationTree.Nodes.Add(StaticAnalysisNode);
            StaticAnalysisNode.Nodes.Add(StaticEntityNodes);
            StaticAnalysisNode.Nodes.Add(StaticConstraintNodes);
            StaticAnalysisNode.Nodes.Add(StaticLoadNodes);
            StaticAnalysisNode.Nodes.Add(StaticMeshNodes);
            StaticAnalysisNode.ExpandAll();

            ModalAnalysisNode = new ModalCategoryNode("Modal Analysis", null, null);
            ModalEntityNodes = new ModalCategoryNode("Entities", null, EntityAction);
            ModalConstraintNodes = new ModalCategoryNode("Constraints", null, ConstraintAction);
            ModalMeshNodes = new ModalCategoryNode("Meshes", null, MeshAction);
            simulationTree.Nodes.Add(ModalAnalysisNode);
            ModalAnalysisNode.Nodes.Add(ModalEntityNodes);
            ModalAnalysisNode.Nodes.Add(ModalConstraintNodes);
            ModalAnalysisNode.Nodes.Add(ModalMeshNodes);

            simulationTree.EndUpdate();
        }

        private void EntityAction(SimulationNode sender, TreeNodeMouseClickEventArgs tea) {
            sender.ContextMenuStrip?.Dispose();
            sender.ContextMenuStrip = new ContextMenuStrip();
            sender.ContextMenuStrip.Items.Add("Register selected entity", null, (s, e) => {
                if (ConstraintSimulationInfo.GetCurrentSelection(out Entity ent) && ent is Brep brep)
                    RegisterEntity(sender.Simulation, brep);
                else
                    MessageBox.Show("Select a single BRep entity to register.");
            });
            sender.ContextMenuStrip.Items.Add("Merge selection into multimaterial BRep", null, (s, e) => {
                var selectedBreps = ConstraintSimulationInfo.GetCurrentSelectedBreps();
                if (selectedBreps.Length < 2)
                    MessageBox.Show("Select at least two BReps in order to merge them.");
                else {
                    string msg = $"Inside the selection there are {selectedBreps.Length} BReps: proceed with merging?";
                    if (MessageBox.Show(msg, "Merge polymaterial BRep", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                        Brep mergedBrep = Brep.MergeAndKeepFaces(selectedBreps, SimulationUtils.Simulation.Materials);
                        if (mergedBrep != null) {
                            mergedBrep.Regen(0.001);
                            RegisterEntity(SimulationUtils.Simulation, mergedBrep, selectedBreps);
                            foreach (Brep brepToBeRemoved in selectedBreps)
                                brepToBeRemoved.Visible = false;
                            SimulationUtils.Simulation.Entities.Add(mergedBrep);
                            RefreshAssemblyTree(SimulationUtils.Simulation);
                        }
                        else {
                            MessageBox.Show("It wasn't possible to merge the selected BReps.");
                        }
                    }
                    ConstraintSimulationInfo.ClearSelection();
                }
            });
        }

        private void ConstraintAction(SimulationNode sender, TreeNodeMouseClickEventArgs tea) {
            sender.ContextMenuStrip?.Dispose();
            sender.ContextMenuStrip = new ContextMenuStrip();
            sender.ContextMenuStrip.Items.Add("Add Constraint...", null, (s, e) => {
                bool staticAnalysis = sender.GetType() == typeof(StaticCategoryNode);
                ConstraintInputDialog cin = new ConstraintInputDialog();
                if (cin.ShowDialog() == DialogResult.OK) {
                    if (cin.HasAmount) {
                        if (staticAnalysis)
                            RegisterConstraintNode(cin.FixX, cin.FixY, cin.FixZ, true, cin.AmountX,
                                cin.AmountY, cin.AmountZ);
                        else
                            RegisterConstraintNode(cin.FixX, cin.FixY, cin.FixZ, false, cin.AmountX,
                                cin.AmountY, cin.AmountZ);
                    }
                    else {
                        if (staticAnalysis)
                            RegisterConstraintNode(cin.FixX, cin.FixY, cin.FixZ, true);
                        else
                            RegisterConstraintNode(cin.FixX, cin.FixY, cin.FixZ, false);
                    }
                }
            });
            sender.ContextMenuStrip.Show(simulationTree, tea.Location);
        }

        private void LoadAction(SimulationNode sender, TreeNodeMouseClickEventArgs tea) {
            ToolStripMenuItem tsmi = new ToolStripMenuItem("Add Load");
            ToolStripItem[] loadItems = new ToolStripItem[] {
                new ToolStripMenuItem("Force...", null, (s, e) => RegisterLoadNode(LoadNode.loadType.Force, true, true, true)),
                new ToolStripMenuItem("Pressure...", null, (s, e) => RegisterLoadNode(LoadNode.loadType.Pressure, false, false, true)),
                new ToolStripMenuItem("Gravity", null, (s, e) => RegisterLoadNode(LoadNode.loadType.Gravity)),
            };

            tsmi.DropDownItems.AddRange(loadItems);

            sender.ContextMenuStrip?.Dispose();
            sender.ContextMenuStrip = new ContextMenuStrip();
            sender.ContextMenuStrip.Items.Add(tsmi);
            sender.ContextMenuStrip.Show(simulationTree, tea.Location);
        }


        private void RegisterLoadNode(LoadNode.loadType loadMode, bool vertexIsValid = false, bool edgeIsValid = false, bool faceIsValid = false) {
            switch (loadMode) {
                case LoadNode.loadType.Force:
                case LoadNode.loadType.Pressure: {
                        LoadsInputDialog lid = new LoadsInputDialog(loadMode);
                        if (lid.ShowDialog() == DialogResult.OK)
                            RegisterLoadNode(loadMode, lid.AmountX, lid.AmountY, lid.AmountZ, vertexIsValid, edgeIsValid, faceIsValid);
                        break;
                    }
                case LoadNode.loadType.Gravity:
                    RegisterLoadNode(LoadNode.loadType.Gravity, 0, 0, -GRAVITY_ACCELERATION_MODULUS, vertexIsValid, edgeIsValid, faceIsValid);
                break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(loadMode), loadMode, "This loadMode is unknown.");
            }
        }

        private void MeshAction(SimulationNode sender, TreeNodeMouseClickEventArgs tea) {
            ToolStripMenuItem tsmi = new ToolStripMenuItem("Meshing current selection");
            ConstraintSimulationInfo.GetCurrentSelection(out Entity selectedEntity);
            if (selectedEntity is not Brep) {
                MessageBox.Show("Select an entity to perform meshing.");
                return;
            }

            int keyGeometry = selectedEntity.GetHashCode();
            if (!_entityNodesByOriginalEntity.ContainsKey(keyGeometry))
                RegisterEntity(SimulationUtils.Simulation, selectedEntity);

            EntityNode entitySender = _entityNodesByOriginalEntity[keyGeometry].Item1;
            ToolStripItem[] linear_quadratic = {
                new ToolStripMenuItem("Linear", null, (s, e) => { EntityNode.ExecuteMeshing(entitySender, false); } ),
                new ToolStripMenuItem("Quadratic", null, (s, e) => { EntityNode.ExecuteMeshing(entitySender, true); } ),
            };

            tsmi.DropDownItems.AddRange(linear_quadratic);

            sender.ContextMenuStrip?.Dispose();
            sender.ContextMenuStrip = new ContextMenuStrip();
            sender.ContextMenuStrip.Items.Add(tsmi);
        }

        public void RegisterEntity(devDept.Eyeshot.Control.Simulation simulation) {
            // We can merge several BRep and register them as a single part. This function takes that single part as input
            if (simulation.Entities.Count == 1 && simulation.Entities[0] is Brep rootBrep)
                RegisterEntity(simulation, simulation.Entities[0]);

            ConstraintSimulationInfo.ClearSelection();
        }

        /// <summary>
        /// Add a default entity somewhere.
        /// </summary>
        /// <param name="simulation"></param>
        /// <param name="ent"></param>
        /// <param name="subparts"></param>
        public void RegisterEntity(devDept.Eyeshot.Control.Simulation simulation, Entity ent, Brep[] subparts = null) {
            int keyGeometry = ent.GetHashCode();

            if (!_entityNodesByOriginalEntity.ContainsKey(keyGeometry)) {

                EntityNode en = new EntityNode(ent, SimulationUtils.GetNodeId(StaticEntityNodes), simulation, subparts) {
                    SelectedImageIndex = 1,
                    ImageIndex = 1,
                };
                EntityNode enStaged = new EntityNode(ent, SimulationUtils.GetNodeId(ModalEntityNodes), simulation, subparts) {
                    SelectedImageIndex = 1,
                    ImageIndex = 1,
                };

                StaticEntityNodes.Nodes.Add(en);
                ModalEntityNodes.Nodes.Add(enStaged);
                _entityNodesByOriginalEntity[keyGeometry] = new Tuple<EntityNode, EntityNode>(en, enStaged);

                BaseCategoryNode sMNode = new BaseCategoryNode(en.Text, null, null) {
                    SelectedImageIndex = 1,
                    ImageIndex = 1,
                };               //create meshes node
                BaseCategoryNode mMNode = new BaseCategoryNode(enStaged.Text, null, null) {
                    SelectedImageIndex = 1,
                    ImageIndex = 1,
                };        //create eigen-meshes node
                BaseCategoryNode sCNode = (BaseCategoryNode)sMNode.Clone();             //create constraints node linked with meshes
                sCNode.SelectedImageIndex = 1;
                sCNode.ImageIndex = 1;
                BaseCategoryNode mCNode = (BaseCategoryNode)sMNode.Clone();             //create constraints node linked with eigen-meshes
                mCNode.SelectedImageIndex = 1;
                mCNode.ImageIndex = 1;
                BaseCategoryNode lNode = (BaseCategoryNode)sMNode.Clone();             //create loads node linked with meshes
                lNode.SelectedImageIndex = 1;
                lNode.ImageIndex = 1;
                StaticMeshNodes.Nodes.Add(sMNode);
                StaticConstraintNodes.Nodes.Add(sCNode);
                StaticLoadNodes.Nodes.Add(lNode);
                ModalMeshNodes.Nodes.Add(mMNode);
                ModalConstraintNodes.Nodes.Add(mCNode);

                _meshSubcategoryByOriginalEntity[keyGeometry] = new Tuple<BaseCategoryNode, BaseCategoryNode>(sMNode, mMNode);
                _constraintSubcategoryByOriginalEntity[keyGeometry] = new Tuple<BaseCategoryNode, BaseCategoryNode>(sCNode, mCNode);
                _loadSubcategoryByOriginalEntity[keyGeometry] = lNode;
            }

            simulationTree.SelectedNode = _entityNodesByOriginalEntity[keyGeometry].Item1;
            simulationTree.ExpandAll();
        }

        /// <summary>
        /// This method adds FEM mesh node to the tree as a child of parent's __subparts__
        /// </summary>
        /// <param name="simulation"></param>
        /// <param name="keyGeometry"></param>
        /// <param name="femBlockName"></param>
        /// <param name="femMesh"></param>
        public SimulationNode RegisterMeshNode(devDept.Eyeshot.Control.Simulation simulation, int keyGeometry, string femBlockName, FemMesh femMesh) {
            bool currSetup = SimulationUtils.MeshingForStaticAnalysis;
            SimulationNode result;

            if (currSetup) {
                result = new StaticMeshNode(femMesh, keyGeometry, femBlockName, SimulationUtils.GetNodeId(StaticMeshNodes), simulation,
                   _entityNodesByOriginalEntity[keyGeometry].Item1, _constraintSubcategoryByOriginalEntity[keyGeometry].Item1,
                   _loadSubcategoryByOriginalEntity[keyGeometry], currSetup) {
                    SelectedImageIndex = 2,
                    ImageIndex = 2,
                };
                _meshSubcategoryByOriginalEntity[keyGeometry].Item1.Nodes.Add(result);
                StaticMeshNodes.ExpandAll();
            }
            else {
                result = new ModalMeshNode(femMesh, keyGeometry, femBlockName, SimulationUtils.GetNodeId(ModalMeshNodes), simulation,
                    _entityNodesByOriginalEntity[keyGeometry].Item2, _constraintSubcategoryByOriginalEntity[keyGeometry].Item2) {
                    SelectedImageIndex = 2,
                    ImageIndex = 2,
                };
                _meshSubcategoryByOriginalEntity[keyGeometry].Item2.Nodes.Add(result);
                ModalMeshNodes.ExpandAll();
            }

            _femNodesByFeMesh[femMesh.GetHashCode()] = result;
            simulationTree.SelectedNode = result;

            return result;
        }

        // Let the constraint node to be constructed when the user pushes 'Add Constraint' and found a valid entity to attach to.
        private delegate void ConstraintLoadCreationDelegate(int keyGeometry,
            SimulationNode.FemNodeOperationDelegate femNodeSelection, selectionFilterType filterType, Entity entityForSelection,
            string selectedItemType, int selectedItemIx, Brep selectedBrep);

        private bool RegisterConstraintOrLoad(ConstraintLoadCreationDelegate constraintLoadCreationDelegate,
            bool vertexIsValid, bool edgeIsValid, bool faceIsValid) {
            bool setOkay = ConstraintSimulationInfo.GetConstraintNeededInfo(vertexIsValid, edgeIsValid, faceIsValid, out var selectionDelegates,
                out var filterTypes, out var breps, out var entities, out var selectedItemTypes, out var selectedItemIxs);
            if (setOkay) {
                for (int i = 0; i < selectionDelegates.Length; i++) {
                    RegisterEntity(ConstraintSimulationInfo.ConstraintSimulation, breps[i]);
                    int keyGeometry = breps[i].GetHashCode();
                    constraintLoadCreationDelegate(keyGeometry, selectionDelegates[i], filterTypes[i], entities[i],
                        selectedItemTypes[i], selectedItemIxs[i], breps[i]);
                }
            }
            else {
                MessageBox.Show("Perform a valid selection to add constraints or loads.");
            }


            return setOkay;
        }

        public void RegisterConstraintNode(bool x, bool y, bool z, bool staticAnalysis,
          double amountX = 0, double amountY = 0, double amountZ = 0) {

            ConstraintLoadCreationDelegate constraintLoadCreationDelegate = (keyGeometry, femNodeSelection,
               selectionFilterType, entityForSelection, selectedItemType, selectedItemIx, _) => {
                   var cNode = new ConstraintNode(femNodeSelection, x, y, z, amountX, amountY, amountZ, entityForSelection, selectedItemType, selectedItemIx) {
                       SelectedImageIndex = (amountX == 0 && amountY == 0 && amountZ == 0) ? (int)CommonMember.Constraint : (int)CommonMember.RedConstraint,
                       ImageIndex = (amountX == 0 && amountY == 0 && amountZ == 0) ? (int)CommonMember.Constraint : (int)CommonMember.RedConstraint
                   };

                   if (staticAnalysis) {
                       _constraintSubcategoryByOriginalEntity[keyGeometry].Item1.Nodes.Add(cNode);
                       StaticConstraintNodes.ExpandAll();
                   }
                   else {
                       _constraintSubcategoryByOriginalEntity[keyGeometry].Item2.Nodes.Add(cNode);
                       ModalConstraintNodes.ExpandAll();
                   }
               };

            RegisterConstraintOrLoad(constraintLoadCreationDelegate, true, true, true);
        }

        public void RegisterLoadNode(LoadNode.loadType loadMode, double amountX, double amountY, double amountZ,
            bool vertexIsValid, bool edgeIsValid, bool faceIsValid = true) {
            ConstraintLoadCreationDelegate constraintLoadCreationDelegate = (keyGeometry, femNodeSelection,
               filterType, entityForSelection, selectedItemType, selectedItemIx, selectedBrep) => {
                   int selectedImageIndex;
                   switch (loadMode) {
                       case LoadNode.loadType.Force:
                           selectedImageIndex = (int)CommonMember.Force;
                           break;
                       case LoadNode.loadType.Pressure:
                           selectedImageIndex = (int)CommonMember.Pressure;
                           break;
                       case LoadNode.loadType.Gravity:
                           selectedImageIndex = (int)CommonMember.Gravity;
                           break;
                       default:
                           throw new ArgumentOutOfRangeException(nameof(loadMode), loadMode, "Unknown loadType.");
                   }
                   var lNode = new LoadNode(filterType, loadMode, amountX, amountY, amountZ, entityForSelection, selectedItemType, selectedItemIx, selectedBrep) {
                       SelectedImageIndex = selectedImageIndex,
                       ImageIndex = selectedImageIndex
                   };

                   _loadSubcategoryByOriginalEntity[keyGeometry].Nodes.Add(lNode);
                   StaticLoadNodes.ExpandAll();

                   simulationTree.SelectedNode = lNode;
               };

            RegisterConstraintOrLoad(constraintLoadCreationDelegate, vertexIsValid, edgeIsValid, faceIsValid);
        }

        private List<SelectedItem> GetBrepsFromSelection(List<SelectedItem> selection) {
            return selection.Where(ns => ns != null && ns.Item is Brep).ToList();
        }

        public void RegisterSelection(devDept.Eyeshot.Control.Simulation simulation, List<SelectedItem> newSelection, List<SelectedItem> removedSelection) {
            ConstraintSimulationInfo.ConstraintSimulation = simulation;
            ConstraintSimulationInfo.ReplaceSelection(newSelection, removedSelection);
            List<SelectedItem> selectedBrepItems =  GetBrepsFromSelection(newSelection);
            List<SelectedItem> removeBrepItems = GetBrepsFromSelection(removedSelection);
            ConstraintSimulationInfo.RegisterBrepsSelection(selectedBrepItems, removeBrepItems, false);
        }

        public void RefreshNode<T>(T nodeItem) {
            if (nodeItem is FemMesh femMesh) {
                RefreshNodeInternal(_femNodesByFeMesh[femMesh.GetHashCode()]);
                return;
            }

            if (nodeItem is Entity entity) {
                RefreshNodeInternal(_entityNodesByOriginalEntity[entity.GetHashCode()].Item1);
                RefreshNodeInternal(_entityNodesByOriginalEntity[entity.GetHashCode()].Item2);
            }
        }

        private void RefreshNodeInternal(SimulationNode simulationNode) {
            simulationTree.SelectedNode = simulationNode;
            ShowInfo(simulationNode);
        }

        public void RemoveNode<T>(T nodeItem) {
            if (nodeItem is FemMesh femMesh) {
                _femNodesByFeMesh.Remove(femMesh.GetHashCode());
                return;
            }

            if (nodeItem is Entity entity) {
                _entityNodesByOriginalEntity.Remove(entity.GetHashCode());
            }
        }

        public void Clear() {
            StaticEntityNodes.Nodes.Clear();
            StaticConstraintNodes.Nodes.Clear();
            StaticLoadNodes.Nodes.Clear();
            StaticMeshNodes.Nodes.Clear();
            ModalEntityNodes.Nodes.Clear();
            ModalConstraintNodes.Nodes.Clear();
            ModalMeshNodes.Nodes.Clear();
            _entityNodesByOriginalEntity.Clear();
            _meshSubcategoryByOriginalEntity.Clear();
            Invalidate();
        }

        public void SetEigenModes(double[] eigenfrequencies) {
            simulationInfoDisplay1.SetModes(eigenfrequencies);
        }

        public void ToggleAmpFactorEnable(bool ampFactorEnable) {
            simulationInfoDisplay1.ToggleAmpFactorEnable(ampFactorEnable);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.simulationTree = new StudyTreeView();
            this.simulationInfoDisplay1 = new SimulationInfoDisplay();
            this.tabControl1 = new TabControl();
            this.tpStudy = new TabPage();
            this.tpAssemblyTree = new TabPage();
            this.assemblyTreeView1 = new AssemblyTreeView();
            this.frequencyAnalysisGroupbox = new GroupBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpStudy.SuspendLayout();
            this.tpAssemblyTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.simulationInfoDisplay1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.simulationTree, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(326, 742);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // simulationTree
            // 
            this.simulationTree.Dock = DockStyle.Fill;
            this.simulationTree.Location = new System.Drawing.Point(3, 3);
            this.simulationTree.Name = "simulationTree";
            this.simulationTree.Size = new System.Drawing.Size(320, 365);
            this.simulationTree.TabIndex = 0;
            // 
            // simulationInfoDisplay1
            // 
            this.simulationInfoDisplay1.Dock = DockStyle.Fill;
            this.simulationInfoDisplay1.Location = new System.Drawing.Point(3, 374);
            this.simulationInfoDisplay1.Name = "simulationInfoDisplay1";
            this.simulationInfoDisplay1.Size = new System.Drawing.Size(320, 365);
            this.simulationInfoDisplay1.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpStudy);
            this.tabControl1.Controls.Add(this.tpAssemblyTree);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(340, 774);
            this.tabControl1.TabIndex = 1;
            // 
            // tpStudy
            // 
            this.tpStudy.Controls.Add(this.tableLayoutPanel1);
            this.tpStudy.Location = new System.Drawing.Point(4, 22);
            this.tpStudy.Name = "tpStudy";
            this.tpStudy.Padding = new Padding(3);
            this.tpStudy.Size = new System.Drawing.Size(332, 748);
            this.tpStudy.TabIndex = 0;
            this.tpStudy.Text = "Study";
            this.tpStudy.UseVisualStyleBackColor = true;
            // 
            // tpAssemblyTree
            // 
            this.tpAssemblyTree.Controls.Add(this.assemblyTreeView1);
            this.tpAssemblyTree.Location = new System.Drawing.Point(4, 22);
            this.tpAssemblyTree.Name = "tpAssemblyTree";
            this.tpAssemblyTree.Padding = new Padding(3);
            this.tpAssemblyTree.Size = new System.Drawing.Size(332, 748);
            this.tpAssemblyTree.TabIndex = 1;
            this.tpAssemblyTree.Text = "Assembly Tree";
            this.tpAssemblyTree.UseVisualStyleBackColor = true;
            // 
            // assemblyTreeView1
            // 
            this.assemblyTreeView1.Dock = DockStyle.Fill;
            this.assemblyTreeView1.DrawMode = TreeViewDrawMode.OwnerDrawText;
            this.assemblyTreeView1.Workspace = null;
            this.assemblyTreeView1.HideSelection = false;
            this.assemblyTreeView1.ImageIndex = 0;
            this.assemblyTreeView1.Location = new System.Drawing.Point(3, 3);
            this.assemblyTreeView1.Name = "assemblyTreeView1";
            this.assemblyTreeView1.SelectedImageIndex = 0;
            this.assemblyTreeView1.Size = new System.Drawing.Size(326, 742);
            this.assemblyTreeView1.SuspendPopulate = false;
            this.assemblyTreeView1.TabIndex = 0;
            // 
            // SimulationPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabControl1);
            this.Name = "SimulationPanel";
            this.Size = new System.Drawing.Size(340, 774);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpStudy.ResumeLayout(false);
            this.tpAssemblyTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
