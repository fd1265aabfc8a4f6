using System;
using System.Windows.Forms;

namespace GM3D.UserConrol_Input
{
    /// <summary>
    /// The layer-properties panel that the main window keeps beside UserControl_ProprietaStratogrid (which
    /// edits the layer's parameters): only its button, which the main window listens to.
    /// </summary>
    public partial class UserControl_ProprietaStrato : UserControl
    {
        public UserControl_ProprietaStrato()
        {
            InitializeComponent();
        }

        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Category("Action")]
        [System.ComponentModel.Description("Invoked when user clicks button")]
        public event EventHandler ButtonClick;

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            ButtonClick?.Invoke(this, e);
        }
    }
}
