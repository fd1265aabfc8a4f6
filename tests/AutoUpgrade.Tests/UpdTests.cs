/*
 * Runs upd.exe as a real child process against a throwaway installation under a per-test root
 * folder. The constructor copies upd.exe and its assemblies next to an old GM3D.exe and
 * Lingue/it.txt. RunUpd points every temp variable at root/tmp, so the folders and log upd.exe
 * leaves there can be inspected. Each test then polls with WaitUntil, because the swap can finish
 * after the first upd process has exited, and only then checks the files. The "sleep" and "true"
 * commands assume a Unix-like host.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace AutoUpgrade.Tests
{
    /// <summary>
    /// Starts upd.exe from an installation folder as a separate process, as GM3D does. Each test has its own
    /// temp folder (TMPDIR), where upd.exe relaunches itself, stages the release and writes its error log.
    /// </summary>
    public class UpdTests : IDisposable
    {
        /// <summary>
        /// The GUID makes the tree unique, and xUnit builds a new instance for each test, so every
        /// test gets its own install and temp folders.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), "upd-tests-" + Guid.NewGuid().ToString("N"));
        private string Install => Path.Combine(root, "install");
        private string Temp => Path.Combine(root, "tmp");
        /// <summary>
        /// Valid only because RunUpd redirects the temp variables to Temp; the swap-*, staging-*
        /// folders and swap-errors.log are expected here.
        /// </summary>
        private string UpdaterTemp => Path.Combine(Temp, "dormeto-updater");

        public UpdTests()
        {
            // The installation: upd.exe with the assemblies it loads, and the old release of the program.
            Directory.CreateDirectory(Path.Combine(Install, "Lingue"));
            Directory.CreateDirectory(Temp);
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // Any file upd.exe needs that matches none of these patterns would be missing from
            // Install.
            foreach (string file in new[] { "upd.*", "ICSharpCode.*", "System.*.dll" }.SelectMany(pattern => Directory.GetFiles(bin, pattern)))
            {
                File.Copy(file, Path.Combine(Install, Path.GetFileName(file)));
            }
            // "old" and "new" are marker contents that the asserts compare.
            File.WriteAllText(Path.Combine(Install, "GM3D.exe"), "old");
            File.WriteAllText(Path.Combine(Install, "Lingue", "it.txt"), "old");
        }

        public void Dispose()
        {
            // Only IOException, such as a file still held open, is swallowed; other exceptions
            // still fail the run.
            try { Directory.Delete(root, true); } catch (IOException) { }
        }

        [Fact]
        public void SwapOnly_WaitsForTheProgramToExit_ThenInstallsTheStagingAndKeepsTheReplacedFiles()
        {
            string staging = Path.Combine(root, "staging");
            Directory.CreateDirectory(Path.Combine(staging, "Lingue"));
            File.WriteAllText(Path.Combine(staging, "GM3D.exe"), "new");
            File.WriteAllText(Path.Combine(staging, "Lingue", "it.txt"), "new");
            File.WriteAllText(Path.Combine(staging, "nuovo.dll"), "new");

            // "sleep 60" gives a live pid, and it is killed only after the asserts that show
            // upd.exe is still waiting.
            using (Process program = Process.Start("sleep", "60")) // the running program that upd.exe replaces
            {
                // Exit code 0 while the program still runs shows that the first upd.exe returns
                // without waiting.
                Assert.Equal(0, RunUpd("--swap-only", "--pid=" + program.Id, "--install=" + Install, "--staging=" + staging, "--previous-version=1.0"));
                // upd.exe has relaunched itself from the temp folder, and that copy waits for the program.
                Assert.Single(Directory.GetDirectories(UpdaterTemp, "swap-*"));
                // If the copy did not wait for the pid, GM3D.exe would likely already read "new"
                // after this pause.
                Thread.Sleep(2000);
                Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "GM3D.exe")));
                program.Kill();
                program.WaitForExit();
            }

            // The staging folder disappearing marks the end of the swap.
            WaitUntil(() => !Directory.Exists(staging));
            Assert.Equal("new", File.ReadAllText(Path.Combine(Install, "GM3D.exe")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(Install, "Lingue", "it.txt")));
            Assert.Equal("new", File.ReadAllText(Path.Combine(Install, "nuovo.dll")));
            // --previous-version=1.0 moves each replaced file into Install/1.0, while nuovo.dll
            // replaced nothing and so gets no backup there.
            Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "1.0", "GM3D.exe")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "1.0", "Lingue", "it.txt")));
            Assert.False(File.Exists(Path.Combine(Install, "1.0", "nuovo.dll")));
            Assert.True(File.Exists(Path.Combine(Install, "upd.exe")));
        }

        [Fact]
        public void SwapOnly_WithoutStaging_LogsTheErrorAndExitsWithCode2()
        {
            // Without --staging, the test expects exit code 2, the message in swap-errors.log and
            // an untouched installation.
            Assert.Equal(2, RunUpd("--swap-only", "--pid=1", "--install=" + Install));

            Assert.Contains("Missing required argument: --staging", File.ReadAllText(Path.Combine(UpdaterTemp, "swap-errors.log")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "GM3D.exe")));
        }

        [Fact]
        public void Window_UnzipsTheDownloadedReleaseAndHandsItToTheSwap()
        {
            string zip = Path.Combine(root, "release.zip");
            using (var stream = new ZipOutputStream(File.Create(zip)))
            {
                foreach (string entry in new[] { "GM3D.exe", "Lingue/it.txt" })
                {
                    stream.PutNextEntry(new ZipEntry(entry));
                    // Each entry holds "new " plus its own name, for example "new Lingue/it.txt",
                    // so a file that lands in the wrong place fails the check.
                    byte[] data = Encoding.ASCII.GetBytes("new " + entry);
                    stream.Write(data, 0, data.Length);
                }
            }
            int exitedProgram;
            // "true" exits at once, so the pid passed on belongs to a process that has already
            // ended.
            using (Process program = Process.Start("true"))
            {
                program.WaitForExit();
                exitedProgram = program.Id;
            }

            // The zip path is passed as the first argument, with no --staging. The test expects
            // upd.exe to unpack it into a staging-* folder under UpdaterTemp and to remove that
            // folder when the swap ends.
            Assert.Equal(0, RunUpd(zip, "--pid=" + exitedProgram, "--install=" + Install, "--previous-version=1.0"));

            WaitUntil(() => Directory.GetDirectories(UpdaterTemp, "staging-*").Length == 0);
            Assert.Equal("new GM3D.exe", File.ReadAllText(Path.Combine(Install, "GM3D.exe")));
            Assert.Equal("new Lingue/it.txt", File.ReadAllText(Path.Combine(Install, "Lingue", "it.txt")));
            Assert.Equal("old", File.ReadAllText(Path.Combine(Install, "1.0", "Lingue", "it.txt")));
        }

        private int RunUpd(params string[] args)
        {
            var start = new ProcessStartInfo(Path.Combine(Install, "upd.exe"), string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                // EnvironmentVariables only apply to the child process when UseShellExecute is
                // false.
                UseShellExecute = false
            };
            // .NET's Path.GetTempPath reads TMPDIR on Unix and TMP or TEMP on Windows, so setting
            // all three redirects upd.exe's temp folder on either platform.
            foreach (string name in new[] { "TMPDIR", "TMP", "TEMP" })
            {
                start.EnvironmentVariables[name] = Temp;
            }
            using (Process upd = Process.Start(start))
            {
                // After 60 s the process is killed, and the failure message carries the error log.
                if (!upd.WaitForExit(60000))
                {
                    upd.Kill();
                    Assert.Fail("upd.exe did not end: " + ErrorLog());
                }
                return upd.ExitCode;
            }
        }

        private void WaitUntil(Func<bool> condition)
        {
            // Polls every 100 ms for up to 60000 ms. The condition is checked once more
            // afterwards, so a late success passes and a failure reports the log.
            for (int waited = 0; !condition() && waited < 60000; waited += 100) Thread.Sleep(100);
            Assert.True(condition(), ErrorLog());
        }

        private string ErrorLog()
        {
            string log = Path.Combine(UpdaterTemp, "swap-errors.log");
            return File.Exists(log) ? File.ReadAllText(log) : "no error log";
        }
    }
}
