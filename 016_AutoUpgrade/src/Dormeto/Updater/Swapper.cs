using System.IO;

namespace Dormeto.Updater
{
    /// <summary>
    /// Installs a staged release: each file of the staging folder takes its place in the installation,
    /// and the installed file it replaces is kept under the same relative path in the folder
    /// &lt;install&gt;/&lt;previousVersion&gt;. Files of the installation that the release does not hold stay.
    /// </summary>
    public static class Swapper
    {
        public static void Swap(string install, string staging, string previousVersion)
        {
            staging = Path.GetFullPath(staging).TrimEnd(Path.DirectorySeparatorChar);
            string backup = Path.Combine(install, previousVersion);

            foreach (string source in Directory.GetFiles(staging, "*", SearchOption.AllDirectories))
            {
                string relative = source.Substring(staging.Length + 1);
                string target = Path.Combine(install, relative);
                if (File.Exists(target))
                {
                    string kept = Path.Combine(backup, relative);
                    Directory.CreateDirectory(Path.GetDirectoryName(kept));
                    File.Move(target, kept);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Move(source, target);
            }
            Directory.Delete(staging, true);
        }
    }
}
