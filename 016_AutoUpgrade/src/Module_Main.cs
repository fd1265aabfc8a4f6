/*
 * Starts the program either as a swap step or as the main window: when the first argument is
 * --swap-only (any case) it runs SwapMode, logging any exception and exiting with code 2;
 * otherwise it shows FRM_MAIN.
 */
using System;
using System.Linq;
using Dormeto.Updater;

namespace AutoUpgrade
{
    internal static class Module_Main
    {
        [STAThread]
        public static void Main()
        {
            string[] args = Environment.GetCommandLineArgs();

            // Swap-only mode: installs a staged release.
            if (args.Length > 1 && args[1].Equals("--swap-only", StringComparison.OrdinalIgnoreCase))
            {
                try
                {
                    // Skip(2) drops the executable path at index 0 and the flag itself.
                    SwapMode.Run(args.Skip(2).ToArray());
                }
                catch (Exception ex)
                {
                    SwapMode.LogError(ex);
                    Environment.Exit(2);
                }
                return;
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new FRM_MAIN());
        }
    }
}
