/*
 * Fills a ReportInfo with the UTC time, an operating-system value, names from ParentProcessLookup
 * when PlatformCheck passes (an empty array otherwise), parsed arguments, a variable table and a
 * license status, which is applied last. The license lookup and GetSafeInfo both turn any
 * exception into a fallback value instead of throwing, so neither stops a report from being built.
 */
using System;
using System.Collections.Generic;
using devDept;

internal static class DiagnosticsCollector
{
    public static ReportInfo CreateReport(string[] args)
    {
        ReportInfo snapshot = new ReportInfo();
        snapshot.Timestamp = System.DateTime.UtcNow;
        snapshot.OperatingSystem = EnvironmentInfo.qww();
        snapshot.ParentProcesses = PlatformCheck.quq()
            ? ParentProcessLookup.GetAncestorNames()
            : System.Array.Empty<string>();
        snapshot.Arguments = ParseArguments(args);
        snapshot.Variables = VariableTable.gfc();
        ApplyLicenseStatus(snapshot);
        return snapshot;
    }

    public static System.Collections.Generic.Dictionary<string, string> ParseArguments(
        System.Collections.Generic.IReadOnlyList<string> args)
    {
        System.Collections.Generic.Dictionary<string, string> arguments = new System.Collections.Generic.Dictionary<string, string>(
            System.StringComparer.OrdinalIgnoreCase);
        if (args == null)
        {
            return arguments;
        }

        for (int index = 0; index < args.Count; index++)
        {
            string item = args[index];
            // Items that are null, empty or lack the table prefix are skipped; the key is then
            // read from the third character, so the prefix is taken as two characters long.
            if (string.IsNullOrEmpty(item) || !item.StartsWith(StringTable.GetString(-1373368256), System.StringComparison.Ordinal))
            {
                continue;
            }

            int eqIndex = item.IndexOf('=');
            if (eqIndex < 0)
            {
                continue;
            }

            // With a two-character prefix, a body of 'Mode = fast' gives key Mode and value fast;
            // an '=' right after the prefix gives an empty key, which is skipped.
            string key = item.Substring(2, eqIndex - 2).Trim();
            if (key.Length == 0)
            {
                continue;
            }

            string value = item.Substring(eqIndex + 1).Trim();
            // Keys compare case-insensitively, so a later 'mode' overwrites an earlier 'Mode'.
            arguments[key] = value;
        }

        return arguments;
    }

    public static string GetSafeInfo()
    {
        try
        {
            return SessionInfo.qdz();
        }
        catch (System.Exception)
        {
            return string.Empty;
        }
    }

    private static void ApplyLicenseStatus(ReportInfo report)
    {
        try
        {
            bool valid = LicenseManager.ajbt();
            report.LicenseStatus = valid
                ? StringTable.GetString(-1373368277)
                : StringTable.GetString(-1373368263);
        }
        catch (System.Exception)
        {
            // Any exception from the license check yields a third status string rather than
            // propagating.
            report.LicenseStatus = StringTable.GetString(-1373368289);
        }
    }
}
