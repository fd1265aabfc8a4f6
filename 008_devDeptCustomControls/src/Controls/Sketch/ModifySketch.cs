/*
 * Collects the center, translation, scale and rotation values for a sketch edit through a small
 * form. The numeric spinners hold the input. Only a click on Apply copies their decimal values
 * into the public fields as doubles, sets the dialog result to OK and closes the form. A caller
 * should therefore read the fields only after an OK result, since they otherwise keep their
 * defaults.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Sketch;

public class ModifySketch : Form
{
    /// <summary>
    /// All five public fields are written only by ApplyButton_Click.
    /// </summary>
    public double TranslateX;
    public double TranslateY;
    public double ScaleFactor;
    public double Rotate;
    public Point2D Center;
    private IContainer? components = null;
    private GroupBox scaleGroupBox;
    private NumericUpDown scaleNumericUpDown;
    private BackgroundWorker? backgroundWorker1;
    private GroupBox transalteBox;
    private NumericUpDown translateXnumericUpDown;
    private NumericUpDown translateYnumericUpDown;
    private GroupBox rotateGroupBox;
    private NumericUpDown rotateNumericUpDown;
    private Button applyButton;
    private GroupBox centerGroupBox;
    private Label label2;
    private Label label1;
    private NumericUpDown centerYNumericUpDown;
    private NumericUpDown centerXNumericUpDown;
    private Label label4;
    private Label label3;

    public ModifySketch()
    {
        InitializeComponent();
        // Set after InitializeComponent so it overrides any designer setting. The form then opens
        // over its owner when shown as a dialog.
        StartPosition = FormStartPosition.CenterParent;
    }

    /// <summary>
    /// The fields are filled before DialogResult is set, so a caller reacting to OK sees the new
    /// values.
    /// </summary>
    private void ApplyButton_Click(object sender, EventArgs e)
    {
        Rotate = Convert.ToDouble(rotateNumericUpDown.Value);
        ScaleFactor = Convert.ToDouble(scaleNumericUpDown.Value);
        TranslateX = Convert.ToDouble(translateXnumericUpDown.Value);
        TranslateY = Convert.ToDouble(translateYnumericUpDown.Value);
        //get center
        Center = new Point2D(Convert.ToDouble(centerXNumericUpDown.Value), Convert.ToDouble(centerYNumericUpDown.Value));
        DialogResult = DialogResult.OK;
        Close();
    }

    /// <summary>
    /// The designer container is disposed only on an explicit dispose, never during finalization.
    /// </summary>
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
        this.scaleGroupBox = new System.Windows.Forms.GroupBox();
        this.scaleNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
        this.transalteBox = new System.Windows.Forms.GroupBox();
        this.label4 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.translateXnumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.translateYnumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.rotateGroupBox = new System.Windows.Forms.GroupBox();
        this.rotateNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.applyButton = new System.Windows.Forms.Button();
        this.centerGroupBox = new System.Windows.Forms.GroupBox();
        this.label2 = new System.Windows.Forms.Label();
        this.label1 = new System.Windows.Forms.Label();
        this.centerYNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.centerXNumericUpDown = new System.Windows.Forms.NumericUpDown();
        this.scaleGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.scaleNumericUpDown)).BeginInit();
        this.transalteBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.translateXnumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.translateYnumericUpDown)).BeginInit();
        this.rotateGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.rotateNumericUpDown)).BeginInit();
        this.centerGroupBox.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.centerYNumericUpDown)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.centerXNumericUpDown)).BeginInit();
        this.SuspendLayout();
        // 
        // scaleGroupBox
        // 
        this.scaleGroupBox.Controls.Add(this.scaleNumericUpDown);
        this.scaleGroupBox.Location = new System.Drawing.Point(12, 75);
        this.scaleGroupBox.Name = "scaleGroupBox";
        this.scaleGroupBox.Size = new System.Drawing.Size(60, 57);
        this.scaleGroupBox.TabIndex = 0;
        this.scaleGroupBox.TabStop = false;
        this.scaleGroupBox.Text = "Scale";
        // 
        // scaleNumericUpDown
        // 
        this.scaleNumericUpDown.DecimalPlaces = 2;
        this.scaleNumericUpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
        this.scaleNumericUpDown.Location = new System.Drawing.Point(6, 30);
        this.scaleNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
        this.scaleNumericUpDown.Name = "scaleNumericUpDown";
        this.scaleNumericUpDown.Size = new System.Drawing.Size(54, 20);
        this.scaleNumericUpDown.TabIndex = 2;
        this.scaleNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
        // 
        // transalteBox
        // 
        this.transalteBox.Controls.Add(this.label4);
        this.transalteBox.Controls.Add(this.label3);
        this.transalteBox.Controls.Add(this.translateXnumericUpDown);
        this.transalteBox.Controls.Add(this.translateYnumericUpDown);
        this.transalteBox.Location = new System.Drawing.Point(144, 12);
        this.transalteBox.Name = "transalteBox";
        this.transalteBox.Size = new System.Drawing.Size(126, 57);
        this.transalteBox.TabIndex = 1;
        this.transalteBox.TabStop = false;
        this.transalteBox.Text = "Translate";
        // 
        // label4
        // 
        this.label4.AutoSize = true;
        this.label4.Location = new System.Drawing.Point(63, 15);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(15, 13);
        this.label4.TabIndex = 7;
        this.label4.Text = "y:";
        // 
        // label3
        // 
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(6, 16);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(15, 13);
        this.label3.TabIndex = 6;
        this.label3.Text = "x:";
        // 
        // translateXnumericUpDown
        // 
        this.translateXnumericUpDown.DecimalPlaces = 2;
        this.translateXnumericUpDown.Location = new System.Drawing.Point(6, 31);
        this.translateXnumericUpDown.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
        this.translateXnumericUpDown.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
        this.translateXnumericUpDown.Name = "translateXnumericUpDown";
        this.translateXnumericUpDown.Size = new System.Drawing.Size(54, 20);
        this.translateXnumericUpDown.TabIndex = 0;
        // 
        // translateYnumericUpDown
        // 
        this.translateYnumericUpDown.DecimalPlaces = 2;
        this.translateYnumericUpDown.Location = new System.Drawing.Point(66, 31);
        this.translateYnumericUpDown.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
        this.translateYnumericUpDown.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
        this.translateYnumericUpDown.Name = "translateYnumericUpDown";
        this.translateYnumericUpDown.Size = new System.Drawing.Size(54, 20);
        this.translateYnumericUpDown.TabIndex = 1;
        // 
        // rotateGroupBox
        // 
        this.rotateGroupBox.Controls.Add(this.rotateNumericUpDown);
        this.rotateGroupBox.Location = new System.Drawing.Point(84, 75);
        this.rotateGroupBox.Name = "rotateGroupBox";
        this.rotateGroupBox.Size = new System.Drawing.Size(60, 57);
        this.rotateGroupBox.TabIndex = 2;
        this.rotateGroupBox.TabStop = false;
        this.rotateGroupBox.Text = "Rotate";
        // 
        // rotateNumericUpDown
        // 
        this.rotateNumericUpDown.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
        this.rotateNumericUpDown.Location = new System.Drawing.Point(6, 30);
        this.rotateNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
        this.rotateNumericUpDown.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
        this.rotateNumericUpDown.Name = "rotateNumericUpDown";
        this.rotateNumericUpDown.Size = new System.Drawing.Size(54, 20);
        this.rotateNumericUpDown.TabIndex = 2;
        // 
        // applyButton
        // 
        this.applyButton.Location = new System.Drawing.Point(182, 100);
        this.applyButton.Name = "applyButton";
        this.applyButton.Size = new System.Drawing.Size(85, 32);
        this.applyButton.TabIndex = 3;
        this.applyButton.Text = "Apply";
        this.applyButton.UseVisualStyleBackColor = true;
        this.applyButton.Click += new System.EventHandler(this.ApplyButton_Click);
        // 
        // centerGroupBox
        // 
        this.centerGroupBox.Controls.Add(this.label2);
        this.centerGroupBox.Controls.Add(this.label1);
        this.centerGroupBox.Controls.Add(this.centerYNumericUpDown);
        this.centerGroupBox.Controls.Add(this.centerXNumericUpDown);
        this.centerGroupBox.Location = new System.Drawing.Point(12, 12);
        this.centerGroupBox.Name = "centerGroupBox";
        this.centerGroupBox.Size = new System.Drawing.Size(132, 57);
        this.centerGroupBox.TabIndex = 4;
        this.centerGroupBox.TabStop = false;
        this.centerGroupBox.Text = "Center";
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(69, 15);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(15, 13);
        this.label2.TabIndex = 6;
        this.label2.Text = "y:";
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new System.Drawing.Point(6, 15);
        this.label1.Name = "label1";
        this.label1.Size = new System.Drawing.Size(15, 13);
        this.label1.TabIndex = 5;
        this.label1.Text = "x:";
        // 
        // centerYNumericUpDown
        // 
        this.centerYNumericUpDown.DecimalPlaces = 2;
        this.centerYNumericUpDown.Location = new System.Drawing.Point(72, 31);
        this.centerYNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
        this.centerYNumericUpDown.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
        this.centerYNumericUpDown.Name = "centerYNumericUpDown";
        this.centerYNumericUpDown.Size = new System.Drawing.Size(54, 20);
        this.centerYNumericUpDown.TabIndex = 1;
        // 
        // centerXNumericUpDown
        // 
        this.centerXNumericUpDown.DecimalPlaces = 2;
        this.centerXNumericUpDown.Location = new System.Drawing.Point(6, 31);
        this.centerXNumericUpDown.Maximum = new decimal(new int[] {
            -1,
            -1,
            -1,
            0});
        this.centerXNumericUpDown.Minimum = new decimal(new int[] {
            -1,
            -1,
            -1,
            -2147483648});
        this.centerXNumericUpDown.Name = "centerXNumericUpDown";
        this.centerXNumericUpDown.Size = new System.Drawing.Size(54, 20);
        this.centerXNumericUpDown.TabIndex = 0;
        // 
        // ModifySketch
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(279, 137);
        this.Controls.Add(this.centerGroupBox);
        this.Controls.Add(this.applyButton);
        this.Controls.Add(this.rotateGroupBox);
        this.Controls.Add(this.transalteBox);
        this.Controls.Add(this.scaleGroupBox);
        this.Name = "ModifySketch";
        this.Text = "Modify Sketch";
        this.scaleGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.scaleNumericUpDown)).EndInit();
        this.transalteBox.ResumeLayout(false);
        this.transalteBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.translateXnumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.translateYnumericUpDown)).EndInit();
        this.rotateGroupBox.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.rotateNumericUpDown)).EndInit();
        this.centerGroupBox.ResumeLayout(false);
        this.centerGroupBox.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.centerYNumericUpDown)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.centerXNumericUpDown)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion
}
