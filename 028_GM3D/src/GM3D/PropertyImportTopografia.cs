using System;
using System.Windows.Forms;
using Dormeto.Translation;

namespace GM3D
{
    /// <summary>
    /// Asked before a topographic surface is read from a file (LeggiFileTopografia): the kind of
    /// coordinates in the file (X, Y, Z; North, East, elevation; or latitude, longitude, elevation) and
    /// whether the axes are moved so that the lowest X and Y become the origin. Ok sets them in
    /// CalcoliGM3D and marks the choice as made; Annulla leaves the import undone.
    /// </summary>
    public partial class PropertyImportTopografia : Form
    {
        public PropertyImportTopografia()
        {
            InitializeComponent();
            Text = ClassTranslate.Translate().Lr(702, "Importa superficie topografica");
            radioButton_XYZ.Checked = CalcoliGM3D.Coordinate_XYZ;
            radioButton_NEZ.Checked = CalcoliGM3D.Coordinate_NEZ;
            radioButton_LLE.Checked = CalcoliGM3D.Coordinate_LLE;
            checkBox_TraslazioneAssi.Checked = CalcoliGM3D.TraslazioneAssi;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            CalcoliGM3D.Coordinate_XYZ = radioButton_XYZ.Checked;
            CalcoliGM3D.Coordinate_NEZ = radioButton_NEZ.Checked;
            CalcoliGM3D.Coordinate_LLE = radioButton_LLE.Checked;
            CalcoliGM3D.TraslazioneAssi = checkBox_TraslazioneAssi.Checked;
            CalcoliGM3D.ProprietacoordinateScelta = true;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_Annulla_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
