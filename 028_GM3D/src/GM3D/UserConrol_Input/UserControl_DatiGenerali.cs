using System;
using System.Windows.Forms;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// The project's general data (Class_DatiGenerali): its description, the area, the address and the
    /// position that the print shows, and the project file. An edit goes straight into Class_DatiGenerali.
    /// </summary>
    public partial class UserControl_DatiGenerali : UserControl
    {
        // True while Aggiorna_DatiGenerali fills the boxes, so that filling one box does not write the
        // others' old texts back.
        private bool inAggiornamento;

        public UserControl_DatiGenerali()
        {
            InitializeComponent();
        }

        /// <summary>Shows the current values again (after a new project, an open or a save).</summary>
        public void Aggiorna_DatiGenerali()
        {
            inAggiornamento = true;
            txt_DescrizioneProgetto.Text = Class_DatiGenerali.Descrizione_Progetto;
            txt_DescrizioneArea.Text = Class_DatiGenerali.Descrizione_Area;
            txt_Indirizzo.Text = Class_DatiGenerali.Indirizzo;
            txt_Latitudine.Text = Class_DatiGenerali.Latitudine;
            txt_Longitudine.Text = Class_DatiGenerali.Longitudine;
            txt_Altitudine.Text = Class_DatiGenerali.Altitudine;
            txt_File.Text = Class_DatiGenerali.PercorsoDiSalvataggio;
            inAggiornamento = false;
        }

        private void txt_TextChanged(object sender, EventArgs e)
        {
            if (inAggiornamento)
            {
                return;
            }
            Class_DatiGenerali.Descrizione_Progetto = txt_DescrizioneProgetto.Text;
            Class_DatiGenerali.Descrizione_Area = txt_DescrizioneArea.Text;
            Class_DatiGenerali.Indirizzo = txt_Indirizzo.Text;
            Class_DatiGenerali.Latitudine = txt_Latitudine.Text;
            Class_DatiGenerali.Longitudine = txt_Longitudine.Text;
            Class_DatiGenerali.Altitudine = txt_Altitudine.Text;
        }
    }
}
