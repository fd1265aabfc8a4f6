/*
 * Fills the office-details form from a text file in the user's Documents folder when it is built,
 * lets the user pick a logo image, and on Salva builds a ClassDatiStudioTecnico from the fields.
 * That object is saved by its own method, its footer text is stored in the application settings,
 * and its logo is handed to Class_DatiGenerali before the form closes. The reader expects eleven
 * text lines in CampiInOrdine order, then the logo as Base64, then the web address.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GM3D.Anagrafica
{
    /// <summary>
    /// The office's data (ClassDatiStudioTecnico): name, address, phones, e-mail, tax codes, web site and
    /// logo. It opens with what was saved last (the file ClassDatiStudioTecnico writes, one field a line in
    /// its order); Salva writes it again, makes the print's heading from it and hands the logo to the print.
    /// </summary>
    public partial class FormDatiStudioTecnico : Form
    {
        /// <summary>
        /// Recomputed on every use, in the current user's Documents folder.
        /// </summary>
        private static string PercorsoFile => Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\DatiStudioTecnicoDormeTo.txt";

        /// <summary>
        /// Stays null until a logo is read from the file or picked; Salva passes it on even when
        /// null.
        /// </summary>
        private Bitmap logo;

        public FormDatiStudioTecnico()
        {
            InitializeComponent();
            LeggiDati();
        }

        private TextBox[] CampiInOrdine => new[] { txt_DatiIntestazione, txt_Via, txt_Comune, txt_Provincia, txt_CAP, txt_TelefonoFisso, txt_TelefonoCellulare, txt_Fax, txt_Email, txt_CodiceFiscale, txt_PartitaIva };

        private void LeggiDati()
        {
            // With no file every field stays empty and no logo is shown.
            if (!File.Exists(PercorsoFile))
            {
                return;
            }
            string[] righe = File.ReadAllLines(PercorsoFile);
            TextBox[] campi = CampiInOrdine;
            // A shorter file fills only the first fields: for example, 5 lines fill the heading up
            // to CAP and leave the rest empty.
            for (int i = 0; i < campi.Length && i < righe.Length; i++)
            {
                campi[i].Text = righe[i];
            }
            if (righe.Length > 11 && righe[11].Length > 0)
            {
                logo = ClassDatiStudioTecnico.ByteArrayToBitmap(Convert.FromBase64String(righe[11]));
                pictureBox_Logo.Image = logo;
            }
            // The web address comes after the logo, which is why txt_Web is not in CampiInOrdine.
            if (righe.Length > 12)
            {
                txt_Web.Text = righe[12];
            }
        }

        private void btn_Logo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "Immagini (*.jpg;*.png;*.bmp)|*.jpg;*.jpeg;*.png;*.bmp";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Copying into a new Bitmap and disposing the loaded image frees the file that
                    // Image.FromFile keeps open, so the chosen file is not held locked.
                    using (Image immagine = Image.FromFile(openFileDialog1.FileName))
                    {
                        logo = new Bitmap(immagine);
                    }
                    pictureBox_Logo.Image = logo;
                }
            }
        }

        private void btn_Salva_Click(object sender, EventArgs e)
        {
            ClassDatiStudioTecnico dati = new ClassDatiStudioTecnico
            {
                DatiIntestazione = txt_DatiIntestazione.Text,
                Via = txt_Via.Text,
                Comune = txt_Comune.Text,
                Provincia = txt_Provincia.Text,
                CAP = txt_CAP.Text,
                TelefonoFisso = txt_TelefonoFisso.Text,
                TelefonoCellulatre = txt_TelefonoCellulare.Text,
                Fax = txt_Fax.Text,
                email = txt_Email.Text,
                CodiceFiscale = txt_CodiceFiscale.Text,
                PartitaIva = txt_PartitaIva.Text,
                WEB = txt_Web.Text,
                Logo = logo,
            };
            dati.SalvaDatiStudioTecnicoRegistro();
            // The settings get the footer built from the same data just written, so both stay in
            // step.
            Properties.Settings.Default.DatiIntestazione = dati.GetStringFooter();
            Properties.Settings.Default.Save();
            Class_DatiGenerali.LogoAnagrafica = dati.Logo;
            Close();
        }
    }
}
