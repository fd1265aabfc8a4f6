using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AutoUpgrade.DeCompression;

namespace AutoUpgrade
{
    /// <summary>
    /// The updater's window: unpacks the downloaded release (the first argument, a zip file) with UnZipClass
    /// into a staging folder and hands it, with the other arguments, to the swap mode.
    /// </summary>
    public partial class FRM_MAIN : Form
    {
        public FRM_MAIN()
        {
            InitializeComponent();
        }

        private void FRM_MAIN_Shown(object sender, EventArgs e)
        {
            string[] args = Environment.GetCommandLineArgs().Skip(1).ToArray();
            try
            {
                LabelStato.Text = args[0];
                Refresh();
                string staging = Path.Combine(Path.GetTempPath(), "dormeto-updater", "staging-" + DateTime.UtcNow.Ticks);
                new UnZipClass().UnZip(new[] { args[0], staging + Path.DirectorySeparatorChar });
                SwapMode.Run(args.Concat(new[] { "--staging=" + staging }).ToArray());
                Close();
            }
            catch (Exception ex)
            {
                SwapMode.LogError(ex);
                LabelStato.Text = ex.Message;
            }
        }
    }
}
