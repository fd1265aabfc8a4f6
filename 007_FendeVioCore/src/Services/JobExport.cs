/*
 * Wraps a Job with the local export time and the application version as text; FromJson
 * deserializes one with the shared JSON settings, then finishes initialization of each entrance's
 * first door leaf.
 */
using Newtonsoft.Json;
using FendeVio.Models;
using FendeVio.Models.Json;

namespace FendeVio.Core.Services;

public class JobExport {
    public JobExport(Job job, Version applicationVersion) {
        Job = job;
        ExportedAt = DateTime.Now;
        ApplicationVersion = applicationVersion.ToString();
    }

    public DateTime ExportedAt { get; set; }
    public string ApplicationVersion { get; set; }
    public Job Job { get; set; }

    /// <summary>
    ///     This method builds an export object from the specified JSON string.
    /// </summary>
    public static JobExport FromJson(string serializedJobExport) {
        var settings = JsonSettings.CreateJsonSettings();
        var jobExport = JsonConvert.DeserializeObject<JobExport>(serializedJobExport, settings)!;

        // EndInit runs only after the whole object graph has been deserialized; entrances without
        // a DoorLeaf1 are skipped.
        foreach (var entrance in jobExport.Job.Entrances) entrance.DoorLeaf1?.EndInit();

        return jobExport;
    }
}
