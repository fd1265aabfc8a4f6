/*
 * Builds a small fixed dialog in code: a prompt label, the text box, then OK and Cancel, each
 * placed under the one before. The button pressed sets the dialog result, and Value reads back the
 * typed text.
 */
using System.Windows.Forms;

namespace devDept.CustomControls.Dialogs
{
    /// <summary>Asks for one value as text, under a prompt.</summary>
    public class InputBox : Form
    {
        private readonly TextBox valueBox = new TextBox { Left = 12, Width = 260 };

        public InputBox(string title, string prompt)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;

            var label = new Label { Text = prompt, Left = 12, Top = 12, Width = 260, AutoSize = false };
            // Each control is placed from the bottom of the one above it.
            valueBox.Top = label.Bottom + 6;
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 12, Top = valueBox.Bottom + 12 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = ok.Right + 8, Top = ok.Top };
            // Enter presses OK and Escape presses Cancel.
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { label, valueBox, ok, cancel });
            ClientSize = new System.Drawing.Size(valueBox.Right + 12, ok.Bottom + 12);
        }

        /// <summary>The text typed.</summary>
        public string Value => valueBox.Text;
    }
}
