/*
 * A user control that reads three numbers from its X, Y and Z text boxes.
 */
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Simulation
{
    public partial class AmountInput : UserControl
    {
        public AmountInput()
        {
            InitializeComponent();
        }

        public double AmountX => TxtProcessing(txtX);

        public double AmountY => TxtProcessing(txtY);

        public double AmountZ => TxtProcessing(txtZ);

        /// <summary>
        /// Parses with the current culture; empty or non-numeric text yields NaN instead of
        /// throwing, so callers must check double.IsNaN.
        /// </summary>
        private double TxtProcessing(TextBox txt)
        {

            if (!double.TryParse(txt.Text, out var val))
                return double.NaN;
            return val;
        }
    }
}
