namespace devDept.CustomControls.Controls.Manufacture
{
    partial class ToolConfigurator 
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.fluteLengthLabel = new System.Windows.Forms.Label();
            this.shaftLengthLabel = new System.Windows.Forms.Label();
            this.betaLabel = new System.Windows.Forms.Label();
            this.cornerRadiusLabel = new System.Windows.Forms.Label();
            this.alphaLabel = new System.Windows.Forms.Label();
            this.diameterLabel = new System.Windows.Forms.Label();
            this.shaftLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.fluteLengthNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.betaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.cornerRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.diameterNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.alphaNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.configErrorLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.shaftLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluteLengthNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.betaNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerRadiusNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alphaNumericUpDown)).BeginInit();
            this.SuspendLayout();
            //
            // configErrorLabel
            //
            this.configErrorLabel.AutoSize = true;
            this.configErrorLabel.ForeColor = System.Drawing.Color.Red;
            this.configErrorLabel.Location = new System.Drawing.Point(5, 164);
            this.configErrorLabel.Name = "configErrorLabel";
            this.configErrorLabel.Size = new System.Drawing.Size(0, 13);
            this.configErrorLabel.TabIndex = 16;
            this.configErrorLabel.Visible = false;
            // 
            // fluteLengthLabel
            // 
            this.fluteLengthLabel.AutoSize = true;
            this.fluteLengthLabel.Location = new System.Drawing.Point(6, 115);
            this.fluteLengthLabel.Name = "fluteLengthLabel";
            this.fluteLengthLabel.Size = new System.Drawing.Size(66, 13);
            this.fluteLengthLabel.TabIndex = 13;
            this.fluteLengthLabel.Text = "Flute Length";
            // 
            // shaftLengthLabel
            // 
            this.shaftLengthLabel.AutoSize = true;
            this.shaftLengthLabel.Location = new System.Drawing.Point(6, 141);
            this.shaftLengthLabel.Name = "shaftLengthLabel";
            this.shaftLengthLabel.Size = new System.Drawing.Size(68, 13);
            this.shaftLengthLabel.TabIndex = 14;
            this.shaftLengthLabel.Text = "Shaft Length";
            // 
            // betaLabel
            // 
            this.betaLabel.AutoSize = true;
            this.betaLabel.Location = new System.Drawing.Point(6, 91);
            this.betaLabel.Name = "betaLabel";
            this.betaLabel.Size = new System.Drawing.Size(58, 13);
            this.betaLabel.TabIndex = 12;
            this.betaLabel.Text = "Beta (degrees)";
            // 
            // cornerRadiusLabel
            // 
            this.cornerRadiusLabel.AutoSize = true;
            this.cornerRadiusLabel.Location = new System.Drawing.Point(6, 63);
            this.cornerRadiusLabel.Name = "cornerRadiusLabel";
            this.cornerRadiusLabel.Size = new System.Drawing.Size(74, 13);
            this.cornerRadiusLabel.TabIndex = 11;
            this.cornerRadiusLabel.Text = "Corner Radius";
            // 
            // alphaLabel
            // 
            this.alphaLabel.AutoSize = true;
            this.alphaLabel.Location = new System.Drawing.Point(6, 37);
            this.alphaLabel.Name = "alphaLabel";
            this.alphaLabel.Size = new System.Drawing.Size(63, 13);
            this.alphaLabel.TabIndex = 10;
            this.alphaLabel.Text = "Alpha (degrees)";
            // 
            // diameterLabel
            // 
            this.diameterLabel.AutoSize = true;
            this.diameterLabel.Location = new System.Drawing.Point(6, 11);
            this.diameterLabel.Name = "diameterLabel";
            this.diameterLabel.Size = new System.Drawing.Size(49, 13);
            this.diameterLabel.TabIndex = 9;
            this.diameterLabel.Text = "Diameter";
            // 
            // shaftLengthNumericUpDown
            // 
            this.shaftLengthNumericUpDown.DecimalPlaces = 4;
            this.shaftLengthNumericUpDown.Location = new System.Drawing.Point(127, 141);
            this.shaftLengthNumericUpDown.Name = "shaftLengthNumericUpDown";
            this.shaftLengthNumericUpDown.Size = new System.Drawing.Size(59, 0);
            this.shaftLengthNumericUpDown.TabIndex = 6;
            this.shaftLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.shaftLengthNumericUpDown.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // fluteLengthNumericUpDown
            // 
            this.fluteLengthNumericUpDown.DecimalPlaces = 4;
            this.fluteLengthNumericUpDown.Location = new System.Drawing.Point(127, 115);
            this.fluteLengthNumericUpDown.Name = "fluteLengthNumericUpDown";
            this.fluteLengthNumericUpDown.Size = new System.Drawing.Size(59, 0);
            this.fluteLengthNumericUpDown.TabIndex = 5;
            this.fluteLengthNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.fluteLengthNumericUpDown.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // betaNumericUpDown
            // 
            this.betaNumericUpDown.DecimalPlaces = 4;
            this.betaNumericUpDown.Location = new System.Drawing.Point(127, 89);
            this.betaNumericUpDown.Name = "betaNumericUpDown";
            this.betaNumericUpDown.Size = new System.Drawing.Size(59, 0);
            this.betaNumericUpDown.TabIndex = 4;
            this.betaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cornerRadiusNumericUpDown
            // 
            this.cornerRadiusNumericUpDown.DecimalPlaces = 4;
            this.cornerRadiusNumericUpDown.Location = new System.Drawing.Point(127, 63);
            this.cornerRadiusNumericUpDown.Name = "cornerRadiusNumericUpDown";
            this.cornerRadiusNumericUpDown.Size = new System.Drawing.Size(59, 0);
            this.cornerRadiusNumericUpDown.TabIndex = 3;
            this.cornerRadiusNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.cornerRadiusNumericUpDown.Value = new decimal(new int[] {
            25,
            0,
            0,
            65536});
            // 
            // diameterNumericUpDown
            // 
            this.diameterNumericUpDown.DecimalPlaces = 4;
            this.diameterNumericUpDown.Location = new System.Drawing.Point(127, 11);
            this.diameterNumericUpDown.Name = "diameterNumericUpDown";
            this.diameterNumericUpDown.Size = new System.Drawing.Size(59, 0);
            this.diameterNumericUpDown.TabIndex = 2;
            this.diameterNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.diameterNumericUpDown.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // alphaNumericUpDown
            // 
            this.alphaNumericUpDown.DecimalPlaces = 4;
            this.alphaNumericUpDown.Location = new System.Drawing.Point(127, 37);
            this.alphaNumericUpDown.Name = "alphaNumericUpDown";
            this.alphaNumericUpDown.Size = new System.Drawing.Size(59, 0);
            this.alphaNumericUpDown.TabIndex = 0;
            this.alphaNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ToolConfigurator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.configErrorLabel);
            this.Controls.Add(this.fluteLengthLabel);
            this.Controls.Add(this.shaftLengthLabel);
            this.Controls.Add(this.betaLabel);
            this.Controls.Add(this.cornerRadiusLabel);
            this.Controls.Add(this.alphaLabel);
            this.Controls.Add(this.diameterLabel);
            this.Controls.Add(this.shaftLengthNumericUpDown);
            this.Controls.Add(this.fluteLengthNumericUpDown);
            this.Controls.Add(this.betaNumericUpDown);
            this.Controls.Add(this.cornerRadiusNumericUpDown);
            this.Controls.Add(this.diameterNumericUpDown);
            this.Controls.Add(this.alphaNumericUpDown);
            this.Name = "ToolConfigurator";
            this.Size = new System.Drawing.Size(204, 212);
            ((System.ComponentModel.ISupportInitialize)(this.shaftLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fluteLengthNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.betaNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cornerRadiusNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diameterNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alphaNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label fluteLengthLabel;
        private System.Windows.Forms.Label shaftLengthLabel;
        private System.Windows.Forms.Label betaLabel;
        private System.Windows.Forms.Label cornerRadiusLabel;
        private System.Windows.Forms.Label alphaLabel;
        private System.Windows.Forms.Label diameterLabel;
        private System.Windows.Forms.NumericUpDown shaftLengthNumericUpDown;
        private System.Windows.Forms.NumericUpDown fluteLengthNumericUpDown;
        private System.Windows.Forms.NumericUpDown betaNumericUpDown;
        private System.Windows.Forms.NumericUpDown cornerRadiusNumericUpDown;
        private System.Windows.Forms.NumericUpDown diameterNumericUpDown;
        private System.Windows.Forms.NumericUpDown alphaNumericUpDown;
        private System.Windows.Forms.Label configErrorLabel;
    }
}
