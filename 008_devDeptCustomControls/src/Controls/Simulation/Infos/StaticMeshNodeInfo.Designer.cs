using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using Label = System.Windows.Forms.Label;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    partial class StaticMeshNodeInfo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if (disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkContourPlot = new System.Windows.Forms.CheckBox();
            this.chkNodalAverages = new System.Windows.Forms.CheckBox();
            this.chkShowJoints = new System.Windows.Forms.CheckBox();
            this.chkShowLoads = new System.Windows.Forms.CheckBox();
            this.lblAmpFactor = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPlotMode = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMaterial = new System.Windows.Forms.Label();
            this.chkShowConstraints = new System.Windows.Forms.CheckBox();
            this.trkAmplificationFactor = new System.Windows.Forms.TrackBar();
            this.animationSpeedTrackBar = new System.Windows.Forms.TrackBar();
            this.animationStepsTrackBar = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.trkAmplificationFactor ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.animationSpeedTrackBar ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.animationStepsTrackBar ) ).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel1.ColumnStyles.Add( new System.Windows.Forms.ColumnStyle( System.Windows.Forms.SizeType.Percent, 50F ) );
            this.tableLayoutPanel1.Controls.Add( this.chkContourPlot, 0, 3 );
            this.tableLayoutPanel1.Controls.Add( this.chkNodalAverages, 0, 4 );
            this.tableLayoutPanel1.Controls.Add( this.chkShowJoints, 0, 7 );
            this.tableLayoutPanel1.Controls.Add( this.chkShowLoads, 0, 6 );
            this.tableLayoutPanel1.Controls.Add( this.lblAmpFactor, 0, 2 );
            this.tableLayoutPanel1.Controls.Add( this.label1, 0, 1 );
            this.tableLayoutPanel1.Controls.Add( this.cmbPlotMode, 1, 1 );
            this.tableLayoutPanel1.Controls.Add( this.label2, 0, 0 );
            this.tableLayoutPanel1.Controls.Add( this.lblMaterial, 1, 0 );
            this.tableLayoutPanel1.Controls.Add( this.chkShowConstraints, 0, 5 );
            this.tableLayoutPanel1.Controls.Add( this.trkAmplificationFactor, 1, 2 );
            this.tableLayoutPanel1.Controls.Add( this.label3, 0, 8 );
            this.tableLayoutPanel1.Controls.Add( this.animationSpeedTrackBar, 1, 8 );
            this.tableLayoutPanel1.Controls.Add( this.label4, 0, 9 );
            this.tableLayoutPanel1.Controls.Add( this.animationStepsTrackBar, 1, 9 );
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 35F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 45F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 45F ) );
            this.tableLayoutPanel1.RowStyles.Add( new System.Windows.Forms.RowStyle( System.Windows.Forms.SizeType.Absolute, 18F ) );
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 572, 447 );
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkContourPlot
            // 
            this.chkContourPlot.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkContourPlot.AutoSize = true;
            this.chkContourPlot.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan( this.chkContourPlot, 2 );
            this.chkContourPlot.Location = new System.Drawing.Point( 4, 113 );
            this.chkContourPlot.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.chkContourPlot.Name = "chkContourPlot";
            this.chkContourPlot.Size = new System.Drawing.Size( 94, 19 );
            this.chkContourPlot.TabIndex = 19;
            this.chkContourPlot.Text = "Contour Plot";
            this.chkContourPlot.UseVisualStyleBackColor = true;
            // 
            // chkNodalAverages
            // 
            this.chkNodalAverages.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkNodalAverages.AutoSize = true;
            this.chkNodalAverages.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan( this.chkNodalAverages, 2 );
            this.chkNodalAverages.Location = new System.Drawing.Point( 4, 148 );
            this.chkNodalAverages.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.chkNodalAverages.Name = "chkNodalAverages";
            this.chkNodalAverages.Size = new System.Drawing.Size( 109, 19 );
            this.chkNodalAverages.TabIndex = 19;
            this.chkNodalAverages.Text = "Nodal Averages";
            this.chkNodalAverages.UseVisualStyleBackColor = true;
            // 
            // chkShowJoints
            // 
            this.chkShowJoints.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowJoints.AutoSize = true;
            this.chkShowJoints.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan( this.chkShowJoints, 2 );
            this.chkShowJoints.Location = new System.Drawing.Point( 4, 253 );
            this.chkShowJoints.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.chkShowJoints.Name = "chkShowJoints";
            this.chkShowJoints.Size = new System.Drawing.Size( 88, 19 );
            this.chkShowJoints.TabIndex = 18;
            this.chkShowJoints.Text = "Show Joints";
            this.chkShowJoints.UseVisualStyleBackColor = true;
            // 
            // chkShowLoads
            // 
            this.chkShowLoads.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowLoads.AutoSize = true;
            this.chkShowLoads.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan( this.chkShowLoads, 2 );
            this.chkShowLoads.Location = new System.Drawing.Point( 4, 218 );
            this.chkShowLoads.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.chkShowLoads.Name = "chkShowLoads";
            this.chkShowLoads.Size = new System.Drawing.Size( 89, 19 );
            this.chkShowLoads.TabIndex = 17;
            this.chkShowLoads.Text = "Show Loads";
            this.chkShowLoads.UseVisualStyleBackColor = true;
            // 
            // lblAmpFactor
            // 
            this.lblAmpFactor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAmpFactor.AutoSize = true;
            this.lblAmpFactor.Location = new System.Drawing.Point( 4, 80 );
            this.lblAmpFactor.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.lblAmpFactor.Name = "lblAmpFactor";
            this.lblAmpFactor.Size = new System.Drawing.Size( 72, 15 );
            this.lblAmpFactor.TabIndex = 4;
            this.lblAmpFactor.Text = "Amp. Factor";
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point( 4, 45 );
            this.label1.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 62, 15 );
            this.label1.TabIndex = 0;
            this.label1.Text = "Plot Mode";
            // 
            // cmbPlotMode
            // 
            this.cmbPlotMode.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.cmbPlotMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPlotMode.FormattingEnabled = true;
            this.cmbPlotMode.Location = new System.Drawing.Point( 290, 41 );
            this.cmbPlotMode.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.cmbPlotMode.Name = "cmbPlotMode";
            this.cmbPlotMode.Size = new System.Drawing.Size( 278, 23 );
            this.cmbPlotMode.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point( 4, 10 );
            this.label2.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size( 50, 15 );
            this.label2.TabIndex = 9;
            this.label2.Text = "Material";
            // 
            // lblMaterial
            // 
            this.lblMaterial.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point( 290, 10 );
            this.lblMaterial.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Size = new System.Drawing.Size( 50, 15 );
            this.lblMaterial.TabIndex = 10;
            this.lblMaterial.Text = "Material";
            // 
            // chkShowConstraints
            // 
            this.chkShowConstraints.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowConstraints.AutoSize = true;
            this.chkShowConstraints.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tableLayoutPanel1.SetColumnSpan( this.chkShowConstraints, 2 );
            this.chkShowConstraints.Location = new System.Drawing.Point( 4, 183 );
            this.chkShowConstraints.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.chkShowConstraints.Name = "chkShowConstraints";
            this.chkShowConstraints.Size = new System.Drawing.Size( 118, 19 );
            this.chkShowConstraints.TabIndex = 16;
            this.chkShowConstraints.Text = "Show Constraints";
            this.chkShowConstraints.UseVisualStyleBackColor = true;
            // 
            // trkAmplificationFactor
            // 
            this.trkAmplificationFactor.BackColor = System.Drawing.SystemColors.Window;
            this.trkAmplificationFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trkAmplificationFactor.Location = new System.Drawing.Point( 286, 70 );
            this.trkAmplificationFactor.Margin = new System.Windows.Forms.Padding( 0 );
            this.trkAmplificationFactor.Maximum = 100;
            this.trkAmplificationFactor.Name = "trkAmplificationFactor";
            this.trkAmplificationFactor.Size = new System.Drawing.Size( 286, 35 );
            this.trkAmplificationFactor.TabIndex = 11;
            this.trkAmplificationFactor.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // animationSpeedTrackBar
            // 
            this.animationSpeedTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.animationSpeedTrackBar.Location = new System.Drawing.Point( 290, 283 );
            this.animationSpeedTrackBar.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.animationSpeedTrackBar.Maximum = 300;
            this.animationSpeedTrackBar.Minimum = 25;
            this.animationSpeedTrackBar.Name = "animationSpeedTrackBar";
            this.animationSpeedTrackBar.Size = new System.Drawing.Size( 278, 29 );
            this.animationSpeedTrackBar.TabIndex = 21;
            this.animationSpeedTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.animationSpeedTrackBar.Value = 150;
            this.animationSpeedTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler( this.AnimationSpeedTrackBar_MouseUp );
            // 
            // animationStepsTrackBar
            // 
            this.animationStepsTrackBar.BackColor = System.Drawing.SystemColors.Window;
            this.animationStepsTrackBar.Location = new System.Drawing.Point( 290, 318 );
            this.animationStepsTrackBar.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.animationStepsTrackBar.Maximum = 50;
            this.animationStepsTrackBar.Name = "animationStepsTrackBar";
            this.animationStepsTrackBar.Size = new System.Drawing.Size( 278, 39 );
            this.animationStepsTrackBar.TabIndex = 22;
            this.animationStepsTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.animationStepsTrackBar.Value = 20;
            this.animationStepsTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler( this.AnimationStepsTrackBarOnMouseUp );
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point( 4, 315 );
            this.label4.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size( 94, 15 );
            this.label4.TabIndex = 24;
            this.label4.Text = "Animation Steps";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point( 4, 280 );
            this.label3.Margin = new System.Windows.Forms.Padding( 4, 0, 4, 0 );
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size( 98, 15 );
            this.label3.TabIndex = 23;
            this.label3.Text = "Animation Speed";
            // 
            // StaticMeshNodeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 7F, 15F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.tableLayoutPanel1 );
            this.Margin = new System.Windows.Forms.Padding( 4, 3, 4, 3 );
            this.Name = "StaticMeshNodeInfo";
            this.Size = new System.Drawing.Size( 572, 447 );
            this.tableLayoutPanel1.ResumeLayout( false );
            this.tableLayoutPanel1.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.trkAmplificationFactor ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.animationSpeedTrackBar ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.animationStepsTrackBar ) ).EndInit();
            this.ResumeLayout( false );
        }
        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label lblAmpFactor;
        private ComboBox cmbPlotMode;
        private Label label2;
        private Label lblMaterial;
        private TrackBar trkAmplificationFactor;
        private CheckBox chkShowJoints;
        private CheckBox chkShowLoads;
        private CheckBox chkShowConstraints;
        private CheckBox chkContourPlot;
        private CheckBox chkNodalAverages;
        private TrackBar animationSpeedTrackBar;
        private TrackBar animationStepsTrackBar;
        private Label label4;
        private Label label3;
    }
}
