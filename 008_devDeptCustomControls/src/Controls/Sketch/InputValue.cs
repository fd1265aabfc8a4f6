/*
 * A dialog that asks for either a decimal value or a polygon vertex count, plus an optional
 * Reference flag. The constructor enables only one of the two numeric inputs. A caller may set
 * Reference before showing the dialog, and OnShown copies it into the checkbox. Confirm, reached
 * by the button or by Enter in the value box, copies the inputs into the public properties and
 * closes with OK. Cancel closes without touching them.
 */
using System;

using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Sketch
{
	public partial class InputValue : Form
    {
        public InputValue(decimal defaultValue = 0, bool isReferenceBoxVEnabled = false, bool isPolygonVerticesEnabled = false)
        {
            InitializeComponent();

            inputNumeric.Enabled = !isPolygonVerticesEnabled;
            verticesNumericUpDown.Enabled = isPolygonVerticesEnabled;

            // cannot be infinity
            inputNumeric.Maximum = decimal.MaxValue;
            // Raising Maximum first lets large defaults fit. A default below the designer's
            // Minimum makes NumericUpDown throw ArgumentOutOfRangeException.
            inputNumeric.Value = defaultValue;
            // Selecting the whole text makes typing replace the default.
            inputNumeric.Select(0, inputNumeric.Text.Length);
            
            referenceCheckBox.Enabled = isReferenceBoxVEnabled;
        }

        protected override void OnShown(EventArgs e)
        {
            referenceCheckBox.Checked = Reference;
            // For example, if Reference is true and polygon mode is off, the value box starts
            // disabled.
            inputNumeric.Enabled = !Reference && !verticesNumericUpDown.Enabled;
            base.OnShown(e);
        }

        private void Confirm()
        {
            InputNumber = Convert.ToDouble(inputNumeric.Value);
            Reference = referenceCheckBox.Checked;
            DialogResult = DialogResult.OK;
            // The vertex count is read even when its box is disabled. Its designer range of 3 to
            // 20 fits in Int16.
            NumberOfVertices = Convert.ToInt16(verticesNumericUpDown.Value);
            Close();
        }

        private void confirmButton_Click(object sender, System.EventArgs e)
        {
            Confirm();
        }

        private void cancelButton_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void KeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Confirm();
            }
        }

        private void ReferenceCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            Reference = referenceCheckBox.Checked;
            inputNumeric.Enabled = !Reference && !verticesNumericUpDown.Enabled;
        }

        public double InputNumber { get; set; }

        public int NumberOfVertices { get; set; }

        public bool Reference { get; set; }
    }
}
