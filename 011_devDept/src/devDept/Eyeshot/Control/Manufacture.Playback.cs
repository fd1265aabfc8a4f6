using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The machining simulation: the setup, stock, cutter, geometry, planes and toolpath shown, and
    /// the toolpath played over the stock, point by point (by a timer, or all at once), the
    /// cutter taking away what it sweeps. The toolpath is in the setup's work coordinate system,
    /// the stock and the shown entities in the model's; the cutter's axis is the stock's Z.
    /// </summary>
    public partial class Manufacture
    {
        private DispatcherTimer _simulationTimer;
        private SimulationStock _simulationStock;
        private EndMill _simulationTool;
        private IList<Entity> _simulationGeometry;
        private Entity _bottomPlane, _topPlane, _retractPlane, _clearancePlane;
        private Toolpath _simulationToolpath;

        /// <summary>The toolpath's points in the model, in the order the cutter's tip passes them.</summary>
        private Point3D[] _simulationPoints = new Point3D[0];

        /// <summary>The timeline: the point of the toolpath the cutter's tip has reached.</summary>
        private int _simulationIndex;

        /// <summary>Raised when the toolpath has been played to its end.</summary>
        public event EventHandler SimulationEnded;

        /// <summary>The setup machined (its work coordinate system places the toolpath in the model).</summary>
        public Setup SimulationSetup { get; set; }

        /// <summary>The stock the cutter cuts, shown among the entities.</summary>
        public SimulationStock SimulationStock
        {
            get => _simulationStock;
            set => Show(ref _simulationStock, value);
        }

        /// <summary>The cutter, shown by <see cref="ToolBlockRef"/> at the tip's place.</summary>
        public EndMill SimulationTool
        {
            get => _simulationTool;
            set
            {
                _simulationTool = value;
                BlockReference toolBlockRef = null;
                if (value != null)
                {
                    var block = new Block(Utility.GetUnusedBlockName("Tool", Blocks, false));
                    block.Entities.Add(value.GetVisualRep());
                    Blocks.Add(block);
                    toolBlockRef = new BlockReference(block.Name);
                }
                BlockReference old = ToolBlockRef;
                // the previous cutter's block goes with its reference
                if (old != null && Blocks.Contains(old.BlockName))
                    Blocks.Remove(old.BlockName);
                Show(ref old, toolBlockRef);
                ToolBlockRef = toolBlockRef;
                PlaceTool();
            }
        }

        /// <summary>The reference to the cutter's block, moved along the toolpath (null without a cutter).</summary>
        public BlockReference ToolBlockRef { get; private set; }

        /// <summary>The geometry the operation follows, shown among the entities.</summary>
        public IList<Entity> SimulationGeometry
        {
            get => _simulationGeometry;
            set
            {
                if (_simulationGeometry != null)
                    foreach (Entity entity in _simulationGeometry)
                        Entities.Remove(entity);
                _simulationGeometry = value;
                if (value != null)
                    foreach (Entity entity in value)
                        Entities.Add(entity);
            }
        }

        /// <summary>The plane at the bottom of the operation's range, shown among the entities.</summary>
        public Entity BottomPlane
        {
            get => _bottomPlane;
            set => Show(ref _bottomPlane, value);
        }

        /// <summary>The plane at the top of the operation's range, shown among the entities.</summary>
        public Entity TopPlane
        {
            get => _topPlane;
            set => Show(ref _topPlane, value);
        }

        /// <summary>The plane the cutter moves at between passes, shown among the entities.</summary>
        public Entity RetractPlane
        {
            get => _retractPlane;
            set => Show(ref _retractPlane, value);
        }

        /// <summary>The plane the cutter starts from and ends at, shown among the entities.</summary>
        public Entity ClearancePlane
        {
            get => _clearancePlane;
            set => Show(ref _clearancePlane, value);
        }

        /// <summary>The toolpath played (the caller shows it); a new one plays from its start.</summary>
        public Toolpath SimulationToolpath
        {
            get => _simulationToolpath;
            set
            {
                _simulationToolpath = value;
                Point3D[] points = value?.MotionList.SelectMany(m => m.GetPoints()).ToArray() ?? new Point3D[0];
                if (SimulationSetup != null)
                {
                    var toModel = (Transformation)SimulationSetup.Transformation.Clone();
                    toModel.Invert();
                    points = points.Select(p => toModel * p).ToArray();
                }
                _simulationPoints = points;
                ResetTimeLine();
            }
        }

        /// <summary>Whether the toolpath is being played.</summary>
        public bool IsSimulationRunning => _simulationTimer != null && _simulationTimer.IsEnabled;

        /// <summary>Plays the toolpath from where it stands, a step every given number of milliseconds.</summary>
        public void SimulationStart(int interval = 20)
        {
            if (_simulationTimer == null)
            {
                _simulationTimer = new DispatcherTimer();
                // a step plays a two-hundredth of the toolpath's points (a guess: the code does not say)
                _simulationTimer.Tick += (s, e) => SimulateSteps(Math.Max(1, _simulationPoints.Length / 200));
            }
            _simulationTimer.Interval = TimeSpan.FromMilliseconds(interval);
            _simulationTimer.Start();
        }

        /// <summary>Plays the rest of the toolpath at once.</summary>
        public void SimulateToEnd()
        {
            PauseSimulation();
            SimulateSteps(_simulationPoints.Length);
        }

        /// <summary>Stops the playing where it stands.</summary>
        public void PauseSimulation()
        {
            _simulationTimer?.Stop();
        }

        /// <summary>Stops the playing and takes the timeline back to the toolpath's start (the stock stays as cut).</summary>
        public void ResetSimulation()
        {
            PauseSimulation();
            _simulationIndex = 0;
        }

        /// <summary>Takes the timeline back to the toolpath's start, the cutter with it.</summary>
        public void ResetTimeLine()
        {
            _simulationIndex = 0;
            PlaceTool();
            Invalidate();
        }

        /// <summary>Moves the tip on by up to the given number of the toolpath's points, cutting the stock; at the end, stops and raises <see cref="SimulationEnded"/>.</summary>
        private void SimulateSteps(int count)
        {
            for (int n = 0; n < count && _simulationIndex + 1 < _simulationPoints.Length; n++, _simulationIndex++)
                if (_simulationTool != null && _simulationStock != null)
                    _simulationStock.Cut(_simulationTool, _simulationPoints[_simulationIndex], _simulationPoints[_simulationIndex + 1]);
            PlaceTool();
            if (_simulationStock != null)
                Entities.Regen();
            Invalidate();
            if (_simulationIndex + 1 >= _simulationPoints.Length)
            {
                PauseSimulation();
                SimulationEnded?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>Puts the cutter's block at the tip's place on the timeline.</summary>
        private void PlaceTool()
        {
            if (ToolBlockRef == null || _simulationPoints.Length == 0)
                return;
            Point3D tip = _simulationPoints[Math.Min(_simulationIndex, _simulationPoints.Length - 1)];
            ToolBlockRef.Transformation = new Translation(tip.X, tip.Y, tip.Z);
        }

        /// <summary>Shows an entity in place of another among the entities.</summary>
        private void Show<T>(ref T field, T value) where T : Entity
        {
            if (field != null)
                Entities.Remove(field);
            field = value;
            if (value != null && !Entities.Contains(value))
                Entities.Add(value);
        }
    }
}
