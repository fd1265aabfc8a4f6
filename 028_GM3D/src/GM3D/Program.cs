using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Dormeto.Translation;
using GM3D.Update;

namespace GM3D
{
    /// <summary>
    /// GM3D's start: keeps the command line (a .gm3d project to open), shows the splash until the main
    /// window closes it, configures the licence object (registry key, product, language, trial days and the
    /// licence and update servers named in GM3D.exe.config) and the updater, then runs the main window.
    /// </summary>
    internal static class Program
    {
        public static string[] cArgs;
        public static string HelpFile;
        public static string URLAIUTO;
        public static UpdaterFlow aggiornamenti;
        public static Point3DComparer point3Dcomparer = new Point3DComparer(2);
        private static Form splash;

        [STAThread]
        private static void Main(string[] args)
        {
            cArgs = args;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            splash = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.CenterScreen, Size = new Size(360, 120), ShowInTaskbar = false };
            splash.Controls.Add(new Label { Text = Application.ProductName, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 20f) });
            splash.Show();
            splash.Refresh();

            URLAIUTO = ConfigurationManager.AppSettings["HelpUrl"];
            var licence = new RenbeRel.Class_WPActivation();
            licence.version = typeof(Program).Assembly.GetName().Version.ToString();
            licence.keysoft = Application.ProductName;
            licence.KeyRegSoft_DTR = 30;
            licence.pathExe = Application.StartupPath;
            licence.Initialize(Application.ProductName, 0, ClassTranslate.Translate().CurrentLanguage,
                ConfigurationManager.AppSettings["LicenceServer"], ConfigurationManager.AppSettings["UpdateServer"]);
            ClassRegistrazione.LicenzaGPA_WP = licence;
            aggiornamenti = new UpdaterFlow(Application.ProductName);

            Application.Run(new Form_GM3D());
        }

        public static void closeSplash()
        {
            if (splash != null)
            {
                splash.Close();
                splash = null;
            }
        }

        /// <summary>
        /// Sets the help address and returns the current language as the status bar shows it.
        /// </summary>
        public static string initRegistrationHelp_GM3D()
        {
            HelpFile = URLAIUTO;
            return " " + ClassTranslate.Translate().CurrentLanguage.ToUpper() + " ";
        }
    }
}
