using System;
using System.Windows.Forms;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// Where the project is: by address or by latitude and longitude (Class_DatiGenerali.Controllo_Loc
    /// chooses). The button keeps the values in Class_DatiGenerali and tells the main window, which
    /// shows the place on its map control.
    /// </summary>
    public partial class UserControl_Localizzazione : UserControl
    {
        public UserControl_Localizzazione()
        {
            InitializeComponent();
        }

        private void UserControl_Localizzazione_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                radioButton_Indirizzo.Checked = Class_DatiGenerali.Controllo_Loc;
                radioButton_Coordinate.Checked = !Class_DatiGenerali.Controllo_Loc;
                txt_Indirizzo.Text = Class_DatiGenerali.Indirizzo;
                txt_Latitudine.Text = Class_DatiGenerali.Latitudine;
                txt_Longitudine.Text = Class_DatiGenerali.Longitudine;
            }
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
        public event EventHandler ButtonClick;

        private void btn_Cerca_Click(object sender, EventArgs e)
        {
            Class_DatiGenerali.Controllo_Loc = radioButton_Indirizzo.Checked;
            Class_DatiGenerali.Indirizzo = txt_Indirizzo.Text;
            Class_DatiGenerali.Latitudine = txt_Latitudine.Text;
            Class_DatiGenerali.Longitudine = txt_Longitudine.Text;
            ButtonClick?.Invoke(this, e);
        }
    }
}
