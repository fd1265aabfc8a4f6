namespace devDept.CustomControls.Controls.Manufacture
{
	partial class StockConfigurator {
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
			if (disposing && (components != null)) {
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
			this.configErrorLabel = new System.Windows.Forms.Label();
			this.xMinNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.minPointGroupBox = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.zMinNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.yMinNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.maxPointGroupBox = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.zMaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.yMaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.xMaxNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.boxRadioButton = new System.Windows.Forms.RadioButton();
			this.cylRadioButton = new System.Windows.Forms.RadioButton();
			this.boxPanel = new System.Windows.Forms.Panel();
			this.cylPanel = new System.Windows.Forms.Panel();
			this.basePointsGroupBox = new System.Windows.Forms.GroupBox();
			this.label7 = new System.Windows.Forms.Label();
			this.radiusUpDown = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.yCenterNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label9 = new System.Windows.Forms.Label();
			this.xCenterNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.heightGroupBox = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.maxHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.minHeightNumericUpDown = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.xMinNumericUpDown)).BeginInit();
			this.minPointGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zMinNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yMinNumericUpDown)).BeginInit();
			this.maxPointGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.zMaxNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yMaxNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xMaxNumericUpDown)).BeginInit();
			this.boxPanel.SuspendLayout();
			cylPanel.SuspendLayout();
			basePointsGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radiusUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yCenterNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xCenterNumericUpDown)).BeginInit();
			heightGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.maxHeightNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.minHeightNumericUpDown)).BeginInit();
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
			// xMinNumericUpDown
			// 
			this.xMinNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.xMinNumericUpDown.Location = new System.Drawing.Point(36, 22);
			this.xMinNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			this.xMinNumericUpDown.Name = "xMinNumericUpDown";
			this.xMinNumericUpDown.Size = new System.Drawing.Size(121, 20);
			this.xMinNumericUpDown.TabIndex = 0;
			// 
			// minPointGroupBox
			// 
			this.minPointGroupBox.Controls.Add(this.label3);
			this.minPointGroupBox.Controls.Add(this.zMinNumericUpDown);
			this.minPointGroupBox.Controls.Add(this.label2);
			this.minPointGroupBox.Controls.Add(this.yMinNumericUpDown);
			this.minPointGroupBox.Controls.Add(this.label1);
			this.minPointGroupBox.Controls.Add(this.xMinNumericUpDown);
			this.minPointGroupBox.Location = new System.Drawing.Point(3, 3);
			this.minPointGroupBox.Name = "minPointGroupBox";
			this.minPointGroupBox.Size = new System.Drawing.Size(163, 105);
			this.minPointGroupBox.TabIndex = 5;
			this.minPointGroupBox.TabStop = false;
			this.minPointGroupBox.Text = "Min Point";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 78);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(14, 13);
			this.label3.TabIndex = 9;
			this.label3.Text = "Z";
			// 
			// zMinNumericUpDown
			// 
			this.zMinNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.zMinNumericUpDown.Location = new System.Drawing.Point(36, 75);
			this.zMinNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			this.zMinNumericUpDown.Name = "zMinNumericUpDown";
			this.zMinNumericUpDown.Size = new System.Drawing.Size(121, 20);
			this.zMinNumericUpDown.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(14, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(14, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Y";
			// 
			// yMinNumericUpDown
			// 
			this.yMinNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.yMinNumericUpDown.Location = new System.Drawing.Point(36, 49);
			this.yMinNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			this.yMinNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			this.yMinNumericUpDown.Name = "yMinNumericUpDown";
			this.yMinNumericUpDown.Size = new System.Drawing.Size(121, 20);
			this.yMinNumericUpDown.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 25);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(14, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "X";
			// 
			// maxPointGroupBox
			// 
			this.maxPointGroupBox.Controls.Add(this.label4);
			this.maxPointGroupBox.Controls.Add(this.zMaxNumericUpDown);
			this.maxPointGroupBox.Controls.Add(this.label5);
			this.maxPointGroupBox.Controls.Add(this.yMaxNumericUpDown);
			this.maxPointGroupBox.Controls.Add(this.label6);
			this.maxPointGroupBox.Controls.Add(this.xMaxNumericUpDown);
			this.maxPointGroupBox.Location = new System.Drawing.Point(3, 117);
			this.maxPointGroupBox.Name = "maxPointGroupBox";
			this.maxPointGroupBox.Size = new System.Drawing.Size(163, 114);
			this.maxPointGroupBox.TabIndex = 10;
			this.maxPointGroupBox.TabStop = false;
			this.maxPointGroupBox.Text = "Max Point";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(14, 78);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(14, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Z";
			// 
			// zMaxNumericUpDown
			// 
			this.zMaxNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.zMaxNumericUpDown.Location = new System.Drawing.Point(36, 75);
			this.zMaxNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			this.zMaxNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			this.zMaxNumericUpDown.Name = "zMaxNumericUpDown";
			this.zMaxNumericUpDown.Size = new System.Drawing.Size(121, 20);
			this.zMaxNumericUpDown.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(14, 52);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(14, 13);
			this.label5.TabIndex = 7;
			this.label5.Text = "Y";
			// 
			// yMaxNumericUpDown
			// 
			this.yMaxNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.yMaxNumericUpDown.Location = new System.Drawing.Point(36, 49);
			this.yMaxNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			this.yMaxNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			this.yMaxNumericUpDown.Name = "yMaxNumericUpDown";
			this.yMaxNumericUpDown.Size = new System.Drawing.Size(121, 20);
			this.yMaxNumericUpDown.TabIndex = 4;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(14, 25);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(14, 13);
			this.label6.TabIndex = 5;
			this.label6.Text = "X";
			// 
			// xMaxNumericUpDown
			// 
			this.xMaxNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			this.xMaxNumericUpDown.Location = new System.Drawing.Point(36, 22);
			this.xMaxNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			this.xMaxNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			this.xMaxNumericUpDown.Name = "xMaxNumericUpDown";
			this.xMaxNumericUpDown.Size = new System.Drawing.Size(121, 20);
			this.xMaxNumericUpDown.TabIndex = 3;
			// 
			// boxRadioButton
			// 
			this.boxRadioButton.AutoSize = true;
			this.boxRadioButton.Checked = true;
			this.boxRadioButton.Location = new System.Drawing.Point(6, 7);
			this.boxRadioButton.Name = "boxRadioButton";
			this.boxRadioButton.Size = new System.Drawing.Size(42, 17);
			this.boxRadioButton.TabIndex = 11;
			this.boxRadioButton.TabStop = true;
			this.boxRadioButton.Text = "box";
			this.boxRadioButton.UseVisualStyleBackColor = true;
			this.boxRadioButton.CheckedChanged += boxRadioButton_CheckedChanged;
			// 
			// cylRadioButton
			// 
			this.cylRadioButton.AutoSize = true;
			this.cylRadioButton.Location = new System.Drawing.Point(108, 7);
			this.cylRadioButton.Name = "cylRadioButton";
			this.cylRadioButton.Size = new System.Drawing.Size(61, 17);
			this.cylRadioButton.TabIndex = 12;
			this.cylRadioButton.Text = "cylinder";
			this.cylRadioButton.UseVisualStyleBackColor = true;
			this.cylRadioButton.CheckedChanged += cylRadioButton_CheckedChanged;
			// 
			// boxPanel
			// 
			this.boxPanel.Controls.Add(this.minPointGroupBox);
			this.boxPanel.Controls.Add(this.maxPointGroupBox);
			this.boxPanel.Location = new System.Drawing.Point(3, 30);
			this.boxPanel.Name = "boxPanel";
			this.boxPanel.Size = new System.Drawing.Size(171, 244);
			this.boxPanel.TabIndex = 13;
			// 
			// cylPanel
			// 
			cylPanel.Controls.Add(basePointsGroupBox);
			cylPanel.Controls.Add(heightGroupBox);
			cylPanel.Location = new System.Drawing.Point(3, 30);
			cylPanel.Name = "cylPanel";
			cylPanel.Size = new System.Drawing.Size(171, 224);
			cylPanel.TabIndex = 14;
			cylPanel.Visible = false;
			// 
			// basePointsGroupBox
			// 
			basePointsGroupBox.Controls.Add(label7);
			basePointsGroupBox.Controls.Add(radiusUpDown);
			basePointsGroupBox.Controls.Add(label8);
			basePointsGroupBox.Controls.Add(yCenterNumericUpDown);
			basePointsGroupBox.Controls.Add(label9);
			basePointsGroupBox.Controls.Add(xCenterNumericUpDown);
			basePointsGroupBox.Location = new System.Drawing.Point(3, 3);
			basePointsGroupBox.Name = "basePointsGroupBox";
			basePointsGroupBox.Size = new System.Drawing.Size(163, 115);
			basePointsGroupBox.TabIndex = 5;
			basePointsGroupBox.TabStop = false;
			basePointsGroupBox.Text = "Base Points";
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new System.Drawing.Point(14, 77);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(10, 13);
			label7.TabIndex = 9;
			label7.Text = "r";
			// 
			// radiusUpDown
			// 
			radiusUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			radiusUpDown.Location = new System.Drawing.Point(36, 75);
			radiusUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			radiusUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			radiusUpDown.Name = "radiusUpDown";
			radiusUpDown.Size = new System.Drawing.Size(121, 20);
			radiusUpDown.TabIndex = 8;
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new System.Drawing.Point(14, 52);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(14, 13);
			label8.TabIndex = 7;
			label8.Text = "Y";
			// 
			// yCenterNumericUpDown
			// 
			yCenterNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			yCenterNumericUpDown.Location = new System.Drawing.Point(36, 49);
			yCenterNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			yCenterNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			yCenterNumericUpDown.Name = "yCenterNumericUpDown";
			yCenterNumericUpDown.Size = new System.Drawing.Size(121, 20);
			yCenterNumericUpDown.TabIndex = 1;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new System.Drawing.Point(14, 25);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(14, 13);
			label9.TabIndex = 5;
			label9.Text = "X";
			// 
			// xCenterNumericUpDown
			// 
			xCenterNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			xCenterNumericUpDown.Location = new System.Drawing.Point(36, 22);
			xCenterNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			xCenterNumericUpDown.Name = "xCenterNumericUpDown";
			xCenterNumericUpDown.Size = new System.Drawing.Size(121, 20);
			xCenterNumericUpDown.TabIndex = 0;
			// 
			// heightGroupBox
			// 
			heightGroupBox.Controls.Add(label11);
			heightGroupBox.Controls.Add(maxHeightNumericUpDown);
			heightGroupBox.Controls.Add(label12);
			heightGroupBox.Controls.Add(minHeightNumericUpDown);
			heightGroupBox.Location = new System.Drawing.Point(3, 123);
			heightGroupBox.Name = "heightGroupBox";
			heightGroupBox.Size = new System.Drawing.Size(163, 88);
			heightGroupBox.TabIndex = 10;
			heightGroupBox.TabStop = false;
			heightGroupBox.Text = "Height";
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new System.Drawing.Point(6, 51);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(27, 13);
			label11.TabIndex = 7;
			label11.Text = "Max";
			// 
			// maxHeightNumericUpDown
			// 
			maxHeightNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			maxHeightNumericUpDown.Location = new System.Drawing.Point(36, 49);
			maxHeightNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			maxHeightNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			maxHeightNumericUpDown.Name = "maxHeightNumericUpDown";
			maxHeightNumericUpDown.Size = new System.Drawing.Size(121, 20);
			maxHeightNumericUpDown.TabIndex = 4;
			// 
			// label12
			// 
			label12.AutoSize = true;
			label12.Location = new System.Drawing.Point(6, 24);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(24, 13);
			label12.TabIndex = 5;
			label12.Text = "Min";
			// 
			// minHeightNumericUpDown
			// 
			minHeightNumericUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
			minHeightNumericUpDown.Location = new System.Drawing.Point(36, 22);
			minHeightNumericUpDown.Maximum = new decimal(new int[] { -1, -1, -1, 0 });
			minHeightNumericUpDown.Minimum = new decimal(new int[] { -1, -1, -1, -2147483648 });
			minHeightNumericUpDown.Name = "minHeightNumericUpDown";
			minHeightNumericUpDown.Size = new System.Drawing.Size(121, 20);
			minHeightNumericUpDown.TabIndex = 3;
			// 
			// StockConfigurator
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(cylPanel);
			this.Controls.Add(this.boxPanel);
			this.Controls.Add(this.cylRadioButton);
			this.Controls.Add(this.boxRadioButton);
			this.Name = "StockConfigurator";
			this.Size = new System.Drawing.Size(178, 282);
			((System.ComponentModel.ISupportInitialize)(this.xMinNumericUpDown)).EndInit();
			this.minPointGroupBox.ResumeLayout(false);
			this.minPointGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zMinNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yMinNumericUpDown)).EndInit();
			this.maxPointGroupBox.ResumeLayout(false);
			this.maxPointGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.zMaxNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yMaxNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xMaxNumericUpDown)).EndInit();
			this.boxPanel.ResumeLayout(false);
			cylPanel.ResumeLayout(false);
			basePointsGroupBox.ResumeLayout(false);
			basePointsGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.radiusUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yCenterNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xCenterNumericUpDown)).EndInit();
			heightGroupBox.ResumeLayout(false);
			heightGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.maxHeightNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.minHeightNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private System.Windows.Forms.NumericUpDown xMinNumericUpDown;
		private System.Windows.Forms.GroupBox minPointGroupBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.NumericUpDown zMinNumericUpDown;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.NumericUpDown yMinNumericUpDown;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox maxPointGroupBox;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown zMaxNumericUpDown;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.NumericUpDown yMaxNumericUpDown;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.NumericUpDown xMaxNumericUpDown;
		private System.Windows.Forms.Label configErrorLabel;
		private System.Windows.Forms.RadioButton boxRadioButton;
		private System.Windows.Forms.RadioButton cylRadioButton;
		private System.Windows.Forms.Panel boxPanel;
		private System.Windows.Forms.Panel cylPanel;
		private System.Windows.Forms.GroupBox basePointsGroupBox;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.NumericUpDown yCenterNumericUpDown;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.NumericUpDown xCenterNumericUpDown;
		private System.Windows.Forms.GroupBox heightGroupBox;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.NumericUpDown maxHeightNumericUpDown;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.NumericUpDown minHeightNumericUpDown;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown radiusUpDown;
	}
}
