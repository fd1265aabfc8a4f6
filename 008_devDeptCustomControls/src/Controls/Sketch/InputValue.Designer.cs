namespace devDept.CustomControls.Controls.Sketch
{
    partial class InputValue
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.confirmButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.inputNumeric = new System.Windows.Forms.NumericUpDown();
            this.referenceCheckBox = new System.Windows.Forms.CheckBox();
            this.polygonGroupBox = new System.Windows.Forms.GroupBox();
            this.verticesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.verticesLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.inputNumeric)).BeginInit();
            this.polygonGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verticesNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // confirmButton
            // 
            this.confirmButton.Location = new System.Drawing.Point(88, 90);
            this.confirmButton.Name = "confirmButton";
            this.confirmButton.Size = new System.Drawing.Size(75, 23);
            this.confirmButton.TabIndex = 3;
            this.confirmButton.Text = "Confirm";
            this.confirmButton.UseVisualStyleBackColor = true;
            this.confirmButton.Click += new System.EventHandler(this.confirmButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(168, 90);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // inputNumeric
            // 
            this.inputNumeric.DecimalPlaces = 2;
            this.inputNumeric.Location = new System.Drawing.Point(8, 11);
            this.inputNumeric.Minimum = new decimal(new int[] {
            400,
            0,
            0,
            int.MinValue});
            this.inputNumeric.Name = "inputNumeric";
            this.inputNumeric.Size = new System.Drawing.Size(241, 20);
            this.inputNumeric.TabIndex = 0;
            this.inputNumeric.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownHandler);
            // 
            // referenceCheckBox
            // 
            this.referenceCheckBox.AutoSize = true;
            this.referenceCheckBox.Location = new System.Drawing.Point(167, 63);
            this.referenceCheckBox.Name = "referenceCheckBox";
            this.referenceCheckBox.Size = new System.Drawing.Size(76, 17);
            this.referenceCheckBox.TabIndex = 4;
            this.referenceCheckBox.Text = "Reference";
            this.referenceCheckBox.UseVisualStyleBackColor = true;
            this.referenceCheckBox.CheckedChanged += new System.EventHandler(this.ReferenceCheckBox_CheckedChanged);
            // 
            // polygonGroupBox
            // 
            this.polygonGroupBox.Controls.Add(this.verticesNumericUpDown);
            this.polygonGroupBox.Controls.Add(this.verticesLabel);
            this.polygonGroupBox.Location = new System.Drawing.Point(8, 37);
            this.polygonGroupBox.Name = "polygonGroupBox";
            this.polygonGroupBox.Size = new System.Drawing.Size(155, 47);
            this.polygonGroupBox.TabIndex = 6;
            this.polygonGroupBox.TabStop = false;
            this.polygonGroupBox.Text = "Polygon";
            // 
            // verticesNumericUpDown
            // 
            this.verticesNumericUpDown.Location = new System.Drawing.Point(98, 23);
            this.verticesNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.verticesNumericUpDown.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.verticesNumericUpDown.Name = "verticesNumericUpDown";
            this.verticesNumericUpDown.Size = new System.Drawing.Size(48, 20);
            this.verticesNumericUpDown.TabIndex = 1;
            this.verticesNumericUpDown.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            // 
            // verticesLabel
            // 
            this.verticesLabel.AutoSize = true;
            this.verticesLabel.Location = new System.Drawing.Point(6, 25);
            this.verticesLabel.Name = "verticesLabel";
            this.verticesLabel.Size = new System.Drawing.Size(84, 13);
            this.verticesLabel.TabIndex = 0;
            this.verticesLabel.Text = "Num. of vertices";
            // 
            // InputValue
            // 
            this.AcceptButton = this.confirmButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 123);
            this.Controls.Add(this.polygonGroupBox);
            this.Controls.Add(this.referenceCheckBox);
            this.Controls.Add(this.inputNumeric);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.confirmButton);
            this.MaximizeBox = false;
            this.Name = "InputValue";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Value";
            ((System.ComponentModel.ISupportInitialize)(this.inputNumeric)).EndInit();
            this.polygonGroupBox.ResumeLayout(false);
            this.polygonGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.verticesNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button confirmButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.NumericUpDown inputNumeric;
        private System.Windows.Forms.CheckBox referenceCheckBox;
        private System.Windows.Forms.GroupBox polygonGroupBox;
        private System.Windows.Forms.NumericUpDown verticesNumericUpDown;
        private System.Windows.Forms.Label verticesLabel;
    }
}
