using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
    public partial class AmountInput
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
            if (disposing && components != null)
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
            tableLayoutPanel1 = new TableLayoutPanel();
            grpAmount = new GroupBox();
            lblX = new Label();
            lblY = new Label();
            lblZ = new Label();
            txtX = new TextBox();
            txtY = new TextBox();
            txtZ = new TextBox();
            tableLayoutPanel1.SuspendLayout();
            grpAmount.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            tableLayoutPanel1.Controls.Add(lblX, 0, 0);
            tableLayoutPanel1.Controls.Add(lblY, 2, 0);
            tableLayoutPanel1.Controls.Add(lblZ, 4, 0);
            tableLayoutPanel1.Controls.Add(txtX, 1, 0);
            tableLayoutPanel1.Controls.Add(txtY, 3, 0);
            tableLayoutPanel1.Controls.Add(txtZ, 5, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(3, 16);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(271, 41);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // grpAmount
            // 
            grpAmount.Controls.Add(tableLayoutPanel1);
            grpAmount.Dock = DockStyle.Fill;
            grpAmount.Location = new Point(0, 0);
            grpAmount.Name = "grpAmount";
            grpAmount.Size = new Size(277, 60);
            grpAmount.TabIndex = 1;
            grpAmount.TabStop = false;
            grpAmount.Text = "Amounts";
            // 
            // lblX
            // 
            lblX.Anchor = AnchorStyles.None;
            lblX.AutoSize = true;
            lblX.Location = new Point(3, 14);
            lblX.Name = "lblX";
            lblX.Size = new Size(14, 13);
            lblX.TabIndex = 0;
            lblX.Text = "X";
            // 
            // lblY
            // 
            lblY.Anchor = AnchorStyles.None;
            lblY.AutoSize = true;
            lblY.Location = new Point(93, 14);
            lblY.Name = "lblY";
            lblY.Size = new Size(14, 13);
            lblY.TabIndex = 1;
            lblY.Text = "Y";
            // 
            // lblZ
            // 
            lblZ.Anchor = AnchorStyles.None;
            lblZ.AutoSize = true;
            lblZ.Location = new Point(183, 14);
            lblZ.Name = "lblZ";
            lblZ.Size = new Size(14, 13);
            lblZ.TabIndex = 2;
            lblZ.Text = "Z";
            // 
            // txtX
            // 
            txtX.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtX.Location = new Point(23, 10);
            txtX.Name = "txtX";
            txtX.Size = new Size(64, 20);
            txtX.TabIndex = 3;
            // 
            // txtY
            // 
            txtY.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtY.Location = new Point(113, 10);
            txtY.Name = "txtY";
            txtY.Size = new Size(64, 20);
            txtY.TabIndex = 4;
            // 
            // txtZ
            // 
            txtZ.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtZ.Location = new Point(203, 10);
            txtZ.Name = "txtZ";
            txtZ.Size = new Size(65, 20);
            txtZ.TabIndex = 5;
            // 
            // AmountInput
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(grpAmount);
            Name = "AmountInput";
            Size = new Size(277, 60);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            grpAmount.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblX;
        private Label lblY;
        private Label lblZ;
        private TextBox txtX;
        private TextBox txtY;
        private TextBox txtZ;
        private GroupBox grpAmount;
    }
}
