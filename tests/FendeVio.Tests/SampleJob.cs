/*
 * Test support for the FendeVio processing tests. Load reads the sample job backup that sits
 * beside the test binaries. CreatePipeline wires the engine, cut list generator and optimizer onto
 * one EventAggregator and one ErrorListService. Process and PartLists then run a job through that
 * wiring. The ErrorListService is returned beside the pipeline so a test can read the errors a run
 * reported.
 */
using FendeVio.Core;
using FendeVio.Core.Metadata;
using FendeVioExample;
using FendeVio.Core.Processing;
using FendeVio.Core.Services;
using FendeVio.Models;
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;

namespace FendeVio.Tests;

/// <summary>The example's job backup (one elevation, 120 x 96, three panels, a horizontal at 30) and the engine as the program joins it.</summary>
internal static class SampleJob
{
    public static Job Load() => JobExport.FromJson(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SampleJob.json"))).Job;

    /// <summary>
    /// Each call builds a fresh aggregator and error list, so errors from one pipeline never appear
    /// in another's list.
    /// </summary>
    public static (JobProcessingPipeline Pipeline, ErrorListService Errors) CreatePipeline()
    {
        var events = new EventAggregator();
        var errors = new ErrorListService(events);
        var engine = new JobProcessingEngine(events, errors, new CutListGenerator(errors), new OptimizerService(errors, events),
            new ErrorLogger(NullLogger.Instance), NullLogger<JobProcessingEngine>.Instance);
        return (new JobProcessingPipeline(engine, errors, NullLogger<JobProcessingPipeline>.Instance), errors);
    }

    /// <summary>The cut list and the misc parts that the generator makes from the metadata of the job's first elevation.</summary>
    public static (List<CutListItem> Cuts, List<MiscPartListItem> MiscParts) PartLists(Job job, ElevationMetadata metadata, ErrorListService errors = null)
    {
        // Without an error list, this builds a whole pipeline only to borrow its list.
        // ToDictionary throws if two parts share a part number. The third list the generator
        // returns is discarded.
        var (cuts, miscParts, _) = new CutListGenerator(errors ?? CreatePipeline().Errors).CreateElevationPartListsFromMetadata(job, job.Parts.ToDictionary(p => p.PartNumber), metadata, job.Elevations[0]);
        return (cuts, miscParts);
    }

    public static JobDataCache Process(Job job, JobProcessingPipeline pipeline, IProgress<JobProcessingStageProgress> progress = null)
    {
        var cache = new JobDataCache(job);
        // Every elevation in the cache is processed, and the call blocks until the pipeline
        // finishes.
        var result = pipeline.ProcessAsync(new JobProcessingRequest(job, cache, cache.Elevations.Values.ToList()) { Progress = progress }).GetAwaiter().GetResult();
        // A failure comes back inside the result rather than thrown, so it is rethrown here to
        // fail the calling test.
        if (result.Exception != null) throw result.Exception;
        return cache;
    }
}

internal sealed class ListProgress : IProgress<JobProcessingStageProgress>
{
    public List<int> Stages { get; } = new();
    /// <summary>
    /// Stage numbers are kept in the order Report is called.
    /// </summary>
    public void Report(JobProcessingStageProgress value) => Stages.Add(value.Stage);
}
