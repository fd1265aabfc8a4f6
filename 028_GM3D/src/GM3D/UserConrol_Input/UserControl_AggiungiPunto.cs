using System;
using System.Windows.Forms;
using devDept.Geometry;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// The panel for one point of the topographic surface: its coordinates and note. Ok adds the point to
    /// the surface lists and tells the main window, which redraws the surface (and, when a point is being
    /// edited, first removes the old one).
    /// </summary>
    public partial class UserControl_AggiungiPunto : UserControl
    {
        public UserControl_AggiungiPunto()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows a point, picked on the model or taken from the surface, with its note.
        /// </summary>
        public void TexTboxPunti(Point3D p, string Note)
        {
            txt_X.Text = p.X.ToString("F2");
            txt_Y.Text = p.Y.ToString("F2");
            txt_Z.Text = p.Z.ToString("F2");
            txt_Note.Text = Note;
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
        public event EventHandler ButtonClick;

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Coordinates that are not numbers leave the surface as it is.
            if (!double.TryParse(txt_X.Text, out double x) || !double.TryParse(txt_Y.Text, out double y) || !double.TryParse(txt_Z.Text, out double z))
            {
                return;
            }

            // Rounded to two decimals, as the points grid and the imports keep them.
            Point3D punto = new Point3D(Math.Round(x, 2), Math.Round(y, 2), Math.Round(z, 2));
            CalcoliGM3D.Lista_Punti_SupTopografica.Add(punto);
            CalcoliGM3D.Lista_Note_Punti_SupTopografica.Add(txt_Note.Text);

            ButtonClick?.Invoke(this, e);
        }
    }
}
