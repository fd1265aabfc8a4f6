// The maker's waiting window, only as GM3D uses it (CalcoliGM3D.Loading runs it). Its namespace is not
// named by the caller: DormetoBars is the one among CalcoliGM3D.BordiEdEliminaModello.cs's usings that this program holds.
using System.Windows.Forms;

namespace DormetoBars
{
    public class Preloader : Form
    {
        public Preloader()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }
}
