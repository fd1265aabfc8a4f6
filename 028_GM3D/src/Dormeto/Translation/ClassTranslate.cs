// The maker's translation class, written from its callers (GM3D and the bars of 023): the texts of the
// current language come from a plain language file shipped with the program, Language/<language>.txt
// beside the executable, one "id=text" line each. An id that the file lacks gives the caller's default
// text, or the id's own number where the call gives none. Forms and context menus are translated through
// the ids their controls and items carry in Tag.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace Dormeto.Translation
{
    public class ClassTranslate
    {
        private static ClassTranslate translate;
        private Dictionary<int, string> testi = new Dictionary<int, string>();

        /// <summary>
        /// The one instance, in the language chosen last (saved in the user's settings, under Dormeto, for
        /// every program that uses this class), else "It": the texts the code gives as defaults are Italian.
        /// </summary>
        public static ClassTranslate Translate()
        {
            if (translate == null)
            {
                translate = new ClassTranslate();
                translate.Carica(Interaction.GetSetting("Dormeto", "Translation", "Language", "It"));
            }

            return translate;
        }

        /// <summary>The folder of the language files: Language beside the executable.</summary>
        public static string LanguageFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language"); }
        }

        /// <summary>The code of the current language, the name of its file ("It", "En", ...).</summary>
        public string CurrentLanguage { get; private set; }

        public string Lr(int id, string testo)
        {
            string tradotto;
            if (testi.TryGetValue(id, out tradotto))
            {
                return tradotto;
            }

            return testo ?? id.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Lets the user pick one of the languages whose files are in LanguageFolder; the choice is loaded
        /// and saved for the next start.
        /// </summary>
        public void showFormSelectLanguage()
        {
            string[] lingue = Directory.Exists(LanguageFolder)
                ? Directory.GetFiles(LanguageFolder, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(l => l).ToArray()
                : new string[0];
            using (var finestra = new FormSelectLanguage(lingue, CurrentLanguage))
            {
                if (finestra.ShowDialog() == DialogResult.OK && finestra.Lingua != null)
                {
                    Carica(finestra.Lingua);
                    Interaction.SaveSetting("Dormeto", "Translation", "Language", finestra.Lingua);
                }
            }
        }

        /// <summary>The form, then each of its controls and tool-strip items whose Tag holds an id.</summary>
        public void translateForm(Form form)
        {
            TraduciControllo(form);
        }

        public void translateContextMenu(ContextMenuStrip menu)
        {
            TraduciVoci(menu.Items);
        }

        /// <summary>A control (a panel, say), then each control and tool-strip item inside it whose Tag holds an id.</summary>
        public void TraduciControllo(Control controllo)
        {
            int id;
            if (IdDelTag(controllo.Tag, out id))
            {
                controllo.Text = Lr(id, controllo.Text);
            }

            if (controllo is ToolStrip strip)
            {
                TraduciVoci(strip.Items);
            }

            foreach (Control figlio in controllo.Controls)
            {
                TraduciControllo(figlio);
            }
        }

        private void TraduciVoci(ToolStripItemCollection voci)
        {
            foreach (ToolStripItem voce in voci)
            {
                int id;
                if (IdDelTag(voce.Tag, out id))
                {
                    voce.Text = Lr(id, voce.Text);
                }

                if (voce is ToolStripDropDownItem discesa)
                {
                    TraduciVoci(discesa.DropDownItems);
                }
            }
        }

        private static bool IdDelTag(object tag, out int id)
        {
            return int.TryParse(Convert.ToString(tag, CultureInfo.InvariantCulture), NumberStyles.Integer, CultureInfo.InvariantCulture, out id);
        }

        private void Carica(string lingua)
        {
            CurrentLanguage = lingua;
            testi = new Dictionary<int, string>();
            string file = Path.Combine(LanguageFolder, lingua + ".txt");
            if (!File.Exists(file))
            {
                return;
            }

            foreach (string riga in File.ReadAllLines(file))
            {
                int uguale = riga.IndexOf('=');
                int id;
                if (uguale > 0 && int.TryParse(riga.Substring(0, uguale).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
                {
                    testi[id] = riga.Substring(uguale + 1);
                }
            }
        }
    }
}
