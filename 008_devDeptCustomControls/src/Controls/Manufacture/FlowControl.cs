/*
 * Drives a Manufacture viewport through the operations of the loaded setup, either computing
 * toolpaths (the Run methods) or playing material-removal simulations (the Simulate methods), and
 * builds a tree view describing the setups. Each public entry point first calls InitQueue on the
 * setup to choose the range of operations and then goes through ResetAllOperations. That method
 * pauses and resets the simulation, and if the control is busy it cancels the current work and
 * defers the step until the cancel event. Each step attaches the control's completion handlers,
 * and those handlers detach them and start the next step, so the queue advances one operation per
 * completed work unit or ended simulation. Progress, operation changes and completion are reported
 * through the public events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Manufacture
{
    public class FlowControl
    {
        /// <summary>
        /// The viewport that every method drives; its entities, simulation properties and events
        /// are the state shared across all steps.
        /// </summary>
        private readonly devDept.Eyeshot.Control.Manufacture manufacture1;
        public List<MySetup> SetupList { get; set; } = [];
        /// <summary>
        /// The setup whose operation queue is stepped through; it is set only by LoadSetup and must
        /// be set before any Run or Simulate call, since those read it directly.
        /// </summary>
        public MySetup Setup { get; private set; }

        /// <summary>
        /// A step that ResetAllOperations deferred while the control was busy. The cancel/fail
        /// handler runs it once and then clears it, so only the most recently deferred step
        /// survives.
        /// </summary>
        private Action _onWorkCancelled;

        public VisibilityControl Visibility;
        /// <summary>
        /// Passed to GetSimulationStock each time the stock is rebuilt; a change takes effect on
        /// the next ResetSimulationStock.
        /// </summary>
        public int StockResolution;

        public event EventHandler VisibilityChanged;
        public event EventHandler ProgressUpdate;
        public event EventHandler OperationChanged;
        public event EventHandler WorkCompleted;

        /// <summary>
        /// Raises one of the public events with this object as sender; an event with no handlers is
        /// skipped.
        /// </summary>
        private void Invoke(EventHandler eventHandler)
        {
            eventHandler?.Invoke(this, new EventArgs());
        }

        public FlowControl(devDept.Eyeshot.Control.Manufacture manufacture, int stockResolution = 100000)
        {
            manufacture1 = manufacture;
            Visibility = new VisibilityControl(manufacture);
            StockResolution = stockResolution;
        }

        /// <summary>
        /// Clears the viewport before assigning the setup as the simulation setup, then builds
        /// fresh simulation stock from it and resets the timeline.
        /// </summary>
        public void LoadSetup(MySetup newSetup)
        {
            Setup = newSetup;
            manufacture1.Clear();
            manufacture1.SimulationSetup = newSetup;
            ResetSimulationStock();
        }

        /// <summary>
        /// Queues every operation of the current setup and computes their toolpaths one after
        /// another; the stock is rebuilt first so that material removed by a previous simulation
        /// does not carry over.
        /// </summary>
        public void RunAllOperations()
        {
            manufacture1.Clear();
            ResetSimulationStock();
            Setup.InitQueue();
            ResetAllOperations(RunOperation);
            manufacture1.ResetTimeLine();
        }

        /// <summary>
        /// Queues only the given operation, since start and end are both set to it, and recomputes
        /// its toolpath without clearing the viewport or the stock. InitQueue throws
        /// ArgumentException if the operation is not in the setup.
        /// </summary>
        public void RunFrom(Operation start)
        {
            Setup.InitQueue(start, start);
            ResetAllOperations(RunOperation);
            manufacture1.ResetTimeLine();
        }

        /// <summary>
        /// Switches the view to show only stock and tool, hiding planes, geometry and toolpaths; it
        /// does nothing when no simulation stock exists.
        /// </summary>
        private void DisplaySimulationElements()
        {
            if (manufacture1.SimulationStock == null) return;

            Visibility.Stock.Value = true;
            Visibility.Tool.Value = true;
            Visibility.AllPlanes.Value = false;
            Visibility.Geometry.Value = false;
            Visibility.ToolPath.Value = false;

            Invoke(VisibilityChanged);
        }

        /// <summary>
        /// Rebuilds the stock without resetting the timeline, then plays each operation's
        /// simulation in turn; the queue advances through Manufacture1_SimulationEnded.
        /// </summary>
        public void SimulateAllOperations()
        {
            Setup.InitQueue();
            ResetSimulationStock(false);
            DisplaySimulationElements();
            ResetAllOperations(SimulateOperation);
        }

        /// <summary>
        /// Simulates just the given operation on the current stock, so material removed by earlier
        /// simulations stays; the stock is rebuilt only if none exists.
        /// </summary>
        public void SimulateFrom(Operation start)
        {
            Setup.InitQueue(start, start);
            if (manufacture1.SimulationStock == null)
                ResetSimulationStock();
            DisplaySimulationElements();
            ResetAllOperations(SimulateOperation);
        }

        /// <summary>
        /// Runs the given operation through SimulateToEnd without rebuilding the stock or changing
        /// visibility.
        /// </summary>
        public void SimulateToEnd(Operation operation)
        {
            Setup.InitQueue(operation, operation);
            ResetAllOperations(SimulateToEndOp);
        }

        private void SimulateToEndOp() => SimulateOperation(true);

        /// <summary>
        /// One step of the toolpath computation chain. Next returns the current operation and
        /// advances the index, the operation is loaded with existing toolpaths kept, and StartWork
        /// begins the computation. Its WorkCompleted handler calls this method again. When the
        /// queue is exhausted, WorkCompleted is raised; ProgressUpdate is raised on every call.
        /// </summary>
        private void RunOperation()
        {
            // Ready is checked before Next advances the index, so OperationChanged fires only
            // while an operation remains to start.
            if (Setup.Ready())
                Invoke(OperationChanged);

            if (Setup.Next(out Operation operation))
            {
                Visibility.Points.Value = false;
                LoadOperation(operation, true, updateToolPath: false);
                manufacture1.Invalidate();
                // Handlers are attached before the work starts and detached by whichever handler
                // fires, which then drives the next step.
                Subscribe();

                if (operation.Machining != null)
                    manufacture1.StartWork(operation.Machining);
            }
            else
            {
                Invoke(WorkCompleted);
            }

            Invoke(ProgressUpdate);
        }

        private void SimulateOperation() => SimulateOperation(false);

        /// <summary>
        /// One step of the simulation chain. It loads the next queued operation without keeping old
        /// toolpaths, so the operation's own toolpath replaces them, then plays it;
        /// Manufacture1_SimulationEnded calls back here for the next operation. An empty queue
        /// raises only ProgressUpdate.
        /// </summary>
        private void SimulateOperation(bool simulateToEnd)
        {
            if (Setup.Ready())
                Invoke(OperationChanged);

            if (Setup.Next(out Operation operation))
            {
                LoadOperation(operation, false);
                Subscribe();

                if (simulateToEnd)
                    manufacture1.SimulateToEnd();
                else
                    manufacture1.SimulationStart();
            }

            Invoke(ProgressUpdate);
        }

        /// <summary>
        /// Puts one operation's tool, geometry, planes and toolpath into the viewport. Every entity
        /// except the simulation stock is removed; toolpath entities are also kept when
        /// keepToolPath is true. With updateToolPath false, SimulationToolpath is left unchanged,
        /// which RunOperation relies on because it recomputes the toolpath right after.
        /// </summary>
        private void LoadOperation(Operation operation, bool keepToolPath, bool updateToolPath = true)
        {
            // Returns before touching the viewport when the operation supplies no geometry list.
            if (operation.Geometry == null) return;

            // remove the existing geometry and tpath
            manufacture1.Entities.RemoveAll(en => en is not SimulationStock && (en is not Toolpath || !keepToolPath));
            
            // set the new operation
            manufacture1.SimulationTool = operation.Tool;

            // if the operation has geometry, show it
            if (operation.Machining != null)
            {
                // Geometry and planes come from Machining, so an operation built from a bare
                // toolpath sets only the tool and the toolpath.
                manufacture1.SimulationGeometry = operation.Geometry;
                manufacture1.BottomPlane = operation.BottomPlane;
                manufacture1.TopPlane = operation.TopPlane;
                manufacture1.RetractPlane = operation.RetractPlane;
                manufacture1.ClearancePlane = operation.ClearancePlane;
            }

            // update the toolpath
            if (operation.Toolpath != null & updateToolPath)
                manufacture1.SimulationToolpath = operation.Toolpath;

            Visibility.Refresh();
        }


        /// <summary>
        /// Shows one operation without computing or simulating it, after the same pause, reset and
        /// cancel sequence that the other entry points use.
        /// </summary>
        public void LoadOperation(Operation operation)
        {
            ResetAllOperations(() => LoadOperation(operation, false));
        }

        /// <summary>
        /// Common gate before any step. It pauses and resets the simulation; if the control is
        /// still working, it stores onReady and cancels, and Manufacture1_WorkCancelledOrFailed
        /// runs onReady later. Otherwise onReady runs immediately. The deferred path depends on the
        /// handlers attached by the step that started the work.
        /// </summary>
        private void ResetAllOperations(Action onReady)
        {
            manufacture1.PauseSimulation();
            manufacture1.ResetSimulation();
            if (manufacture1.IsBusy)
            {
                _onWorkCancelled = onReady;
                manufacture1.CancelWork();
            }
            else
            {
                onReady();
            }
        }

        /// <summary>
        /// Handles cancelled and failed work alike: it detaches the handlers, runs the deferred
        /// step once and clears it. When nothing was deferred, the chain stops here.
        /// </summary>
        private void Manufacture1_WorkCancelledOrFailed(object sender, EventArgs e)
        {
            Unsubscribe();
            _onWorkCancelled?.Invoke();
            _onWorkCancelled = null;
        }

        /// <summary>
        /// Only Machining work units advance the chain. The computed toolpath replaces every
        /// toolpath entity, is added in blue and becomes the simulation toolpath, and then
        /// RunOperation starts the next queued operation.
        /// </summary>
        private void Manufacture1_WorkCompleted(object sender, WorkCompletedEventArgs e)
        {
            if (e.WorkUnit is Machining machining)
            {
                Unsubscribe();
                manufacture1.Entities.RemoveAll(en => en is Toolpath);
                manufacture1.Entities.Add(machining.Result, Color.Blue);
                manufacture1.SimulationToolpath = machining.Result;
                Visibility.Refresh();
                RunOperation();
            }
        }

        /// <summary>
        /// Detaches before calling SimulateOperation, which attaches again, so the handlers are
        /// never attached twice.
        /// </summary>
        private void Manufacture1_SimulationEnded(object sender, EventArgs e)
        {
            Unsubscribe();
            SimulateOperation();
        }

        /// <summary>
        /// Attaches the handlers that advance the queue. Calling it twice without Unsubscribe in
        /// between would make each event drive two steps.
        /// </summary>
        private void Subscribe()
        {
            manufacture1.WorkCompleted += Manufacture1_WorkCompleted;
            manufacture1.WorkCancelled += Manufacture1_WorkCancelledOrFailed;
            manufacture1.WorkFailed += Manufacture1_WorkCancelledOrFailed;
            manufacture1.SimulationEnded += Manufacture1_SimulationEnded;
        }

        private void Unsubscribe()
        {
            manufacture1.WorkCompleted -= Manufacture1_WorkCompleted;
            manufacture1.WorkCancelled -= Manufacture1_WorkCancelledOrFailed;
            manufacture1.WorkFailed -= Manufacture1_WorkCancelledOrFailed;
            manufacture1.SimulationEnded -= Manufacture1_SimulationEnded;
        }

        /// <summary>
        /// Removes the old simulation stock entity and builds a new one from the setup stock at
        /// StockResolution. When the setup has no stock, nothing changes. SimulateAllOperations
        /// passes false to keep the timeline.
        /// </summary>
        public void ResetSimulationStock(bool resetTimeline = true)
        {
            if (Setup.Stock == null)
                return;

            manufacture1.Entities.RemoveAll(en => en is devDept.Eyeshot.Milling.SimulationStock);
            manufacture1.SimulationStock = Setup.Stock.GetSimulationStock(StockResolution);

            if (resetTimeline)
                manufacture1.ResetTimeLine();

            Visibility.Refresh();
        }

        /// <summary>
        /// True when every operation has a toolpath, either a fixed one or a Machining result; an
        /// empty operation list also yields true.
        /// </summary>
        public bool AllSimulationsReady()
        {
            return Setup.OperationList.All(op => op.Toolpath != null);
        }

        public bool IsSimulationReady(Operation op)
        {
            return op.Toolpath != null;
        }

        /// <summary>
        /// Percentage of operations already taken by Next, measured against the whole list rather
        /// than the queued range. With 4 operations and CurrentOperationIndex 3: 100.0 * 3 / 4 =
        /// 75. An empty list reports 100.
        /// </summary>
        public int OperationProgress()
        {
            if (Setup.OperationList.Count == 0)
                return 100;
            return (int)(100.0 * Setup.CurrentOperationIndex / Setup.OperationList.Count);
        }

        /// <summary>
        /// Replaces all setups with a single millimetre setup on the XY plane with no stock, and
        /// loads it.
        /// </summary>
        public void ClearSetups(string defaultSetupName = "Default setup")
        {
            SetupList.Clear();
            SetupList.Add(new MySetup(defaultSetupName, linearUnitsType.Millimeters, Plane.XY, null));
            LoadSetup(SetupList[0]);
        }


        /// <summary>
        /// Rebuilds the panel tree from SetupList. Each setup gets a node with its unit
        /// abbreviation and a Stock child when stock exists. Each operation gets a node with tool,
        /// direction, step, item-count, tolerance and time children. The operation node and the
        /// time node are stored on the operation. Each node's Tag holds TreeNodeOptions naming its
        /// context menu and its owning setup or operation. The method ends by rebuilding the stock
        /// and resetting the timeline.
        /// </summary>
        public void RebuildTree(ManufacturePanel manPanel)
        {
            manPanel.treeView1.Nodes.Clear();
            foreach (MySetup mSetup in SetupList)
            {
                string unitAbbreviation = Machining.GetUnitsAbbreviation(mSetup.Units);
                TreeNode setupTreeNode = manPanel.treeView1.Nodes.Add(mSetup.Name + " (" + unitAbbreviation + ")");
                setupTreeNode.SelectedImageIndex = 1;
                setupTreeNode.ImageIndex = 1;

                SetOptions(setupTreeNode, new TreeNodeOptions(manPanel.setupContextMenuStrip, mSetup));

                {
                    if (mSetup.Stock != null)
                    {

                        TreeNode stockNode = setupTreeNode.Nodes.Add("Stock");
                        AddNodeImage(stockNode);
                        SetOptions(stockNode, new TreeNodeOptions(manPanel.stockContextMenuStrip));
                    }
                    foreach (Operation operation in mSetup.OperationList)
                    {
                        operation.TreeNode = setupTreeNode.Nodes.Add(operation.Description);
                        AddNodeImage(operation.TreeNode);
                        TreeNode toolNode = operation.TreeNode.Nodes.Add("Tool: " + operation.Tool?.ToString());
                        AddNodeImage(toolNode);

                        if (operation.Machining != null)
                        {
                            TreeNode directionNode = operation.TreeNode.Nodes.Add("Direction: " + operation.Machining.CutDirectionMode);
                            AddNodeImage(directionNode);

                            TreeNode stepoverNode = operation.TreeNode.Nodes.Add("Step over: " + operation.Machining.StepOver.ToString("g3"));
                            AddNodeImage(stepoverNode);

                            TreeNode stepdownNode = operation.TreeNode.Nodes.Add("Step down: " + operation.Machining.StepDown.ToString("g3"));
                            AddNodeImage(stepdownNode);

                            TreeNode itemsNode = operation.TreeNode.Nodes.Add("Items: " + CountItems(operation.Geometry));
                            AddNodeImage(itemsNode);

                            // Tolerance is shown only for 3D machining and only when the product
                            // edition is not Representation.
                            if (devDept.Geometry.Utility.ProductEdition != licenseType.Representation && operation.Machining is devDept.Eyeshot.Milling.Machining3D machining3D)
                            {
                                TreeNode toleranceNode = operation.TreeNode.Nodes.Add("Tolerance: " + machining3D.Tolerance);
                                AddNodeImage(toleranceNode);
                            }

                            // The time text is computed once here from ExecutionTime.
                            operation.TimeNode = operation.TreeNode.Nodes.Add(OpTime(operation));
                            AddNodeImage(operation.TimeNode);
                        }

                        SetOptions(operation.TreeNode, new TreeNodeOptions(manPanel.operationContextMenuStrip, mSetup, operation));
                    }
                }
            }

            manPanel.treeView1.ExpandAll();
            manPanel.treeView1.Nodes[0].EnsureVisible();
            ResetSimulationStock(true);
        }

        /// <summary>
        /// Chooses an image index from the first keyword found in the node text, ignoring case, in
        /// the order written, and that order decides ties. For example, an operation described as
        /// "Pocket clearing" gets 4 because "clear" is tested before "pocket". "Step over: 0.5"
        /// reaches "over" and gets 9. Text matching no keyword keeps its default image.
        /// </summary>
        private void AddNodeImage(TreeNode node)
        {
            if (node.Text.IndexOf("stock", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 2;
                node.ImageIndex = 2;
            }
            else if (node.Text.IndexOf("tool", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 3;
                node.ImageIndex = 3;
            }
            else if (node.Text.IndexOf("clear", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 4;
                node.ImageIndex = 4;
            }
            else if (node.Text.IndexOf("pocket", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 5;
                node.ImageIndex = 5;
            }
            else if (node.Text.IndexOf("contour", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 6;
                node.ImageIndex = 6;
            }
            else if (node.Text.IndexOf("fac", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 8;
                node.ImageIndex = 8;
            }
            else if (node.Text.IndexOf("parallel", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 7;
                node.ImageIndex = 7;
            }
            else if (node.Text.IndexOf("direction", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 12;
                node.ImageIndex = 12;
            }
            else if (node.Text.IndexOf("over", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 9;
                node.ImageIndex = 9;
            }
            else if (node.Text.IndexOf("down", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 10;
                node.ImageIndex = 10;
            }
            else if (node.Text.IndexOf("item", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 11;
                node.ImageIndex = 11;
            }
            else if (node.Text.IndexOf("tol", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 14;
                node.ImageIndex = 14;
            }
            else if (node.Text.IndexOf("time", StringComparison.OrdinalIgnoreCase) != -1)
            {
                node.SelectedImageIndex = 13;
                node.ImageIndex = 13;
            }
        }

        private static void SetOptions(TreeNode treeNode, TreeNodeOptions options)
        {
            treeNode.Tag = options;
        }

        /// <summary>
        /// When the first entity is a face type, it sums triangle counts, and every entity must
        /// then be a Mesh because foreach casts each one. Otherwise it sums each entity's vertex
        /// count minus one, so a 5-vertex curve counts 4. An empty list gives 0.
        /// </summary>
        private int CountItems(IList<Entity> entList)
        {
            int count = 0;
            if (entList.Count > 0)
            {
                if (entList.First() is IFace)
                {
                    foreach (Mesh mesh in entList)
                        count += mesh.Triangles.Length;
                }
                else
                {
                    foreach (Entity entity in entList)
                        count += entity.Vertices.Length - 1;
                }
            }

            return count;
        }

        /// <summary>
        /// ExecutionTime is divided by 1000 with integer division and shown in seconds; 12500 gives
        /// "Time: 12 sec". Zero or less shows "pending".
        /// </summary>
        private string OpTime(Operation op)
        {
            return "Time: " + (op.ExecutionTime > 0 ? (op.ExecutionTime / 1000).ToString() + " sec" : "pending");
        }
        
    }
}
