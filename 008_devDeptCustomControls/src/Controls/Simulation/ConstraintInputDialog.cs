/*
 * Collects a restraint in a modal form: the three direction boxes start checked, and the amount
 * entry starts disabled, like the unchecked "Imposed displacement" box it follows. The caller
 * reads the choices through the properties after the form closes with OK or Cancel.
 */
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>
    /// Asks for a restraint: the directions it fixes and, when a displacement is imposed, its
    /// amounts along X, Y and Z.
    /// </summary>
    public class ConstraintInputDialog : Form
    {
        private readonly CheckBox fixX = new CheckBox { Text = "Fix X", Checked = true, Left = 12, Top = 12, Width = 80 };
        private readonly CheckBox fixY = new CheckBox { Text = "Fix Y", Checked = true, Left = 96, Top = 12, Width = 80 };
        private readonly CheckBox fixZ = new CheckBox { Text = "Fix Z", Checked = true, Left = 180, Top = 12, Width = 80 };
        private readonly CheckBox hasAmount = new CheckBox { Text = "Imposed displacement", Left = 12, Top = 40, Width = 200 };
        private readonly AmountInput amount = new AmountInput { Left = 12, Top = 66, Enabled = false };

        public ConstraintInputDialog()
        {
            Text = "Constraint";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            // Only this handler enables the amount entry, so it is usable just while a
            // displacement is imposed.
            hasAmount.CheckedChanged += (s, e) => amount.Enabled = hasAmount.Checked;

            // The buttons sit 12 pixels below the amount entry, and Cancel sits 8 pixels right of
            // OK; their DialogResult closes the modal form with that result.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 12, Top = amount.Bottom + 12 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = ok.Right + 8, Top = ok.Top };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { fixX, fixY, fixZ, hasAmount, amount, ok, cancel });
            // The width is the wider of the amount entry's right edge and 270, plus a 12-pixel
            // margin; if the entry ends at 250, 270 wins and the width is 282.
            ClientSize = new System.Drawing.Size(System.Math.Max(amount.Right, 270) + 12, ok.Bottom + 12);
        }

        public bool FixX => fixX.Checked;

        public bool FixY => fixY.Checked;

        public bool FixZ => fixZ.Checked;

        /// <summary>Whether the restraint imposes a displacement (the amounts) rather than none.</summary>
        public bool HasAmount => hasAmount.Checked;

        /// <summary>
        /// The amounts come from the entry even when HasAmount is false, so they count only when
        /// HasAmount is true.
        /// </summary>
        public double AmountX => amount.AmountX;

        public double AmountY => amount.AmountY;

        public double AmountZ => amount.AmountZ;
    }
}
