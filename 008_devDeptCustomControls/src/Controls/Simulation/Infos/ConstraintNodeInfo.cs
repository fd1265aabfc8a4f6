/*
 * Edits a ConstraintNode's three per-axis fix flags and three amounts through check boxes and text
 * boxes. Assigning ConstraintNode fills the controls from the node. After that, each control's
 * change handler, wired in InitializeEvents, writes straight back into the stored node. While the
 * field is null, the handlers write nothing, which keeps filling the controls from changing any
 * node.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation.Infos
{
    public class ConstraintNodeInfo : BaseInfo
    {
        /// <summary>
        /// Null until the first assignment and again during each refill; every handler checks it
        /// before writing.
        /// </summary>
        private ConstraintNode _constraintNode;

        /// <summary>
        /// Write-only and hidden from designer serialization, so the designer never tries to
        /// persist a node. The value must not be null, since its X is read right away.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ConstraintNode ConstraintNode
        {
            set
            {
                // The node is stored only after the controls are filled, so the CheckedChanged and
                // TextChanged handlers that fire during filling write into neither this node nor
                // the previous one.
                _constraintNode = null;

                chkFixX.Checked = value.X;
                chkFixY.Checked = value.Y;
                chkFixZ.Checked = value.Z;

                txtAmountX.Text = GetAmountString(value.AmountX, "-");
                txtAmountY.Text = GetAmountString(value.AmountY, "-");
                txtAmountZ.Text = GetAmountString(value.AmountZ, "-");

                _constraintNode = value;
            }
        }

        public ConstraintNodeInfo()
        {
        }

        protected override void InitializeEvents()
        {
            // Each check box writes its state to the matching axis flag as soon as it changes,
            // with no separate apply step.
            chkFixX.CheckedChanged += (s, e) =>
            {
                if (_constraintNode != null)
                    _constraintNode.X = chkFixX.Checked;
            };

            chkFixY.CheckedChanged += (s, e) =>
            {
                if (_constraintNode != null)
                    _constraintNode.Y = chkFixY.Checked;
            };

            chkFixZ.CheckedChanged += (s, e) =>
            {
                if (_constraintNode != null)
                    _constraintNode.Z = chkFixZ.Checked;
            };

            txtAmountX.TextChanged += (s, e) =>
            {
                // Text that does not parse as a double under the current culture, such as an empty
                // box, leaves the amount at its last value rather than resetting it.
                if (_constraintNode != null && double.TryParse(txtAmountX.Text, out double val))
                    _constraintNode.AmountX = val;
            };

            txtAmountY.TextChanged += (s, e) =>
            {
                if (_constraintNode != null && double.TryParse(txtAmountY.Text, out double val))
                    _constraintNode.AmountY = val;
            };

            txtAmountZ.TextChanged += (s, e) =>
            {
                if (_constraintNode != null && double.TryParse(txtAmountZ.Text, out double val))
                    _constraintNode.AmountZ = val;
            };
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when it exists, then lets the base class dispose the
            // child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private IContainer components = null;
        /// <summary>
        /// Two columns (a fixed 100 px label column, the rest for text boxes) and seven 30 px rows.
        /// The fix check boxes span both columns in rows 0 to 2, the X, Y and Z label and text box
        /// pairs sit in rows 3 to 5, and row 6 stays empty.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox txtAmountZ;
        private System.Windows.Forms.TextBox txtAmountY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAmountX;
        private System.Windows.Forms.CheckBox chkFixZ;
        private System.Windows.Forms.CheckBox chkFixY;
        private System.Windows.Forms.CheckBox chkFixX;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            txtAmountZ = new TextBox();
            txtAmountY = new TextBox();
            label1 = new Label();
            label11 = new Label();
            label9 = new Label();
            txtAmountX = new TextBox();
            chkFixX = new CheckBox();
            chkFixY = new CheckBox();
            chkFixZ = new CheckBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(chkFixZ, 0, 2);
            tableLayoutPanel1.Controls.Add(chkFixY, 0, 1);
            tableLayoutPanel1.Controls.Add(txtAmountZ, 1, 5);
            tableLayoutPanel1.Controls.Add(txtAmountY, 1, 4);
            tableLayoutPanel1.Controls.Add(label1, 0, 5);
            tableLayoutPanel1.Controls.Add(label11, 0, 4);
            tableLayoutPanel1.Controls.Add(label9, 0, 3);
            tableLayoutPanel1.Controls.Add(txtAmountX, 1, 3);
            tableLayoutPanel1.Controls.Add(chkFixX, 0, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 7;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel1.Size = new Size(266, 424);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // txtAmountZ
            // 
            txtAmountZ.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtAmountZ.Location = new Point(103, 155);
            txtAmountZ.Name = "txtAmountZ";
            txtAmountZ.Size = new Size(160, 20);
            txtAmountZ.TabIndex = 18;
            // 
            // txtAmountY
            // 
            txtAmountY.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtAmountY.Location = new Point(103, 125);
            txtAmountY.Name = "txtAmountY";
            txtAmountY.Size = new Size(160, 20);
            txtAmountY.TabIndex = 17;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new Point(3, 158);
            label1.Name = "label1";
            label1.Size = new Size(68, 13);
            label1.TabIndex = 12;
            label1.Text = "Amount on Z";
            // 
            // label11
            // 
            label11.Anchor = AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new Point(3, 128);
            label11.Name = "label11";
            label11.Size = new Size(68, 13);
            label11.TabIndex = 10;
            label11.Text = "Amount on Y";
            // 
            // label9
            // 
            label9.Anchor = AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new Point(3, 98);
            label9.Name = "label9";
            label9.Size = new Size(71, 13);
            label9.TabIndex = 8;
            label9.Text = "Amount on X ";
            // 
            // txtAmountX
            // 
            txtAmountX.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            txtAmountX.Location = new Point(103, 95);
            txtAmountX.Name = "txtAmountX";
            txtAmountX.Size = new Size(160, 20);
            txtAmountX.TabIndex = 13;
            // 
            // chkFixX
            // 
            chkFixX.Anchor = AnchorStyles.Left;
            chkFixX.AutoSize = true;
            chkFixX.CheckAlign = ContentAlignment.MiddleRight;
            tableLayoutPanel1.SetColumnSpan(chkFixX, 2);
            chkFixX.Location = new Point(3, 6);
            chkFixX.Name = "chkFixX";
            chkFixX.Size = new Size(49, 17);
            chkFixX.TabIndex = 19;
            chkFixX.Text = "Fix X";
            chkFixX.UseVisualStyleBackColor = true;
            // 
            // chkFixY
            // 
            chkFixY.Anchor = AnchorStyles.Left;
            chkFixY.AutoSize = true;
            chkFixY.CheckAlign = ContentAlignment.MiddleRight;
            tableLayoutPanel1.SetColumnSpan(chkFixY, 2);
            chkFixY.Location = new Point(3, 36);
            chkFixY.Name = "chkFixY";
            chkFixY.Size = new Size(49, 17);
            chkFixY.TabIndex = 20;
            chkFixY.Text = "Fix Y";
            chkFixY.UseVisualStyleBackColor = true;
            // 
            // chkFixZ
            // 
            chkFixZ.Anchor = AnchorStyles.Left;
            chkFixZ.AutoSize = true;
            chkFixZ.CheckAlign = ContentAlignment.MiddleRight;
            tableLayoutPanel1.SetColumnSpan(chkFixZ, 2);
            chkFixZ.Location = new Point(3, 66);
            chkFixZ.Name = "chkFixZ";
            chkFixZ.Size = new Size(49, 17);
            chkFixZ.TabIndex = 21;
            chkFixZ.Text = "Fix Z";
            chkFixZ.UseVisualStyleBackColor = true;
            // 
            // ConstraintNodeInfo
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "ConstraintNodeInfo";
            Size = new Size(266, 424);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
