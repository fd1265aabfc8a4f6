/*
 * Asks for the three amounts of a load in a modal form titled with the load kind, then closes with
 * OK or Cancel. The caller reads AmountX, AmountY and AmountZ afterwards.
 */
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
    /// <summary>Asks for the amounts of a force or a pressure along X, Y and Z.</summary>
    public class LoadsInputDialog : Form
    {
        private readonly AmountInput amount = new AmountInput { Left = 12, Top = 12 };

        public LoadsInputDialog(LoadNode.loadType loadMode)
        {
            // The title is the name of the enum member.
            Text = loadMode.ToString();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 12, Top = amount.Bottom + 12 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = ok.Right + 8, Top = ok.Top };
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { amount, ok, cancel });
            // The width is the wider of the amount entry's and the Cancel button's right edges,
            // plus a 12-pixel margin.
            ClientSize = new System.Drawing.Size(System.Math.Max(amount.Right, cancel.Right) + 12, ok.Bottom + 12);
        }

        public double AmountX => amount.AmountX;

        public double AmountY => amount.AmountY;

        public double AmountZ => amount.AmountZ;
    }
}
