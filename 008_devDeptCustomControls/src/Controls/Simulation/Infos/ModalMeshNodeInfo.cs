/*
 * A WinForms panel that shows and edits how a modal mesh node is displayed in a simulation: its
 * material name, contour plot mode and visibility, deformation amplification, constraint
 * visibility, selected mode frequency, and animation speed and steps. Assigning the ModalMeshNode
 * property loads the node's values into the controls. Each control's handler then writes its value
 * back to the node, its FemMesh or the shared SimulationUtils.Simulation, recomputes the plot or
 * animation frames and redraws. PopulateFrequencies fills the mode list, and the selected entry
 * sets Simulation.ModeIndex, which the contour handler also reads.
 */
using devDept.Eyeshot.Entities;
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    public class ModalMeshNodeInfo : BaseInfo
    {
        /// <summary>
        /// Null until the ModalMeshNode setter runs; the plot mode, contour, constraint and
        /// amplification handlers check for null and do nothing before then.
        /// </summary>
        private ModalMeshNode _modalMeshNode;
        private IContainer? components;
        private CheckBox? chkContourPlot;
        private TableLayoutPanel? tableLayoutPanel1;
        private Label? lblAmpFactor;
        private Label? label1;
        private ComboBox? cmbPlotMode;
        private Label? label2;
        private Label? lblMaterial;
        private CheckBox? chkShowConstraints;
        private TrackBar? trkAmplificationFactor;
        private Label? lblEigen;
        private ComboBox? comboEigen;
        private TrackBar? animationSpeedTrackBar;
        private TrackBar? animationStepsTrackBar;
        private Label? lblAnimationSteps;
        private Label? lblAnimationSpeed;

        /// <summary>
        /// Write-only and hidden from designer serialization, so a node can only be pushed in at
        /// run time.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ModalMeshNode ModalMeshNode
        {
            set
            {
                _modalMeshNode = value;

                // The label reads the node's own AmplificationFactor, while the trackbar handler
                // reads and writes FemMesh.AmplificationFactor.
                string guiAmpFactor = GetAmountString(_modalMeshNode.AmplificationFactor,"0");
                lblAmpFactor.Text = "Amp. Factor: " + guiAmpFactor;
                
                // Mesh - Contour plots visibility
                chkContourPlot.Checked = value.FemMesh.ContourPlot;

                // Mesh - Contour plot type
                cmbPlotMode.SelectedIndexChanged -= CmbPlotModeOnSelectedIndexChanged;
                // The handler is detached around this assignment so that loading a node does not
                // call SimulationCompleted and rebuild the animation.
                cmbPlotMode.SelectedItem = value.PlotMode;
                cmbPlotMode.SelectedIndexChanged += CmbPlotModeOnSelectedIndexChanged;

                //Eigenvalues
                comboEigen.SelectedIndexChanged -= ComboFreq_SelectedIndexChanged;
                // The mode is reset to the first one with the event detached, so the ModeIndex set
                // here and the selection in comboEigen match without a recompute.
                SimulationUtils.Simulation.ModeIndex = 0;
                if (comboEigen.Items.Count > 0)
                    comboEigen.SelectedIndex = 0;
                comboEigen.SelectedIndexChanged += ComboFreq_SelectedIndexChanged;

                lblMaterial.Text = value.MaterialName;
                chkShowConstraints.Checked = SimulationUtils.Simulation.ShowRestraint;
            }
        }

        /// <summary>
        /// The body uses the trackbar and combo fields directly, so those controls must already
        /// exist when it runs.
        /// </summary>
        public ModalMeshNodeInfo()
        {
            // Mesh - Amplification factor trackbar
            trkAmplificationFactor.Minimum = 0;
            // Overrides the Maximum of 100 set in InitializeComponent; the range 0..10 is mapped
            // by the Scroll handler to 0..2 times the optimal factor.
            trkAmplificationFactor.Maximum = 10;
            trkAmplificationFactor.Value = 0;         

            // Only the first five plot types offered, taken in the order Enum.GetValues returns
            // them, which is sorted by underlying value.
            object[] plotModes = Enum.GetValues(typeof(FemMesh.plotType)).Cast<object>().Take(5).ToArray();
            InitCmb(cmbPlotMode, plotModes);            
        }

        public void PopulateFrequencies(double[] frequencies)
        {
            comboEigen.Items.Clear();

            if (frequencies == null || frequencies.Length == 0)
                return;

            // "g4" keeps four significant digits, so 123.456 is listed as "123.5 Hz".
            foreach (var f in frequencies)
                comboEigen.Items.Add(f.ToString("g4") + " Hz");

            // Selecting an entry fires ComboFreq_SelectedIndexChanged, so the plot is recomputed
            // for the first mode.
            comboEigen.SelectedIndex = 0;
        }

        protected override void InitializeEvents()
        {
            cmbPlotMode.SelectedIndexChanged += CmbPlotModeOnSelectedIndexChanged;

            chkContourPlot.CheckedChanged += (s,e) =>
            {
                FemMesh? mesh = _modalMeshNode?.FemMesh;
                if (mesh != null)
                {
                    mesh.ContourPlot = chkContourPlot.Checked;
                    var sim = SimulationUtils.Simulation;
                    // Recomputes the plot using the first legend and the current mode, then
                    // rebuilds the animation frames so that they show the new contour setting.
                    mesh.ComputePlot(sim, sim.Legends[0], SimulationUtils.Simulation.ModeIndex);
                    SimulationUtils.Simulation.SimulationResult?.PrepareAnimation(SimulationUtils.Simulation.SimulationFrames, SimulationUtils.Simulation, SimulationUtils.Simulation.Legend!);
                    sim.Invalidate();
                }
            };

            trkAmplificationFactor.Scroll += amplificationFactorTrackBar_Scroll;
            
            chkShowConstraints.CheckedChanged += (s, e) =>
            {
                if (_modalMeshNode != null)
                {
                    SimulationUtils.Simulation.ShowRestraint = chkShowConstraints.Checked;
                    SimulationUtils.Simulation.Invalidate();
                }
            };
        }

        private void CmbPlotModeOnSelectedIndexChanged(object sender, EventArgs e)
        {
            if (_modalMeshNode != null)
            {
                _modalMeshNode.PlotMode = (FemMesh.plotType)cmbPlotMode.SelectedItem;
                SimulationUtils.SimulationCompleted(_modalMeshNode.FemMesh);
                SimulationUtils.Simulation.SimulationResult!.PrepareAnimation(SimulationUtils.Simulation.SimulationFrames, SimulationUtils.Simulation, SimulationUtils.Simulation.Legend!);
            }
        }

        private void amplificationFactorTrackBar_Scroll(object sender, EventArgs e)
        {
            if (_modalMeshNode != null)
            {
                // The value is divided by 5 as a double, so a position of 5 gives exactly the
                // optimal factor, 10 gives twice it and 0 gives no amplification.
                _modalMeshNode.FemMesh.AmplificationFactor = _modalMeshNode.FemMesh.OptimalAmplificationFactor * (trkAmplificationFactor.Value / 5d);
                string guiAmpFactor = _modalMeshNode.FemMesh.AmplificationFactor.ToString("0.000");
                lblAmpFactor.Text = "Amp. Factor: " + guiAmpFactor;
                // A running animation is paused, because its frames were built with the previous
                // factor.
                if (SimulationUtils.Simulation.IsAnimationRunning)
                    SimulationUtils.Simulation.Pause();
                SimulationUtils.Simulation.Invalidate();
                SimulationUtils.SimulationCompleted(_modalMeshNode.FemMesh);
            }
        }

        internal override void Reset()
        {
            // Position 5 maps to the optimal amplification factor.
            trkAmplificationFactor.Value = 5;
            base.Reset();
        }

        private void ComboFreq_SelectedIndexChanged(object sender, EventArgs e)
        {
            // ModeIndex is set first, because ComputePlot and PrepareAnimation both read it
            // through the simulation.
            SimulationUtils.Simulation.ModeIndex = comboEigen.SelectedIndex;
            SimulationUtils.Simulation.SimulationResult!.ComputePlot(SimulationUtils.Simulation, SimulationUtils.Simulation.Legend!, SimulationUtils.Simulation.ModeIndex);
            SimulationUtils.Simulation.SimulationResult!.PrepareAnimation(SimulationUtils.Simulation.SimulationFrames, SimulationUtils.Simulation, SimulationUtils.Simulation.Legend!);
            SimulationUtils.Simulation.Invalidate();
        }

        private void AnimationStepsTrackBarOnMouseUp(object sender, MouseEventArgs e)
        {
            SimulationUtils.Simulation.Pause();
            // The frame count is changed while the animation is paused, and the frames are rebuilt
            // before the restart so that it uses the new count.
            SimulationUtils.Simulation.SimulationFrames = animationStepsTrackBar.Value;
            SimulationUtils.Simulation.SimulationResult!.PrepareAnimation(SimulationUtils.Simulation.SimulationFrames, SimulationUtils.Simulation, SimulationUtils.Simulation.Legend!);
            SimulationUtils.Simulation.Start();
        }

        private void AnimationSpeedTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            SimulationUtils.Simulation.Pause();
            // A higher trackbar value passes a smaller argument to Start, clamped at 10: 150 gives
            // 150, 25 gives 275, and 300 gives 0, raised to 10.
            SimulationUtils.Simulation.Start(Math.Max(10, animationSpeedTrackBar.Maximum - animationSpeedTrackBar.Value));
        }

        public void ToggleAmpFactorEnable(bool ampFactorEnable)
        {
            trkAmplificationFactor.Enabled = ampFactorEnable;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The BeginInit/EndInit and Suspend/ResumeLayout pairs batch all property changes.
        /// comboEigen's handler is attached here, and the ModalMeshNode setter detaches and
        /// reattaches that same handler.
        /// </summary>
        protected override void InitializeComponent()
        {
            chkContourPlot = new CheckBox();
            lblAmpFactor = new Label();
            label1 = new Label();
            cmbPlotMode = new ComboBox();
            label2 = new Label();
            lblMaterial = new Label();
            chkShowConstraints = new CheckBox();
            trkAmplificationFactor = new TrackBar();
            lblEigen = new Label();
            comboEigen = new ComboBox();
            animationSpeedTrackBar = new TrackBar();
            animationStepsTrackBar = new TrackBar();
            lblAnimationSteps = new Label();
            lblAnimationSpeed = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)trkAmplificationFactor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)animationSpeedTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)animationStepsTrackBar).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // chkContourPlot
            // 
            chkContourPlot.Anchor = AnchorStyles.Left;
            chkContourPlot.AutoSize = true;
            chkContourPlot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            tableLayoutPanel1.SetColumnSpan(chkContourPlot, 2);
            chkContourPlot.Location = new System.Drawing.Point(4, 113);
            chkContourPlot.Margin = new Padding(4, 3, 4, 3);
            chkContourPlot.Name = "chkContourPlot";
            chkContourPlot.Size = new System.Drawing.Size(94, 19);
            chkContourPlot.TabIndex = 19;
            chkContourPlot.Text = "Contour Plot";
            chkContourPlot.UseVisualStyleBackColor = true;
            // 
            // lblAmpFactor
            // 
            lblAmpFactor.Anchor = AnchorStyles.Left;
            lblAmpFactor.AutoSize = true;
            lblAmpFactor.Location = new System.Drawing.Point(4, 80);
            lblAmpFactor.Margin = new Padding(4, 0, 4, 0);
            lblAmpFactor.Name = "lblAmpFactor";
            lblAmpFactor.Size = new System.Drawing.Size(72, 15);
            lblAmpFactor.TabIndex = 4;
            lblAmpFactor.Text = "Amp. Factor";
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 45);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 15);
            label1.TabIndex = 0;
            label1.Text = "Plot Mode";
            // 
            // cmbPlotMode
            // 
            cmbPlotMode.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            cmbPlotMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPlotMode.FormattingEnabled = true;
            cmbPlotMode.Location = new System.Drawing.Point(290, 41);
            cmbPlotMode.Margin = new Padding(4, 3, 4, 3);
            cmbPlotMode.Name = "cmbPlotMode";
            cmbPlotMode.Size = new System.Drawing.Size(278, 23);
            cmbPlotMode.TabIndex = 7;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Left;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(4, 10);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(50, 15);
            label2.TabIndex = 9;
            label2.Text = "Material";
            // 
            // lblMaterial
            // 
            lblMaterial.Anchor = AnchorStyles.Left;
            lblMaterial.AutoSize = true;
            lblMaterial.Location = new System.Drawing.Point(290, 10);
            lblMaterial.Margin = new Padding(4, 0, 4, 0);
            lblMaterial.Name = "lblMaterial";
            lblMaterial.Size = new System.Drawing.Size(50, 15);
            lblMaterial.TabIndex = 10;
            lblMaterial.Text = "Material";
            // 
            // chkShowConstraints
            // 
            chkShowConstraints.Anchor = AnchorStyles.Left;
            chkShowConstraints.AutoSize = true;
            chkShowConstraints.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            tableLayoutPanel1.SetColumnSpan(chkShowConstraints, 2);
            chkShowConstraints.Location = new System.Drawing.Point(4, 148);
            chkShowConstraints.Margin = new Padding(4, 3, 4, 3);
            chkShowConstraints.Name = "chkShowConstraints";
            chkShowConstraints.Size = new System.Drawing.Size(118, 19);
            chkShowConstraints.TabIndex = 16;
            chkShowConstraints.Text = "Show Constraints";
            chkShowConstraints.UseVisualStyleBackColor = true;
            // 
            // trkAmplificationFactor
            // 
            trkAmplificationFactor.BackColor = System.Drawing.SystemColors.Window;
            trkAmplificationFactor.Location = new System.Drawing.Point(286, 70);
            trkAmplificationFactor.Margin = new Padding(4, 3, 4, 3);
            trkAmplificationFactor.Maximum = 100;
            trkAmplificationFactor.Name = "trkAmplificationFactor";
            trkAmplificationFactor.Size = new System.Drawing.Size(278, 35);
            trkAmplificationFactor.TabIndex = 11;
            trkAmplificationFactor.TickStyle = TickStyle.None;
            // 
            // lblEigen
            // 
            lblEigen.Anchor = AnchorStyles.Left;
            lblEigen.AutoSize = true;
            lblEigen.Location = new System.Drawing.Point(4, 185);
            lblEigen.Margin = new Padding(4, 0, 4, 0);
            lblEigen.Name = "lblEigen";
            lblEigen.Size = new System.Drawing.Size(38, 15);
            lblEigen.TabIndex = 10;
            lblEigen.Text = "Mode";
            // 
            // comboEigen
            // 
            comboEigen.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            comboEigen.DropDownStyle = ComboBoxStyle.DropDownList;
            comboEigen.FormattingEnabled = true;
            comboEigen.Location = new System.Drawing.Point(290, 181);
            comboEigen.Margin = new Padding(4, 3, 4, 3);
            comboEigen.Name = "comboEigen";
            comboEigen.Size = new System.Drawing.Size(278, 23);
            comboEigen.TabIndex = 20;
            comboEigen.SelectedIndexChanged += ComboFreq_SelectedIndexChanged;
            // 
            // animationSpeedTrackBar
            // 
            animationSpeedTrackBar.BackColor = System.Drawing.SystemColors.Window;
            animationSpeedTrackBar.Location = new System.Drawing.Point(290, 213);
            animationSpeedTrackBar.Margin = new Padding(4, 3, 4, 3);
            animationSpeedTrackBar.Maximum = 300;
            animationSpeedTrackBar.Minimum = 25;
            animationSpeedTrackBar.Name = "animationSpeedTrackBar";
            animationSpeedTrackBar.Size = new System.Drawing.Size(278, 29);
            animationSpeedTrackBar.TabIndex = 21;
            animationSpeedTrackBar.TickStyle = TickStyle.None;
            animationSpeedTrackBar.Value = 150;
            animationSpeedTrackBar.MouseUp += AnimationSpeedTrackBar_MouseUp;
            // 
            // animationStepsTrackBar
            // 
            animationStepsTrackBar.BackColor = System.Drawing.SystemColors.Window;
            animationStepsTrackBar.Location = new System.Drawing.Point(290, 248);
            animationStepsTrackBar.Margin = new Padding(4, 3, 4, 3);
            animationStepsTrackBar.Maximum = 50;
            animationStepsTrackBar.Name = "animationStepsTrackBar";
            animationStepsTrackBar.Size = new System.Drawing.Size(278, 29);
            animationStepsTrackBar.TabIndex = 22;
            animationStepsTrackBar.TickStyle = TickStyle.None;
            animationStepsTrackBar.Value = 20;
            animationStepsTrackBar.MouseUp += AnimationStepsTrackBarOnMouseUp;
            // 
            // lblAnimationSteps
            // 
            lblAnimationSteps.AutoSize = true;
            lblAnimationSteps.Location = new System.Drawing.Point(4, 245);
            lblAnimationSteps.Margin = new Padding(4, 0, 4, 0);
            lblAnimationSteps.Name = "lblAnimationSteps";
            lblAnimationSteps.Size = new System.Drawing.Size(94, 15);
            lblAnimationSteps.TabIndex = 24;
            lblAnimationSteps.Text = "Animation Steps";
            // 
            // lblAnimationSpeed
            // 
            lblAnimationSpeed.AutoSize = true;
            lblAnimationSpeed.Location = new System.Drawing.Point(4, 210);
            lblAnimationSpeed.Margin = new Padding(4, 0, 4, 0);
            lblAnimationSpeed.Name = "lblAnimationSpeed";
            lblAnimationSpeed.Size = new System.Drawing.Size(98, 15);
            lblAnimationSpeed.TabIndex = 23;
            lblAnimationSpeed.Text = "Animation Speed";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(chkContourPlot, 0, 3);
            tableLayoutPanel1.Controls.Add(lblAmpFactor, 0, 2);
            tableLayoutPanel1.Controls.Add(label1, 0, 1);
            tableLayoutPanel1.Controls.Add(cmbPlotMode, 1, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Controls.Add(lblMaterial, 1, 0);
            tableLayoutPanel1.Controls.Add(chkShowConstraints, 0, 4);
            tableLayoutPanel1.Controls.Add(lblEigen, 0, 5);
            tableLayoutPanel1.Controls.Add(comboEigen, 1, 5);
            tableLayoutPanel1.Controls.Add(lblAnimationSpeed, 0, 6);
            tableLayoutPanel1.Controls.Add(animationSpeedTrackBar, 1, 6);
            tableLayoutPanel1.Controls.Add(lblAnimationSteps, 0, 7);
            tableLayoutPanel1.Controls.Add(animationStepsTrackBar, 1, 7);
            tableLayoutPanel1.Controls.Add(trkAmplificationFactor, 1, 2);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 10;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 45F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 18F));
            tableLayoutPanel1.Size = new System.Drawing.Size(572, 380);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // ModalMeshNodeInfo
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ModalMeshNodeInfo";
            Size = new System.Drawing.Size(572, 380);
            ((System.ComponentModel.ISupportInitialize)trkAmplificationFactor).EndInit();
            ((System.ComponentModel.ISupportInitialize)animationSpeedTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)animationStepsTrackBar).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
