/*
 * A small always-on-top dialog that changes one assembly mate live: the Flip button toggles its
 * orientation, and for distance or angle mates the number box sets its value. Each change is
 * applied to the mate at once, then the tree view's UpdateMates solves the assembly; if that
 * fails, a warning is shown, the control is reset with its handler detached, the old value is
 * restored and solved again. The edited tree node's label is refreshed from the mate after each
 * change. For a newly created mate, Undo removes it again and closes the dialog.
 */
using devDept.CustomControls.Controls.Assembly;
using devDept.Geometry.ConstraintSolver;
using System;
using System.Windows.Media;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace devDept.CustomControls
{

    public class EditMate : Form
    {
        #region Fields
        Mate _mate;
        AssemblyTreeView _treeView;
        /// <summary>
        /// True when an existing mate is being edited. It picks which node EditedNode returns and
        /// disables Undo.
        /// </summary>
        bool _isEdit;
        #endregion

        #region Properties

        bool enableNumeric { get; set; }
        bool flip { get; set; }
        /// <summary>
        /// For a new mate this is the tree view's last added mate node, or null without a tree
        /// view; when editing, it is the selected node.
        /// </summary>
        public TreeNode EditedNode
        {
            get
            {
                if (!_isEdit)
                    return _treeView?.LastMateNodeAdded;

                return _treeView.SelectedNode;
            }
        }
        #endregion

        #region Constructors
        public EditMate(Mate mate, AssemblyTreeView treeView, bool isEdit, IMateDesign testAppDesign)
        {
            InitializeComponent();

            TopMost = true;

            if (isEdit)
                Text = "Edit " + mate.GetType().Name;
            else
                Text = "Create " + mate.GetType().Name;

            // The checkbox starts from the mate's current state, and its handler is attached
            // later, so this setup flips nothing.
            flip = mate.Flipped;
            _mate = mate;
            _treeView = treeView;
            _isEdit = isEdit;

            if (isEdit)
                undoCheckBox.Enabled = false;

            // Perpendicular mates can't be flipped, and only distance and angle mates have a value
            // to edit.
            flipCheckBox.Enabled = !(mate is PerpendicularMate);
            flipCheckBox.Checked = flip;
            inputNumeric.Enabled = mate is DistanceMate || mate is AngleMate;
            inputNumeric.DecimalPlaces = 3;
            // The range spans all of decimal, because NumericUpDown throws if Value is set outside
            // Minimum and Maximum.
            inputNumeric.Minimum = -1 * Decimal.MaxValue;
            inputNumeric.Maximum = Decimal.MaxValue;

            if (mate is DistanceMate distanceMate)
                inputNumeric.Value = Convert.ToDecimal(distanceMate.Distance);
            else if (mate is AngleMate angleMate)
                inputNumeric.Value = (decimal)angleMate.Angle;
            else
                inputNumeric.Value = Decimal.Zero;

            // Handlers are attached only after the initial values are set, so filling the controls
            // doesn't change the mate.
            flipCheckBox.CheckedChanged += FlipCheckBox_CheckedChanged;
            inputNumeric.TextChanged += InputNumeric_TextChanged;

            Owner = _treeView.FindForm();
            Icon = LoadIcon();
            SetLocation(testAppDesign);
        }

        void SetLocation(IMateDesign testAppDesign)
        {
            StartPosition = FormStartPosition.Manual;


            // testAppDesign must be a WPF Visual and FrameworkElement. The form's current Location
            // is mapped from the element's coordinates to screen coordinates, then moved so the
            // dialog sits 10 pixels inside its bottom-right corner. For example, with the origin
            // at screen (100,50), an element of 800x600 and a form 239 wide, X is 100+800-239-10 =
            // 651.
            System.Windows.Point locW = ((Visual)testAppDesign).PointToScreen(new System.Windows.Point(Location.X, Location.Y));
            locW.X += ((System.Windows.FrameworkElement)testAppDesign).ActualWidth - Width - 10;
            locW.Y += ((System.Windows.FrameworkElement)testAppDesign).ActualHeight - Height - 10;
            Location = new System.Drawing.Point((int)locW.X, (int)locW.Y);
        }

        System.Drawing.Icon LoadIcon()
        {
            string name = AssemblyTreeView.GetImageKey(AssemblyTreeView.GetNodeType(_mate), false);
            // GetHicon creates an unmanaged icon handle that Icon.FromHandle doesn't own. The icon
            // is cloned so DestroyIcon can free the handle.
            IntPtr hIcon = ((Bitmap)_treeView.ImageList.Images[name]).GetHicon();
            System.Drawing.Icon icon = (System.Drawing.Icon)System.Drawing.Icon.FromHandle(hIcon).Clone();
            DestroyIcon(hIcon);
            return icon;
        }

        [DllImport("user32.dll")]
        private static extern bool DestroyIcon(IntPtr hIcon);

        #endregion

        #region Events
        void FlipCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The previous state is kept so the checkbox can be put back if the flip can't be
            // solved.
            var lastFlip = _mate.Flipped;
            _mate.Flip();

            // Check if feasible
            if (!_treeView.UpdateMates())
            {
                MessageBox.Show("The mate could not be flipped", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // Reset back
                flipCheckBox.CheckedChanged -= FlipCheckBox_CheckedChanged;
                flipCheckBox.Checked = lastFlip;
                flipCheckBox.CheckedChanged += FlipCheckBox_CheckedChanged;

                // Restore previous configuration
                _mate.Flip();
                if (!_treeView.UpdateMates())
                    throw new Exception("Double Fail");
            }

            if (EditedNode != null)
                EditedNode.Text = _mate.ToString();
        }

        void InputNumeric_TextChanged(object sender, EventArgs e)
        {
            // Text that doesn't parse yet, such as a lone "-", is ignored until it forms a number.
            if (!double.TryParse(inputNumeric.Text, out double t))
            {
                return;
            }

            double dist;
            double angle;

            switch (_mate)
            {
                case DistanceMate a:
                    dist = a.Distance;
                    a.ChangeDistance(t);

                    // Check if feasible
                    if (!_treeView.UpdateMates())
                    {
                        MessageBox.Show("The distance could not be changed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Reset back
                        inputNumeric.TextChanged -= InputNumeric_TextChanged;
                        // Both Value and Text are reset, with Text formatted to the shown decimal
                        // places, so a distance of 2.5 shows "2.500".
                        inputNumeric.Value = Convert.ToDecimal(dist);
                        inputNumeric.Text = Convert.ToDecimal(dist).ToString("F" + inputNumeric.DecimalPlaces);
                        inputNumeric.TextChanged += InputNumeric_TextChanged;
                        a.ChangeDistance(dist);    //Restore previous configuration
                        if (!_treeView.UpdateMates())
                            throw new Exception("Double Fail");
                    }
                    break;

                case AngleMate b:
                    angle = b.Angle;

                    b.ChangeAngle(t);
                    // Check if feasible
                    if (!_treeView.UpdateMates())
                    {
                        MessageBox.Show("The angle could not be changed", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // Reset back
                        inputNumeric.TextChanged -= InputNumeric_TextChanged;
                        inputNumeric.Value = Convert.ToDecimal(angle);
                        inputNumeric.Text = Convert.ToDecimal(angle).ToString("F" + inputNumeric.DecimalPlaces);
                        inputNumeric.TextChanged += InputNumeric_TextChanged;
                        b.ChangeAngle(angle);    //Restore previous configuration
                        if (!_treeView.UpdateMates())
                            throw new Exception("Double Fail");
                    }
                    break;
            }

            if (EditedNode != null)
                EditedNode.Text = _mate.ToString();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Enter and Escape both close
        /// with OK, since every change is already applied.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// The added mate is removed from the current block, then the degrees of freedom, viewport
        /// and tree are refreshed before closing.
        /// </summary>
        void UndoCheckBox_CheckedChange(object sender, EventArgs e)
        {
            _treeView.Workspace.CurrentBlock.UndoAddMate(_mate);
            _treeView.FireUpdatedDoF();
            _treeView.Workspace.Invalidate();
            _treeView.RefreshTree();
            Close();
        }
        #endregion

        #region Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.flipCheckBox = new System.Windows.Forms.CheckBox();
            this.undoCheckBox = new System.Windows.Forms.CheckBox();
            this.inputNumeric = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.inputNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // flipCheckBox
            // 
            this.flipCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.flipCheckBox.Location = new System.Drawing.Point(96, 9);
            this.flipCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.flipCheckBox.Name = "flipCheckBox";
            this.flipCheckBox.Size = new System.Drawing.Size(55, 27);
            this.flipCheckBox.TabIndex = 4;
            this.flipCheckBox.Text = "Flip";
            this.flipCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.flipCheckBox.UseVisualStyleBackColor = true;
            // 
            // undoCheckBox
            // 
            this.undoCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.undoCheckBox.Location = new System.Drawing.Point(159, 9);
            this.undoCheckBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.undoCheckBox.Name = "undoCheckBox";
            this.undoCheckBox.Size = new System.Drawing.Size(55, 27);
            this.undoCheckBox.TabIndex = 6;
            this.undoCheckBox.Text = "Undo";
            this.undoCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.undoCheckBox.UseVisualStyleBackColor = true;
            this.undoCheckBox.CheckedChanged += new System.EventHandler(this.UndoCheckBox_CheckedChange);
            // 
            // inputNumeric
            // 
            this.inputNumeric.Location = new System.Drawing.Point(10, 11);
            this.inputNumeric.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.inputNumeric.Name = "inputNumeric";
            this.inputNumeric.Size = new System.Drawing.Size(76, 23);
            this.inputNumeric.TabIndex = 5;
            // 
            // EditMate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(223, 46);
            this.Controls.Add(this.undoCheckBox);
            this.Controls.Add(this.inputNumeric);
            this.Controls.Add(this.flipCheckBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditMate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit Mate";
            ((System.ComponentModel.ISupportInitialize)(this.inputNumeric)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        private IContainer components;
        private CheckBox undoCheckBox;
        private CheckBox flipCheckBox;
        private NumericUpDown inputNumeric;
    }
}
