/*
 * Panel that shows and edits how a StaticMeshNode's FEM results are drawn in the shared simulation
 * reached through SimulationUtils.Simulation. Assigning StaticMeshNode copies the node's state
 * into the controls. After that, each handler writes back to the node, its FemMesh or the
 * simulation, then recomputes the plot, rebuilds the animation frames or repaints. Every
 * node-related handler does nothing until a node is assigned, while the two animation sliders act
 * on the simulation alone.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    public partial class StaticMeshNodeInfo : BaseInfo
    {
        private StaticMeshNode _staticMeshNode;

        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public StaticMeshNode StaticMeshNode
        {
            // value must not be null, since its AmplificationFactor is read at once. The field is
            // stored first, so a checkbox assignment below that changes a box's state runs its
            // handler on this node; a changed ContourPlot box, for example, triggers ComputePlot.
            set
            {
                _staticMeshNode = value;

                var ampFactor = GetAmountString( _staticMeshNode.AmplificationFactor, "0" );
                lblAmpFactor.Text = $"Amp. Factor: {ampFactor}";

                chkContourPlot.Checked = value.FemMesh.ContourPlot;
                chkNodalAverages.Checked = value.NodalAverages;

                // The handler is detached while the combo is set from the node, so the write-back
                // to the node, SimulationCompleted and PrepareAnimation do not run; the
                // nodal-average box is still enabled to match.
                cmbPlotMode.SelectedIndexChanged -= CmbPlotModeOnSelectedIndexChanged;
                cmbPlotMode.SelectedItem = value.PlotMode;
                EnableCheckBoxOnMeaningfulNodalAvg( value.PlotMode );
                cmbPlotMode.SelectedIndexChanged += CmbPlotModeOnSelectedIndexChanged;
                // Each newly assigned node starts at mode index 0, the index the contour handler
                // passes to ComputePlot.
                SimulationUtils.Simulation.ModeIndex = 0;

                lblMaterial.Text = value.MaterialName;

                chkShowConstraints.Checked = SimulationUtils.Simulation.ShowRestraint;
                chkShowLoads.Checked = SimulationUtils.Simulation.ShowLoad;
                chkShowJoints.Checked = SimulationUtils.Simulation.ShowJoint;
            }
        }

        public StaticMeshNodeInfo()
        {
            // The base constructor has already built the controls. This 0–10 range replaces the
            // designer's 100; the scroll handler divides by 5, so 5 means the optimal factor and
            // 10 twice it.
            trkAmplificationFactor.Minimum = 0;
            trkAmplificationFactor.Maximum = 10;
            trkAmplificationFactor.Value = 0;

            // Enum.GetValues orders members by value, so this keeps the 16 lowest-valued plot
            // types, boxed so the handler can cast SelectedItem back to FemMesh.plotType.
            var items = Enum.GetValues( typeof( FemMesh.plotType ) )
                        .Cast<object>()
                        .Take( 16 ) // Include only the first n items
                        .ToArray();

            InitCmb( cmbPlotMode, items );
        }

        /// <summary>
        /// Runs from the base constructor, before this class's constructor body; InitCmb later
        /// raises SelectedIndexChanged while no node is set, so that handler returns at once.
        /// </summary>
        protected override void InitializeEvents()
        {
            chkContourPlot.CheckedChanged += ( s, e ) =>
            {
                var mesh = _staticMeshNode?.FemMesh;
                if (mesh != null)
                {
                    mesh.ContourPlot = chkContourPlot.Checked;
                    var simulation = SimulationUtils.Simulation;
                    // Uses the first legend, so Legends must hold at least one; frames are then
                    // rebuilt so the animation reflects the new contour state.
                    mesh.ComputePlot( simulation, simulation.Legends[0], SimulationUtils.Simulation.ModeIndex );
                    SimulationUtils.Simulation.SimulationResult?.PrepareAnimation( SimulationUtils.Simulation.SimulationFrames, 
                                                                                   SimulationUtils.Simulation, 
                                                                                   SimulationUtils.Simulation.Legend );
                    simulation.Invalidate();

                }
            };

            chkNodalAverages.CheckedChanged += ( s, e ) =>
            {
                if (_staticMeshNode != null)
                {
                    _staticMeshNode.NodalAverages = chkNodalAverages.Checked;
                    // Results are rebuilt for the new averaging setting, then animation frames are
                    // regenerated; that step is skipped when there is no SimulationResult.
                    SimulationUtils.SimulationCompleted( _staticMeshNode.FemMesh );
                    SimulationUtils.Simulation.SimulationResult?.PrepareAnimation( SimulationUtils.Simulation.SimulationFrames, 
                                                                                   SimulationUtils.Simulation, 
                                                                                   SimulationUtils.Simulation.Legend );
                }
            };

            cmbPlotMode.SelectedIndexChanged += CmbPlotModeOnSelectedIndexChanged;

            trkAmplificationFactor.Scroll += amplificationFactorTrackBar_Scroll;

            // The three display toggles only change a simulation flag and repaint, with no
            // recomputation.
            chkShowConstraints.CheckedChanged += (s, e) =>
                                                 {
                                                     if (_staticMeshNode != null)
                                                     {
                                                         SimulationUtils.Simulation.ShowRestraint = chkShowConstraints.Checked;
                                                         SimulationUtils.Simulation.Invalidate();
                                                     }
                                                 };

            chkShowLoads.CheckedChanged += (s, e) =>
                                           {
                                               if (_staticMeshNode != null)
                                               {
                                                   SimulationUtils.Simulation.ShowLoad = chkShowLoads.Checked;
                                                   SimulationUtils.Simulation.Invalidate();
                                               }
                                           };

            chkShowJoints.CheckedChanged += (s, e) =>
                                            {
                                                if (_staticMeshNode != null)
                                                {
                                                    SimulationUtils.Simulation.ShowJoint = chkShowJoints.Checked;
                                                    SimulationUtils.Simulation.Invalidate();
                                                }
                                            };
        }

        private void CmbPlotModeOnSelectedIndexChanged( object sender, System.EventArgs e )
        {
            if (_staticMeshNode != null)
            {
                _staticMeshNode.PlotMode = (FemMesh.plotType)cmbPlotMode.SelectedItem;
                SimulationUtils.SimulationCompleted( _staticMeshNode.FemMesh );
                // Unlike the checkbox handlers, this call has no null-conditional, so
                // SimulationResult must exist when the user changes mode.
                SimulationUtils.Simulation.SimulationResult.PrepareAnimation( SimulationUtils.Simulation.SimulationFrames, 
                                                                              SimulationUtils.Simulation, 
                                                                              SimulationUtils.Simulation.Legend );
                EnableCheckBoxOnMeaningfulNodalAvg( _staticMeshNode.PlotMode );
            }


        }

        /// <summary>
        /// Averaging is offered for every plot mode except these vector, force and velocity modes.
        /// </summary>
        private void EnableCheckBoxOnMeaningfulNodalAvg( FemMesh.plotType plotMode )
        {
            chkNodalAverages.Enabled = (
                                        (plotMode != FemMesh.plotType.TranslationalDisplacementVectors) &&
                                        (plotMode != FemMesh.plotType.ReactionForces) &&
                                        (plotMode != FemMesh.plotType.AppliedForces) &&
                                        (plotMode != FemMesh.plotType.Velocities) );
        }

        private void amplificationFactorTrackBar_Scroll( object sender, System.EventArgs e )
        {
            if (_staticMeshNode != null)
            {
                // With an optimal factor of 2.0 and Value 3, this gives 2.0 × 0.6 = 1.2, shown as
                // "1.200".
                _staticMeshNode.FemMesh.AmplificationFactor = _staticMeshNode.FemMesh.OptimalAmplificationFactor * ( trkAmplificationFactor.Value / 5.0 );
                var amplificationFactor = _staticMeshNode.FemMesh.AmplificationFactor.ToString( "0.000" );
                lblAmpFactor.Text = $"Amp. Factor: {amplificationFactor}";
                // A running animation is paused before results are recomputed for the new factor.
                if (SimulationUtils.Simulation.IsAnimationRunning)
                {
                    SimulationUtils.Simulation.Pause();
                }

                SimulationUtils.Simulation.Invalidate();
                SimulationUtils.SimulationCompleted( _staticMeshNode.FemMesh );
            }
        }

        internal override void Reset()
        {
            // Setting Value in code raises no Scroll event, so the mesh keeps its factor until the
            // slider is moved.
            trkAmplificationFactor.Value = 5;
            base.Reset();
        }

        /// <summary>
        /// Applied on mouse release; the frame count (0–50) is stored before PrepareAnimation reads
        /// it, then playback restarts.
        /// </summary>
        private void AnimationStepsTrackBarOnMouseUp( object sender, MouseEventArgs e )
        {
            SimulationUtils.Simulation.Pause();
            SimulationUtils.Simulation.SimulationFrames = animationStepsTrackBar.Value;
            SimulationUtils.Simulation.SimulationResult.PrepareAnimation( SimulationUtils.Simulation.SimulationFrames, 
                                                                          SimulationUtils.Simulation, 
                                                                          SimulationUtils.Simulation.Legend );
            SimulationUtils.Simulation.Start();
        }

        private void AnimationSpeedTrackBar_MouseUp( object sender, MouseEventArgs e )
        {
            SimulationUtils.Simulation.Pause();
            // The argument falls as the slider rises and never drops below 10: Value 150 gives
            // 150, Value 300 gives 0, raised to 10.
            SimulationUtils.Simulation.Start( Math.Max( 10, animationSpeedTrackBar.Maximum - animationSpeedTrackBar.Value ) );
        }

        /// <summary>
        /// Only enables or disables the slider; the current factor stays as it is.
        /// </summary>
        public void ToggleAmpFactorEnable( bool ampFactorEnable )
        {
            trkAmplificationFactor.Enabled = ampFactorEnable;
        }
    }
}
