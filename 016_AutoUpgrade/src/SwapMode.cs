/*
 * Installs a staged release over an installation in two process hops. Run parses and checks the
 * --pid, --install and --staging arguments. If the executable is not already under the temp root,
 * it copies itself into a fresh session folder there, starts that copy with the same arguments and
 * returns. The copy prunes dead sessions, waits for the given process to exit, hands the folders
 * to Swapper.Swap and may start a restart target.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dormeto.Updater;

namespace AutoUpgrade;

/// <summary>
/// Swap-only mode of upd.exe: replaces the installation with a staged release.
/// Runs from a temp directory so the binary being replaced is not self-locked.
/// </summary>
internal static class SwapMode
{
    private const string TempSubdir = "dormeto-updater";
    private const int WaitTimeoutMs = 60_000;

    public static void Run(string[] args)
    {
        var parsed = ParseArgs(args);
        Require(parsed, "pid");
        Require(parsed, "install");
        Require(parsed, "staging");

        string selfPath = System.Reflection.Assembly.GetEntryAssembly().Location;
        string tempRoot = Path.Combine(Path.GetTempPath(), TempSubdir);

        // The relaunched copy lives under tempRoot, so in that process this test passes and
        // control falls through to the actual swap.
        if (!IsRunningFromTemp(selfPath, tempRoot))
        {
            RelaunchFromTemp(selfPath, args, tempRoot);
            return; // Parent exits.
        }

        PruneStaleSessions(tempRoot);

        // A non-numeric pid throws here; the exception reaches Main, which logs it and exits with
        // code 2.
        int pid = int.Parse(parsed["pid"]);
        // Returns after the process exits or after 60 seconds, whichever comes first; the swap
        // proceeds in both cases.
        WaitForExit(pid, WaitTimeoutMs);

        string installDir = parsed["install"];
        string stagingDir = parsed["staging"];
        // Without --previous-version, the label becomes the current UTC time in yyyyMMdd-HHmmss
        // form.
        string previousVersion = parsed.ContainsKey("previous-version")
            ? parsed["previous-version"]
            : DateTime.UtcNow.ToString("yyyyMMdd-HHmmss");

        Swapper.Swap(installDir, stagingDir, previousVersion);

        if (parsed.ContainsKey("restart"))
        {
            string restart = parsed["restart"];
            // A bare --restart parses to the value "true", which is not an existing file, so
            // nothing is started.
            if (File.Exists(restart))
            {
                Process.Start(new ProcessStartInfo(restart)
                {
                    UseShellExecute = true,
                    WorkingDirectory = installDir
                });
            }
        }
    }

    public static void LogError(Exception ex)
    {
        // Every failure here is swallowed, so the caller still reaches Environment.Exit(2) even
        // when the log cannot be written.
        try
        {
            string logDir = Path.Combine(Path.GetTempPath(), TempSubdir);
            string logPath = Path.Combine(logDir, "swap-errors.log");
            Directory.CreateDirectory(Path.GetDirectoryName(logPath)!);

            string body = $@"{DateTime.UtcNow:yyyy-MM-dd HH:mm:ss}Z PID={Process.GetCurrentProcess().Id} {ex.GetType().Name}: {ex.Message}{Environment.NewLine}{ex.StackTrace}{Environment.NewLine}{Environment.NewLine}";
            File.AppendAllText(logPath, body);
        }
        catch {}
    }

    private static bool IsRunningFromTemp(string currentExe, string tempRoot)
        => currentExe.StartsWith(tempRoot, StringComparison.OrdinalIgnoreCase);

    private static void RelaunchFromTemp(string currentExe, string[] originalArgs, string tempRoot)
    {
        string installDir = Path.GetDirectoryName(currentExe)!;
        // The name has the form swap-<pid>-<ticks>; PruneStaleSessions reads the pid back from the
        // second dash-separated part.
        string sessionDir = Path.Combine(tempRoot, $"swap-{Process.GetCurrentProcess().Id}-{DateTime.UtcNow.Ticks}");
        Directory.CreateDirectory(sessionDir);

        // Copy self + sibling assemblies (so we can load the implementation even after the install is rewritten).
        foreach (string file in Directory.EnumerateFiles(installDir))
        {
            string name = Path.GetFileName(file);
            if (name.StartsWith("upd.", StringComparison.OrdinalIgnoreCase)
                || name.Equals("upd.exe", StringComparison.OrdinalIgnoreCase)
                || (name.StartsWith("Dormeto.Updater.", StringComparison.OrdinalIgnoreCase) && name.EndsWith(".dll", StringComparison.OrdinalIgnoreCase)))
            {
                File.Copy(file, Path.Combine(sessionDir, name), overwrite: true);
            }
        }

        string tempCopy = Path.Combine(sessionDir, Path.GetFileName(currentExe));
        var psi = new ProcessStartInfo(tempCopy)
        {
            UseShellExecute = false,
            WorkingDirectory = sessionDir,
            CreateNoWindow = true
        };
        // Each argument is quoted, and a trailing backslash is doubled so it does not escape the
        // closing quote: C:\app\ becomes "C:\app\\". The --swap-only flag is put back in front
        // because Main stripped it before calling Run.
        psi.Arguments = string.Join(" ", new[] { "--swap-only" }.Concat(originalArgs).Select(a => "\"" + a + (a.EndsWith("\\") ? "\\" : "") + "\""));
        Process.Start(psi);
    }

    private static void WaitForExit(int pid, int timeoutMs)
    {
        try
        {
            var process = Process.GetProcessById(pid);
            if (!process.HasExited)
            {
                // Polled: under Mono, WaitForExit returns at once for a process that this one did not start.
                for (int waited = 0; !process.HasExited && waited < timeoutMs; waited += 100) System.Threading.Thread.Sleep(100);
            }
        }
        catch (ArgumentException)
        {
            // Process already gone — fine.
        }
    }

    private static void PruneStaleSessions(string tempRoot)
    {
        string currentDir = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location)!;
        try
        {
            foreach (var dir in Directory.EnumerateDirectories(tempRoot, "swap-*"))
            {
                // The session folder this process runs from is skipped: its name carries the
                // parent's pid, which may already have exited, so it would otherwise be deleted.
                if (string.Equals(Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar),
                                  Path.GetFullPath(currentDir).TrimEnd(Path.DirectorySeparatorChar),
                                  StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                string[] parts = Path.GetFileName(dir).Split('-');
                if (parts.Length >= 3 && int.TryParse(parts[1], out int pid))
                {
                    bool alive = false;
                    // GetProcessById throws when no process has that id, leaving alive false;
                    // deletion failures are ignored.
                    try { Process.GetProcessById(pid); alive = true; } catch {}
                    if (!alive)
                    {
                        try { Directory.Delete(dir, recursive: true); } catch {}
                    }
                }
            }
        }
        catch {}
    }

    /// <summary>
    /// Only arguments starting with -- count. For example, --pid=42 yields pid -&gt; 42. A value
    /// keeps any later '=' signs, keys ignore case, and a repeated key keeps its last value.
    /// </summary>
    private static Dictionary<string, string> ParseArgs(string[] args)
    {
        var result = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        foreach (var arg in args)
        {
            if (!arg.StartsWith("--")) continue;
            string body = arg.Substring(2);
            int eq = body.IndexOf('=');
            if (eq < 0)
            {
                result[body] = "true";
            }
            else
            {
                result[body.Substring(0, eq)] = body.Substring(eq + 1);
            }
        }
        return result;
    }

    private static void Require(Dictionary<string, string> parsed, string key)
    {
        if (!parsed.ContainsKey(key))
        {
            throw new ArgumentException($"Missing required argument: --{key}");
        }
    }
}
