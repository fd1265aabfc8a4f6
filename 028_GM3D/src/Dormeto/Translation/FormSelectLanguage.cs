// The language-selection window of the translation class (ClassTranslate.showFormSelectLanguage):
// the languages whose files ship with the program, the current one selected.
using System.Windows.Forms;

namespace Dormeto.Translation
{
    internal class FormSelectLanguage : Form
    {
        /// <summary>
        /// IntegralHeight off lets the docked list take the exact height left by the buttons.
        /// </summary>
        private readonly ListBox elenco = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public FormSelectLanguage(string[] lingue, string corrente)
        {
            Text = Application.ProductName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = false;
            MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new System.Drawing.Size(240, 220);

            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            // Only the cancel text comes from the translation key 403, with Annulla as fallback.
            var annulla = new Button { Text = ClassTranslate.Translate().Lr(403, "Annulla"), DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            pulsanti.Controls.Add(ok);
            pulsanti.Controls.Add(annulla);
            // Docking runs from the last-added control, so the button panel takes the bottom first
            // and the list fills what remains; the same order puts OK left of Annulla.
            Controls.Add(elenco);
            Controls.Add(pulsanti);
            AcceptButton = ok;
            CancelButton = annulla;

            elenco.Items.AddRange(lingue);
            // If corrente is not among lingue, nothing is selected.
            elenco.SelectedItem = corrente;
            // Setting DialogResult closes the modal dialog as if OK were pressed.
            elenco.DoubleClick += (sender, e) => { DialogResult = DialogResult.OK; };
        }

        /// <summary>The language picked, or null.</summary>
        public string Lingua
        {
            // The as cast gives null when no item is selected.
            get { return elenco.SelectedItem as string; }
        }
    }
}
