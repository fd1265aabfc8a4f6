/*
 * Lets the user pick a printer, page size, two text sizes, a print scale and whether to print
 * stratigraphy colours, then stores them in shared static settings and starts the PDF print. On
 * load it sets translated captions, fills the lists, selects defaults and writes those defaults
 * straight into Form_GM3D.Print_Doc and Class_DatiGenerali. The preview button checks the inputs
 * and writes the current choices again. When model labels are shown, it also calls the CalcoliGM3D
 * label methods, then calls Class_StampaPDF.Print and closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using Dormeto.Translation;

namespace GM3D.Forms
{
    public partial class AnteprimaDiStampa : Form
    {
        public AnteprimaDiStampa()
        {
            InitializeComponent();
            // DropDownList stops free typing, so each combo's Text is either one of its items or
            // empty when nothing is selected.
            comboBox_stampante.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_DimPagina.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_DimTxtSondaggi.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox_DimEtichette.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        private void AnteprimaDiStampa_Load(object sender, EventArgs e)
        {
            this.Text = ClassTranslate.Translate().Lr(7306, "Anteprima di stampa");
            groupBox1.Text = ClassTranslate.Translate().Lr(6010, "Stampa");
            label1.Text = ClassTranslate.Translate().Lr(6011, "Stampante");
            groupBox2.Text = ClassTranslate.Translate().Lr(7300, "Dimensioni");
            label3.Text = ClassTranslate.Translate().Lr(7301, "Dimensione pagina");
            label4.Text = ClassTranslate.Translate().Lr(7302, "Dim. Testo sondaggi");
            label2.Text = ClassTranslate.Translate().Lr(7303, "Dim. Testo etichette");
            checkBox_StampaLegendaStrati.Text = ClassTranslate.Translate().Lr(7305, "Stampa Colori Stratigrafia");
            btn_Annulla.Text = ClassTranslate.Translate().Lr(403, "Annulla");
            btn_Anteprima.Text = ClassTranslate.Translate().Lr(7304, "Anteprima");


            // Only the installed printer whose name equals the current document's printer is
            // selected. If none matches, nothing is selected and the printer Text stays empty.
            string name = Form_GM3D.Print_Doc.PrinterSettings.PrinterName;
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                this.comboBox_stampante.Items.Add(printer);
                if (printer == name)
                {
                    this.comboBox_stampante.SelectedIndex = this.comboBox_stampante.Items.IndexOf(printer);
                }
            }
            this.comboBox_DimPagina.Items.Add("A4");
            this.comboBox_DimPagina.Items.Add("A3");
            this.comboBox_DimPagina.Items.Add("A2");
            this.comboBox_DimPagina.Items.Add("A1");
            this.comboBox_DimPagina.Items.Add("A0");
            this.comboBox_DimPagina.SelectedIndex = 0;
            // Both size lists hold the integers 7 through 70, which is 64 entries. Index 3 selects
            // 10 here, and index 1 selects 8 for the label list below.
            for (int i = 7; i < 71; i++)
            {
                this.comboBox_DimTxtSondaggi.Items.Add(i);
            }
            this.comboBox_DimTxtSondaggi.SelectedIndex = 3;
            for (int i = 7; i < 71; i++)
            {
                this.comboBox_DimEtichette.Items.Add(i);
            }
            this.comboBox_DimEtichette.SelectedIndex = 1;
            // The defaults are committed at load, so the shared settings already hold them even if
            // the dialog is then closed with Annulla. ScalaPDF is stored as a reciprocal: the
            // default text "100" gives 1/100 = 0.01.
            Form_GM3D.Print_Doc.PrinterSettings.PrinterName = this.comboBox_stampante.Text;
            Class_DatiGenerali.DimensionePagina = this.comboBox_DimPagina.Text;
            Class_DatiGenerali.DimensioneTestoEtichetteSondaggi = Convert.ToSingle(this.comboBox_DimTxtSondaggi.Text);
            Class_DatiGenerali.DimensioneTestoEtichette = Convert.ToSingle(this.comboBox_DimEtichette.Text);
            Class_DatiGenerali.ScalaPDF = Math.Pow(Convert.ToInt32(this.txt_Scala.Text), -1);
            Class_DatiGenerali.Stampa_LegendaStrati_PDF = this.checkBox_StampaLegendaStrati.Checked;
        }
        private void btn_Annulla_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btn_Anteprima_Click(object sender, EventArgs e)
        {
            this.SalvaDati();
        }

        private void SalvaDati()
        {
            // The scale must be a nonzero integer. Otherwise the click does nothing.
            int scala;
            if (!int.TryParse(this.txt_Scala.Text, out scala) || scala == 0)
            {
                return;
            }
            // Every field must be non-empty. With DropDownList combos, the usual failure is that
            // no printer is selected; the form then stays open and nothing is stored.
            if (((this.comboBox_stampante.Text != "") && (this.comboBox_stampante.Text != null)) && (((this.comboBox_DimPagina.Text != "") && (this.comboBox_DimPagina.Text != null)) && (((this.comboBox_DimTxtSondaggi.Text != "") && (this.comboBox_DimTxtSondaggi.Text != null)) && (((this.comboBox_DimEtichette.Text != "") && (this.comboBox_DimEtichette.Text != null)) && ((this.txt_Scala.Text != "") && (this.txt_Scala.Text != null))))))
            {
                Form_GM3D.Print_Doc.PrinterSettings.PrinterName = this.comboBox_stampante.Text;
                Class_DatiGenerali.DimensionePagina = this.comboBox_DimPagina.Text;
                // Text sizes are updated and labels rebuilt only when labels are shown on the
                // model. Otherwise the sizes written at load remain in place.
                if (CalcoliGM3D.MostraLabelSulModel)
                {
                    Class_DatiGenerali.DimensioneTestoEtichetteSondaggi = Convert.ToSingle(this.comboBox_DimTxtSondaggi.Text);
                    Class_DatiGenerali.DimensioneTestoEtichette = Convert.ToSingle(this.comboBox_DimEtichette.Text);
                    CalcoliGM3D.CreaLabel();
                    CalcoliGM3D.CreaLabelSondaggi();
                    CalcoliGM3D.MostraLabel();
                }
                // The same reciprocal as at load, taken from the parsed value; for example, 250
                // gives 0.004.
                Class_DatiGenerali.ScalaPDF = Math.Pow(scala, -1);
                Class_DatiGenerali.Stampa_LegendaStrati_PDF = this.checkBox_StampaLegendaStrati.Checked;
                // Print is called only after every setting above is stored, and the form closes
                // only after Print returns.
                Class_StampaPDF.Print();
                base.Close();
            }
        }
    }
}
