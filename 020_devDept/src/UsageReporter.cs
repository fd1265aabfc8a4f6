/*
 * Keeps a usage state file in the cache directory and, when that state says a send is due, posts a
 * JSON usage report to a configured server. Run turns a missing local application data folder or
 * any exception into a warning trace. Collect updates and rewrites the state while holding the
 * file open, and Send returns the server's reply or null.
 */
using System;

internal static class UsageReporter
{
    /// <summary>
    /// Used both as the client timeout and for the cancellation token.
    /// </summary>
    static readonly System.TimeSpan RequestTimeout = System.TimeSpan.FromSeconds(2);

    public static void Run(string[] args)
    {
        try
        {
            if (string.IsNullOrEmpty(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData)))
            {
                devDept.LicenseManager.Trace(StringTable.GetString(-1373368303), System.Diagnostics.TraceLevel.Warning, null, false, System.Array.Empty<object>());
                return;
            }

            var folder = CachePaths.CacheDirectory;
            Collect(folder, UsageSettings.Load(folder), DateTime.UtcNow, args);
        }
        catch (Exception e) { devDept.LicenseManager.Trace(StringTable.GetString(-1373367842), System.Diagnostics.TraceLevel.Warning, e, false, System.Array.Empty<object>()); }
    }

    static void Collect(string folder, UsageSettings settings, DateTime now, string[] args)
    {
        string str = System.IO.Path.Combine(folder, StringTable.GetString(-1373367870));
        System.IO.Directory.CreateDirectory(folder);
        // FileShare.None locks the state file for the whole read-update-write, so a concurrent
        // open throws and Run logs it.
        using (var fs = new System.IO.FileStream(str, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None))
        {
            var status = UsageState.Read(fs);
            // Returning here also skips the write and the hidden attribute.
            if (status.IsUpToDate(now)) return;
            status.LastCollectedUtc = now;
            if (settings.Enabled) status.Reports.Add(DiagnosticsCollector.CreateReport(args));
            status.ApplyLimit(settings.GetReportLimit());
            if (status.ShouldSend(settings, now))
            {
                // A send goes out even with reporting disabled, carrying only the schema version
                // and session value.
                var report = new UsageReport { SchemaVersion = 1, SessionId = DiagnosticsCollector.GetSafeInfo() };
                if (settings.Enabled) report.Reports = status.Reports;
                string response = Send(System.Text.Json.JsonSerializer.Serialize(report));
                status.LastSendAttemptUtc = now;
                // Only a reply clears the stored reports and saves the settings parsed from it.
                // The attempt time is recorded either way, so failed reports wait for the next
                // send.
                if (response != null) { status.Reports.Clear(); UsageSettings.Parse(response).Save(folder); }
            }
            status.Write(fs);
        }
        System.IO.File.SetAttributes(str, System.IO.File.GetAttributes(str) | System.IO.FileAttributes.Hidden);
    }

    static string Send(string json)
    {
        try
        {
            using (var client = new System.Net.Http.HttpClient { BaseAddress = UsageSettings.ServerAddress, Timeout = RequestTimeout })
            using (var content = new System.Net.Http.StringContent(json, System.Text.Encoding.UTF8, StringTable.GetString(-1373367895)))
            {
                using (var tcs = new System.Threading.CancellationTokenSource(RequestTimeout))
                {
                    client.DefaultRequestHeaders.Add(StringTable.GetString(-1373367920), StringTable.GetString(-1373367940));
                    var response = client.PostAsync(StringTable.GetString(-1373367977), content, tcs.Token).ConfigureAwait(false).GetAwaiter().GetResult();
                    // A non-success status is logged with its code and reason and yields null, the
                    // same as an exception.
                    if (!response.IsSuccessStatusCode)
                    {
                        devDept.LicenseManager.Trace(TextFormat.Format(StringTable.GetString(-1373368028), new object[] { StringTable.GetString(-1373367558), System.Environment.NewLine, response.StatusCode, response.ReasonPhrase }),
                                                                    System.Diagnostics.TraceLevel.Warning, null, false, System.Array.Empty<object>());
                        return null;
                    }
                    return response.Content.ReadAsStringAsync().ConfigureAwait(false).GetAwaiter().GetResult();
                }
            }
        }
        catch (Exception e) { devDept.LicenseManager.Trace(StringTable.GetString(-1373367598), System.Diagnostics.TraceLevel.Warning, e, false, System.Array.Empty<object>()); }
        return null;
    }
}
