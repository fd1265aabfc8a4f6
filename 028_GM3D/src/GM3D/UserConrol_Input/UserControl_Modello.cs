using System.Windows.Forms;
using devDept.Eyeshot.Entities;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// The properties of an imported structure: the grid shows the Struttura that holds the block, whose
    /// properties (origin, click and move points, name, layers) are described for this grid.
    /// </summary>
    public partial class UserControl_Modello : UserControl
    {
        public UserControl_Modello()
        {
            InitializeComponent();
        }

        public void RiempiPropertyGrid(BlockReference Modello)
        {
            propertyGrid1.SelectedObject = CalcoliGM3D.Lista_ModelliImportati.Find(s => ReferenceEquals(s.Modello, Modello));
        }
    }
}
