using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using C1.Win.Ribbon;

namespace GM3D.Update
{
    /// <summary>
    /// GM3D's update flow. The object that Program.aggiornamenti holds checks the update server when the
    /// main window loads (through ClassCheckVersion and the licence object) and shows a newer release in
    /// the status bar. CheckAndOfferAsync (that pane, the status-bar button, the ribbon) offers it, downloads
    /// the release package and hands it to upd.exe, which installs it once GM3D has closed, keeping the
    /// replaced files in a folder of the installation named after this version.
    /// </summary>
    public class UpdaterFlow
    {
        public UpdaterFlow(string keyReg)
        {
            KeyReg = keyReg;
        }

        /// <summary>The program's key among the VB settings.</summary>
        public string KeyReg { get; }

        /// <summary>The newer release, as the warning pane's tooltip shows it; empty when there is none.</summary>
        public string WarningText { get; private set; } = "";

        public void Start(RibbonItem paneVersione, RibbonItem paneWarning, RibbonItem cercaAggiornamenti, string language, Form form)
        {
            cercaAggiornamenti.Click += (sender, e) => CheckAndOfferAsync();
            var check = new ClassCheckVersion(ref ClassRegistrazione.LicenzaGPA_WP, ClassRegistrazione.LicenzaGPA_WP.version);
            check.Complete += (sender, e) =>
            {
                if (!e.Aggiornabile)
                    return;
                WarningText = ClassRegistrazione.LicenzaGPA_WP[63] + ": " + e.VersioneAggiornamento;
                paneWarning.Text = WarningText;
                paneWarning.Visible = true;
            };
            check.CheckAsyncUpdates();
        }

        public static async Task CheckAndOfferAsync()
        {
            var licence = ClassRegistrazione.LicenzaGPA_WP;
            try
            {
                await Task.Run(() => licence.CheckUpdates());
                if (!licence.UpdateAvailable)
                {
                    MessageBox.Show(licence[64] + ": " + licence.version, Application.ProductName);
                    return;
                }
                string offer = licence[63] + ": " + licence.UpdateVersion;
                if (string.IsNullOrEmpty(licence.UpdateLinkExe))
                {
                    MessageBox.Show(offer, Application.ProductName);
                    return;
                }
                if (MessageBox.Show(offer + " ?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                string package = Path.Combine(Path.GetTempPath(), Application.ProductName + "-" + licence.UpdateVersion + ".zip");
                using (var client = new WebClient())
                    await client.DownloadFileTaskAsync(licence.UpdateLinkExe, package);
                // upd.exe <package> --pid --install --previous-version --restart (016_AutoUpgrade FRM_MAIN, SwapMode)
                string arguments = "\"" + package + "\" --pid=" + Process.GetCurrentProcess().Id
                    + " \"--install=" + Application.StartupPath + "\" --previous-version=" + licence.version
                    + " \"--restart=" + Application.ExecutablePath + "\"";
                Process.Start(new ProcessStartInfo(Path.Combine(Application.StartupPath, "upd.exe"), arguments)
                {
                    UseShellExecute = false,
                    WorkingDirectory = Application.StartupPath
                });
                Application.Exit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName);
            }
        }

        /// <summary>
        /// Deletes the folders in which upd.exe kept the files of replaced versions (folders of the
        /// installation named after a version); one still in use stays until a later start.
        /// </summary>
        public static void CleanupPreviousBackups()
        {
            foreach (string folder in Directory.GetDirectories(Application.StartupPath))
            {
                Version version;
                if (!Version.TryParse(Path.GetFileName(folder), out version))
                    continue;
                try
                {
                    Directory.Delete(folder, true);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
