using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Sketch
{
    public partial class FeatureForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            rangeGroupBox = new GroupBox();
            tableLayoutPanel1 = new TableLayoutPanel();
            enableSecondamountCheckBox = new CheckBox();
            seocondAmoutnNumericUpDown = new NumericUpDown();
            firstAmountNumericUpDown = new NumericUpDown();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            revAxisGroupBox = new GroupBox();
            keepAsIsRadio = new RadioButton();
            selecetAxisRadioButton = new RadioButton();
            axisZRadioButton = new RadioButton();
            axisYRadioButton = new RadioButton();
            axisXRadioButton = new RadioButton();
            cancelButton = new Button();
            confirmButton = new Button();
            tableLayoutPanel2 = new TableLayoutPanel();
            grpPattern = new GroupBox();
            tblPattern = new TableLayoutPanel();
            grpRectangularPattern = new GroupBox();
            tblRectangularPattern = new TableLayoutPanel();
            nudInstancesY = new NumericUpDown();
            nudSpacingY = new NumericUpDown();
            lblSpacingY = new Label();
            lblInstancesX = new Label();
            lblSpacingX = new Label();
            nudInstancesX = new NumericUpDown();
            nudSpacingX = new NumericUpDown();
            lblInstancesY = new Label();
            grpCircularPattern = new GroupBox();
            tblCircularPattern = new TableLayoutPanel();
            lblPatternAngle = new Label();
            lblPatternCircularInstances = new Label();
            nudCircularAngle = new NumericUpDown();
            nudCircularInstances = new NumericUpDown();
            draftAngleGroupBox = new GroupBox();
            draftAngleNumericUpDown = new NumericUpDown();
            rangeGroupBox.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)seocondAmoutnNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)firstAmountNumericUpDown).BeginInit();
            revAxisGroupBox.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            grpPattern.SuspendLayout();
            tblPattern.SuspendLayout();
            grpRectangularPattern.SuspendLayout();
            tblRectangularPattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudInstancesY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSpacingY).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudInstancesX).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudSpacingX).BeginInit();
            grpCircularPattern.SuspendLayout();
            tblCircularPattern.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudCircularAngle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudCircularInstances).BeginInit();
            draftAngleGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)draftAngleNumericUpDown).BeginInit();
            SuspendLayout();
            // 
            // rangeGroupBox
            // 
            tableLayoutPanel2.SetColumnSpan(rangeGroupBox, 2);
            rangeGroupBox.Controls.Add(tableLayoutPanel1);
            rangeGroupBox.Dock = DockStyle.Fill;
            rangeGroupBox.Location = new System.Drawing.Point(4, 6);
            rangeGroupBox.Margin = new Padding(1, 3, 4, 3);
            rangeGroupBox.Name = "rangeGroupBox";
            rangeGroupBox.Padding = new Padding(4, 1, 4, 3);
            rangeGroupBox.Size = new System.Drawing.Size(203, 102);
            rangeGroupBox.TabIndex = 0;
            rangeGroupBox.TabStop = false;
            rangeGroupBox.Text = "Amount";
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(enableSecondamountCheckBox, 0, 1);
            tableLayoutPanel1.Controls.Add(seocondAmoutnNumericUpDown, 0, 2);
            tableLayoutPanel1.Controls.Add(firstAmountNumericUpDown, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(4, 17);
            tableLayoutPanel1.Margin = new Padding(4, 3, 4, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new System.Drawing.Size(195, 82);
            tableLayoutPanel1.TabIndex = 13;
            // 
            // enableSecondamountCheckBox
            // 
            enableSecondamountCheckBox.AutoSize = true;
            enableSecondamountCheckBox.Location = new System.Drawing.Point(4, 31);
            enableSecondamountCheckBox.Margin = new Padding(4, 3, 4, 3);
            enableSecondamountCheckBox.Name = "enableSecondamountCheckBox";
            enableSecondamountCheckBox.Size = new System.Drawing.Size(121, 19);
            enableSecondamountCheckBox.TabIndex = 1;
            enableSecondamountCheckBox.Text = "Opposite Amount";
            enableSecondamountCheckBox.UseVisualStyleBackColor = true;
            enableSecondamountCheckBox.CheckedChanged += EnableSecondAmountCheckBox_CheckedChanged;
            // 
            // seocondAmoutnNumericUpDown
            // 
            seocondAmoutnNumericUpDown.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            seocondAmoutnNumericUpDown.DecimalPlaces = 2;
            seocondAmoutnNumericUpDown.Enabled = false;
            seocondAmoutnNumericUpDown.Location = new System.Drawing.Point(4, 56);
            seocondAmoutnNumericUpDown.Margin = new Padding(4, 3, 4, 3);
            seocondAmoutnNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            seocondAmoutnNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, int.MinValue });
            seocondAmoutnNumericUpDown.Name = "seocondAmoutnNumericUpDown";
            seocondAmoutnNumericUpDown.Size = new System.Drawing.Size(187, 23);
            seocondAmoutnNumericUpDown.TabIndex = 2;
            seocondAmoutnNumericUpDown.KeyDown += KeyDownHandler;
            // 
            // firstAmountNumericUpDown
            // 
            firstAmountNumericUpDown.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            firstAmountNumericUpDown.DecimalPlaces = 2;
            firstAmountNumericUpDown.Location = new System.Drawing.Point(4, 3);
            firstAmountNumericUpDown.Margin = new Padding(4, 3, 4, 3);
            firstAmountNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
            firstAmountNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, int.MinValue });
            firstAmountNumericUpDown.Name = "firstAmountNumericUpDown";
            firstAmountNumericUpDown.Size = new System.Drawing.Size(187, 23);
            firstAmountNumericUpDown.TabIndex = 0;
            firstAmountNumericUpDown.KeyDown += KeyDownHandler;
            // 
            // revAxisGroupBox
            // 
            tableLayoutPanel2.SetColumnSpan(revAxisGroupBox, 2);
            revAxisGroupBox.Controls.Add(keepAsIsRadio);
            revAxisGroupBox.Controls.Add(selecetAxisRadioButton);
            revAxisGroupBox.Controls.Add(axisZRadioButton);
            revAxisGroupBox.Controls.Add(axisYRadioButton);
            revAxisGroupBox.Controls.Add(axisXRadioButton);
            revAxisGroupBox.Dock = DockStyle.Fill;
            revAxisGroupBox.Location = new System.Drawing.Point(213, 6);
            revAxisGroupBox.Margin = new Padding(2, 3, 7, 3);
            revAxisGroupBox.Name = "revAxisGroupBox";
            revAxisGroupBox.Padding = new Padding(4, 3, 4, 3);
            tableLayoutPanel2.SetRowSpan(revAxisGroupBox, 2);
            revAxisGroupBox.Size = new System.Drawing.Size(197, 158);
            revAxisGroupBox.TabIndex = 9;
            revAxisGroupBox.TabStop = false;
            revAxisGroupBox.Text = "Rev. Axis";
            // 
            // keepAsIsRadio
            // 
            keepAsIsRadio.AutoSize = true;
            keepAsIsRadio.Location = new System.Drawing.Point(7, 129);
            keepAsIsRadio.Margin = new Padding(4, 3, 4, 3);
            keepAsIsRadio.Name = "keepAsIsRadio";
            keepAsIsRadio.Size = new System.Drawing.Size(76, 19);
            keepAsIsRadio.TabIndex = 7;
            keepAsIsRadio.Text = "Keep as is";
            keepAsIsRadio.UseVisualStyleBackColor = true;
            // 
            // selecetAxisRadioButton
            // 
            selecetAxisRadioButton.AutoSize = true;
            selecetAxisRadioButton.Checked = true;
            selecetAxisRadioButton.Location = new System.Drawing.Point(7, 22);
            selecetAxisRadioButton.Margin = new Padding(4, 3, 4, 3);
            selecetAxisRadioButton.Name = "selecetAxisRadioButton";
            selecetAxisRadioButton.Size = new System.Drawing.Size(78, 19);
            selecetAxisRadioButton.TabIndex = 6;
            selecetAxisRadioButton.TabStop = true;
            selecetAxisRadioButton.Text = "Select axis";
            selecetAxisRadioButton.UseVisualStyleBackColor = true;
            // 
            // axisZRadioButton
            // 
            axisZRadioButton.AutoSize = true;
            axisZRadioButton.Location = new System.Drawing.Point(7, 104);
            axisZRadioButton.Margin = new Padding(4, 3, 4, 3);
            axisZRadioButton.Name = "axisZRadioButton";
            axisZRadioButton.Size = new System.Drawing.Size(53, 19);
            axisZRadioButton.TabIndex = 5;
            axisZRadioButton.Text = "AxisZ";
            axisZRadioButton.UseVisualStyleBackColor = true;
            // 
            // axisYRadioButton
            // 
            axisYRadioButton.AutoSize = true;
            axisYRadioButton.Location = new System.Drawing.Point(7, 75);
            axisYRadioButton.Margin = new Padding(4, 3, 4, 3);
            axisYRadioButton.Name = "axisYRadioButton";
            axisYRadioButton.Size = new System.Drawing.Size(53, 19);
            axisYRadioButton.TabIndex = 4;
            axisYRadioButton.Text = "AxisY";
            axisYRadioButton.UseVisualStyleBackColor = true;
            // 
            // axisXRadioButton
            // 
            axisXRadioButton.AutoSize = true;
            axisXRadioButton.Location = new System.Drawing.Point(7, 48);
            axisXRadioButton.Margin = new Padding(4, 3, 4, 3);
            axisXRadioButton.Name = "axisXRadioButton";
            axisXRadioButton.Size = new System.Drawing.Size(53, 19);
            axisXRadioButton.TabIndex = 3;
            axisXRadioButton.Text = "AxisX";
            axisXRadioButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.Anchor = AnchorStyles.Top;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(328, 326);
            cancelButton.Margin = new Padding(4, 3, 7, 3);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(82, 23);
            cancelButton.TabIndex = 21;
            cancelButton.Text = "Cancel";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += cancelButton_Click;
            // 
            // confirmButton
            // 
            confirmButton.Anchor = AnchorStyles.Top;
            confirmButton.Location = new System.Drawing.Point(226, 326);
            confirmButton.Margin = new Padding(4, 3, 4, 3);
            confirmButton.Name = "confirmButton";
            confirmButton.Size = new System.Drawing.Size(82, 23);
            confirmButton.TabIndex = 20;
            confirmButton.Text = "Confirm";
            confirmButton.UseVisualStyleBackColor = true;
            confirmButton.Click += confirmButton_Click;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 105F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 103F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 113F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 93F));
            tableLayoutPanel2.Controls.Add(rangeGroupBox, 0, 0);
            tableLayoutPanel2.Controls.Add(cancelButton, 3, 3);
            tableLayoutPanel2.Controls.Add(revAxisGroupBox, 2, 0);
            tableLayoutPanel2.Controls.Add(grpPattern, 0, 2);
            tableLayoutPanel2.Controls.Add(confirmButton, 2, 3);
            tableLayoutPanel2.Controls.Add(draftAngleGroupBox, 0, 1);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.Padding = new Padding(3);
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 108F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 56F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 156F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 90F));
            tableLayoutPanel2.Size = new System.Drawing.Size(414, 356);
            tableLayoutPanel2.TabIndex = 13;
            // 
            // grpPattern
            // 
            tableLayoutPanel2.SetColumnSpan(grpPattern, 4);
            grpPattern.Controls.Add(tblPattern);
            grpPattern.Dock = DockStyle.Fill;
            grpPattern.Location = new System.Drawing.Point(4, 170);
            grpPattern.Margin = new Padding(1, 3, 7, 3);
            grpPattern.Name = "grpPattern";
            grpPattern.Size = new System.Drawing.Size(406, 150);
            grpPattern.TabIndex = 13;
            grpPattern.TabStop = false;
            grpPattern.Text = "Pattern";
            // 
            // tblPattern
            // 
            tblPattern.ColumnCount = 2;
            tblPattern.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblPattern.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblPattern.Controls.Add(grpRectangularPattern, 1, 0);
            tblPattern.Controls.Add(grpCircularPattern, 0, 0);
            tblPattern.Dock = DockStyle.Fill;
            tblPattern.Location = new System.Drawing.Point(3, 19);
            tblPattern.Name = "tblPattern";
            tblPattern.RowCount = 1;
            tblPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tblPattern.Size = new System.Drawing.Size(400, 128);
            tblPattern.TabIndex = 0;
            // 
            // grpRectangularPattern
            // 
            grpRectangularPattern.Controls.Add(tblRectangularPattern);
            grpRectangularPattern.Dock = DockStyle.Fill;
            grpRectangularPattern.Location = new System.Drawing.Point(202, 2);
            grpRectangularPattern.Margin = new Padding(2);
            grpRectangularPattern.Name = "grpRectangularPattern";
            grpRectangularPattern.Size = new System.Drawing.Size(196, 124);
            grpRectangularPattern.TabIndex = 15;
            grpRectangularPattern.TabStop = false;
            grpRectangularPattern.Text = "Rectangular";
            // 
            // tblRectangularPattern
            // 
            tblRectangularPattern.ColumnCount = 2;
            tblRectangularPattern.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblRectangularPattern.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tblRectangularPattern.Controls.Add(nudInstancesY, 1, 3);
            tblRectangularPattern.Controls.Add(nudSpacingY, 0, 3);
            tblRectangularPattern.Controls.Add(lblSpacingY, 0, 2);
            tblRectangularPattern.Controls.Add(lblInstancesX, 1, 0);
            tblRectangularPattern.Controls.Add(lblSpacingX, 0, 0);
            tblRectangularPattern.Controls.Add(nudInstancesX, 1, 1);
            tblRectangularPattern.Controls.Add(nudSpacingX, 0, 1);
            tblRectangularPattern.Controls.Add(lblInstancesY, 1, 2);
            tblRectangularPattern.Dock = DockStyle.Fill;
            tblRectangularPattern.Location = new System.Drawing.Point(3, 19);
            tblRectangularPattern.Name = "tblRectangularPattern";
            tblRectangularPattern.Padding = new Padding(3);
            tblRectangularPattern.RowCount = 4;
            tblRectangularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 22.495352F));
            tblRectangularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 25.53876F));
            tblRectangularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 26.427126F));
            tblRectangularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 25.53876F));
            tblRectangularPattern.Size = new System.Drawing.Size(190, 102);
            tblRectangularPattern.TabIndex = 0;
            // 
            // nudInstancesY
            // 
            nudInstancesY.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudInstancesY.Location = new System.Drawing.Point(98, 76);
            nudInstancesY.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudInstancesY.Name = "nudInstancesY";
            nudInstancesY.Size = new System.Drawing.Size(86, 23);
            nudInstancesY.TabIndex = 8;
            nudInstancesY.Value = new decimal(new int[] { 4, 0, 0, 0 });
            nudInstancesY.Enter += nud_Enter;
            nudInstancesY.KeyDown += KeyDownHandler;
            // 
            // nudSpacingY
            // 
            nudSpacingY.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudSpacingY.DecimalPlaces = 3;
            nudSpacingY.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudSpacingY.Location = new System.Drawing.Point(6, 76);
            nudSpacingY.Name = "nudSpacingY";
            nudSpacingY.Size = new System.Drawing.Size(86, 23);
            nudSpacingY.TabIndex = 7;
            nudSpacingY.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            nudSpacingY.Enter += nud_Enter;
            nudSpacingY.KeyDown += KeyDownHandler;
            // 
            // lblSpacingY
            // 
            lblSpacingY.Anchor = AnchorStyles.Left;
            lblSpacingY.AutoSize = true;
            lblSpacingY.Location = new System.Drawing.Point(6, 53);
            lblSpacingY.Name = "lblSpacingY";
            lblSpacingY.Size = new System.Drawing.Size(59, 15);
            lblSpacingY.TabIndex = 6;
            lblSpacingY.Text = "Spacing Y";
            // 
            // lblInstancesX
            // 
            lblInstancesX.Anchor = AnchorStyles.Left;
            lblInstancesX.AutoSize = true;
            lblInstancesX.Location = new System.Drawing.Point(98, 6);
            lblInstancesX.Name = "lblInstancesX";
            lblInstancesX.Size = new System.Drawing.Size(66, 15);
            lblInstancesX.TabIndex = 5;
            lblInstancesX.Text = "Instances X";
            // 
            // lblSpacingX
            // 
            lblSpacingX.Anchor = AnchorStyles.Left;
            lblSpacingX.AutoSize = true;
            lblSpacingX.Location = new System.Drawing.Point(6, 6);
            lblSpacingX.Name = "lblSpacingX";
            lblSpacingX.Size = new System.Drawing.Size(59, 15);
            lblSpacingX.TabIndex = 4;
            lblSpacingX.Text = "Spacing X";
            // 
            // nudInstancesX
            // 
            nudInstancesX.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudInstancesX.Location = new System.Drawing.Point(98, 27);
            nudInstancesX.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudInstancesX.Name = "nudInstancesX";
            nudInstancesX.Size = new System.Drawing.Size(86, 23);
            nudInstancesX.TabIndex = 6;
            nudInstancesX.Value = new decimal(new int[] { 3, 0, 0, 0 });
            nudInstancesX.Enter += nud_Enter;
            nudInstancesX.KeyDown += KeyDownHandler;
            // 
            // nudSpacingX
            // 
            nudSpacingX.DecimalPlaces = 3;
            nudSpacingX.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            nudSpacingX.Location = new System.Drawing.Point(6, 27);
            nudSpacingX.Name = "nudSpacingX";
            nudSpacingX.Size = new System.Drawing.Size(86, 23);
            nudSpacingX.TabIndex = 5;
            nudSpacingX.Value = new decimal(new int[] { 5, 0, 0, 65536 });
            nudSpacingX.Enter += nud_Enter;
            nudSpacingX.KeyDown += KeyDownHandler;
            // 
            // lblInstancesY
            // 
            lblInstancesY.Anchor = AnchorStyles.Left;
            lblInstancesY.AutoSize = true;
            lblInstancesY.Location = new System.Drawing.Point(98, 53);
            lblInstancesY.Name = "lblInstancesY";
            lblInstancesY.Size = new System.Drawing.Size(66, 15);
            lblInstancesY.TabIndex = 7;
            lblInstancesY.Text = "Instances Y";
            // 
            // grpCircularPattern
            // 
            grpCircularPattern.Controls.Add(tblCircularPattern);
            grpCircularPattern.Dock = DockStyle.Fill;
            grpCircularPattern.Location = new System.Drawing.Point(2, 2);
            grpCircularPattern.Margin = new Padding(2);
            grpCircularPattern.Name = "grpCircularPattern";
            grpCircularPattern.Size = new System.Drawing.Size(196, 124);
            grpCircularPattern.TabIndex = 16;
            grpCircularPattern.TabStop = false;
            grpCircularPattern.Text = "Circular";
            // 
            // tblCircularPattern
            // 
            tblCircularPattern.ColumnCount = 1;
            tblCircularPattern.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tblCircularPattern.Controls.Add(lblPatternAngle, 0, 0);
            tblCircularPattern.Controls.Add(lblPatternCircularInstances, 0, 2);
            tblCircularPattern.Controls.Add(nudCircularAngle, 0, 1);
            tblCircularPattern.Controls.Add(nudCircularInstances, 0, 3);
            tblCircularPattern.Dock = DockStyle.Fill;
            tblCircularPattern.Location = new System.Drawing.Point(3, 19);
            tblCircularPattern.Name = "tblCircularPattern";
            tblCircularPattern.RowCount = 4;
            tblCircularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblCircularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblCircularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblCircularPattern.RowStyles.Add(new RowStyle(SizeType.Percent, 25F));
            tblCircularPattern.Size = new System.Drawing.Size(190, 102);
            tblCircularPattern.TabIndex = 0;
            // 
            // lblPatternAngle
            // 
            lblPatternAngle.Anchor = AnchorStyles.Left;
            lblPatternAngle.AutoSize = true;
            lblPatternAngle.Location = new System.Drawing.Point(3, 5);
            lblPatternAngle.Name = "lblPatternAngle";
            lblPatternAngle.Size = new System.Drawing.Size(69, 15);
            lblPatternAngle.TabIndex = 2;
            lblPatternAngle.Text = "Angle (deg)";
            // 
            // lblPatternCircularInstances
            // 
            lblPatternCircularInstances.Anchor = AnchorStyles.Left;
            lblPatternCircularInstances.AutoSize = true;
            lblPatternCircularInstances.Location = new System.Drawing.Point(3, 55);
            lblPatternCircularInstances.Name = "lblPatternCircularInstances";
            lblPatternCircularInstances.Size = new System.Drawing.Size(89, 15);
            lblPatternCircularInstances.TabIndex = 3;
            lblPatternCircularInstances.Text = "Num. Instances";
            // 
            // nudCircularAngle
            // 
            nudCircularAngle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudCircularAngle.DecimalPlaces = 1;
            nudCircularAngle.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            nudCircularAngle.Location = new System.Drawing.Point(3, 28);
            nudCircularAngle.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            nudCircularAngle.Name = "nudCircularAngle";
            nudCircularAngle.Size = new System.Drawing.Size(184, 23);
            nudCircularAngle.TabIndex = 3;
            nudCircularAngle.Value = new decimal(new int[] { 10, 0, 0, 0 });
            nudCircularAngle.Enter += nud_Enter;
            nudCircularAngle.KeyDown += KeyDownHandler;
            // 
            // nudCircularInstances
            // 
            nudCircularInstances.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            nudCircularInstances.Location = new System.Drawing.Point(3, 78);
            nudCircularInstances.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            nudCircularInstances.Name = "nudCircularInstances";
            nudCircularInstances.Size = new System.Drawing.Size(184, 23);
            nudCircularInstances.TabIndex = 4;
            nudCircularInstances.Value = new decimal(new int[] { 5, 0, 0, 0 });
            nudCircularInstances.Enter += nud_Enter;
            nudCircularInstances.KeyDown += KeyDownHandler;
            // 
            // draftAngleGroupBox
            // 
            tableLayoutPanel2.SetColumnSpan(draftAngleGroupBox, 2);
            draftAngleGroupBox.Controls.Add(draftAngleNumericUpDown);
            draftAngleGroupBox.Dock = DockStyle.Fill;
            draftAngleGroupBox.Location = new System.Drawing.Point(5, 114);
            draftAngleGroupBox.Margin = new Padding(2, 3, 3, 3);
            draftAngleGroupBox.Name = "draftAngleGroupBox";
            draftAngleGroupBox.Size = new System.Drawing.Size(203, 50);
            draftAngleGroupBox.TabIndex = 22;
            draftAngleGroupBox.TabStop = false;
            draftAngleGroupBox.Text = "Draft Angle";
            // 
            // draftAngleNumericUpDown
            // 
            draftAngleNumericUpDown.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            draftAngleNumericUpDown.Location = new System.Drawing.Point(9, 20);
            draftAngleNumericUpDown.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            draftAngleNumericUpDown.Name = "draftAngleNumericUpDown";
            draftAngleNumericUpDown.Size = new System.Drawing.Size(185, 23);
            draftAngleNumericUpDown.TabIndex = 0;
            draftAngleNumericUpDown.KeyDown += KeyDownHandler;
            // 
            // FeatureForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(414, 356);
            Controls.Add(tableLayoutPanel2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            Name = "FeatureForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Feature";
            rangeGroupBox.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)seocondAmoutnNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)firstAmountNumericUpDown).EndInit();
            revAxisGroupBox.ResumeLayout(false);
            revAxisGroupBox.PerformLayout();
            tableLayoutPanel2.ResumeLayout(false);
            grpPattern.ResumeLayout(false);
            tblPattern.ResumeLayout(false);
            grpRectangularPattern.ResumeLayout(false);
            tblRectangularPattern.ResumeLayout(false);
            tblRectangularPattern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudInstancesY).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudSpacingY).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudInstancesX).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudSpacingX).EndInit();
            grpCircularPattern.ResumeLayout(false);
            tblCircularPattern.ResumeLayout(false);
            tblCircularPattern.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nudCircularAngle).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudCircularInstances).EndInit();
            draftAngleGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)draftAngleNumericUpDown).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private GroupBox rangeGroupBox;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private NumericUpDown firstAmountNumericUpDown;

        private GroupBox revAxisGroupBox;
        private RadioButton selecetAxisRadioButton;
        private RadioButton axisZRadioButton;
        private RadioButton axisYRadioButton;
        private RadioButton axisXRadioButton;
        private Button cancelButton;
        private Button confirmButton;
        private NumericUpDown seocondAmoutnNumericUpDown;
        private CheckBox enableSecondamountCheckBox;
        private TableLayoutPanel tableLayoutPanel1;
        private RadioButton keepAsIsRadio;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox grpPattern;
        private TableLayoutPanel tblPattern;
        private Label lblPatternAngle;
        private Label lblPatternCircularInstances;
        private Label lblSpacingX;
        private Label lblInstancesX;
        private Label lblSpacingY;
        private Label lblInstancesY;
        private NumericUpDown nudCircularAngle;
        private NumericUpDown nudCircularInstances;
        private NumericUpDown nudSpacingX;
        private NumericUpDown nudInstancesX;
        private NumericUpDown nudSpacingY;
        private NumericUpDown nudInstancesY;
        private TableLayoutPanel tblCircularPattern;
        private GroupBox grpRectangularPattern;
        private TableLayoutPanel tblRectangularPattern;
        private GroupBox grpCircularPattern;
        private GroupBox draftAngleGroupBox;
        private NumericUpDown draftAngleNumericUpDown;
    }
}
