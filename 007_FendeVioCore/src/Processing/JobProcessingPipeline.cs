using Microsoft.Extensions.Logging;
using FendeVio.Models;
using System.Diagnostics;

namespace FendeVio.Core.Processing
{
    /// <summary>
    /// Runs the stages in ascending stage-number order, starting at the requested stage, so every
    /// later stage reuses the results of the earlier ones.
    /// </summary>
    public class JobProcessingPipeline : IJobProcessingPipeline
    {
        // Pipeline stage target constants
        // See <see cref="IJobProcessingPipeline.ProcessAsync(JobProcessingRequest)"/> for more information.
        public const int PIPELINE_STAGE_METADATA = 10;
        /// <summary>
        /// The gaps between stage numbers leave room for new stages; glass cuts and operable
        /// windows sit at 25 and 26 so they run after cut lists and before optimization.
        /// </summary>
        public const int PIPELINE_STAGE_CUTLIST_GENERATION = 20;
        public const int PIPELINE_STAGE_GLASSLIST_GENERATION = 25;
        public const int PIPELINE_STAGE_OPERABLEWINDOWLIST_GENERATION = 26;
        public const int PIPELINE_STAGE_OPTIMIZATION = 30;
        public const int PIPELINE_STAGE_LABOR = 40;
        public const int PIPELINE_STAGE_MARKUP = 50;

        private readonly IJobProcessingEngine _jobProcessingEngine;
        private readonly IErrorListService _errorListService;
        private readonly ILogger<JobProcessingPipeline> _logger;
        /// <summary>
        /// Optional; without it the markup stage is skipped.
        /// </summary>
        private readonly IMarkupSnapshotService? _markupSnapshotService;

        public JobProcessingPipeline(IJobProcessingEngine jobProcessingEngine, IErrorListService errorListService, ILogger<JobProcessingPipeline> logger,
                            IMarkupSnapshotService? markupSnapshotService = null)
        {
            _jobProcessingEngine = jobProcessingEngine;
            _errorListService = errorListService;
            _logger = logger;
            _markupSnapshotService = markupSnapshotService;
        }

        /// <summary>
        /// Never throws; any failure is stored in the result, and the stage timings gathered so far
        /// are still reported.
        /// </summary>
        public async Task<JobProcessingResult> ProcessAsync(JobProcessingRequest request)
        {
            JobProcessingResult result = new JobProcessingResult();
            var timer = new ProcessingPipelineStopwatch();

            try
            {
                Job job = request.Job;
                JobDataCache jobDataCache = request.JobDataCache;
                int startAtStage = request.StartAtStage;
                // Turns a request like "after cut lists" (20) into a start of 21, which skips
                // straight to glass cuts (25). This only works because no stage uses number 21.
                if (request.BeginAfterStage)
                    startAtStage++;

                // Only values above markup (50) are rejected; anything at or below 10 runs every
                // stage.
                if (startAtStage > PIPELINE_STAGE_MARKUP) throw new ArgumentException($"Invalid target stage for processing elevations. A value of '{startAtStage}' was specified but the max is '{PIPELINE_STAGE_MARKUP}'", nameof(request));

                // The caches are copied to a list once so each stage sees the same set, in the
                // same order, even if the request's sequence is lazy.
                var elevationCaches = request.ElevationCaches.ToList();

                result.ElevationCount = elevationCaches.Count();

                // Stage - Elevation Meta Data
                if (startAtStage <= PIPELINE_STAGE_METADATA)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_METADATA, "Metadata"));

                    // Clear any stale data from the target caches.
                    // When we might be about to do all the processing, clear all the calculated data of the caches.
                    // Otherwise, we're are in a state where we'll be recalculating for all the elevations anyway so
                    // we can clear all of them regardless of whether they match the target elevation IDs.
                    elevationCaches.ForEach(c => c.ClearMetadata());

                    // The metadata stage is the only asynchronous one; the later stages run
                    // synchronously on the calling thread.
                    result.MetadataResults = await timer.TimeAsync("Metadata", () => GenerateMetadataForElevations(job, elevationCaches));

                    // Metadata generation publishes an event only one time after each metadata cache for each
                    // elevation in the job has been generated in the GenerateElevationMetadata invocation above.
                    if (request.OnMetadataGenerated != null)
                        request.OnMetadataGenerated(result.MetadataResults);
                }

                // Stage - Cut Lists
                if (startAtStage <= PIPELINE_STAGE_CUTLIST_GENERATION)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_CUTLIST_GENERATION, "CutList"));

                    // Clear any stale data from the target caches.
                    // When we might be about to do all the processing, clear all the calculated data of the caches.
                    // Otherwise, we're are in a state where we'll be recalculating for all the elevations anyway so
                    // we can clear all of them regardless of whether they match the target elevation IDs.
                    // If this stage is requested, we're probably about to do a full redo, but there's no harm in clearing
                    // them to make sure all relevant caches are clear.
                    elevationCaches.ForEach(c => c.ClearCutsAndMiscParts());

                    timer.Time("CutList", () =>
                    {
                        result.PartListResults = _jobProcessingEngine.UpdateCutListsForMultipleElevations(elevationCaches, jobDataCache);
                    });

                    if (request.OnCutListsGenerated != null)
                        request.OnCutListsGenerated.Invoke(elevationCaches);
                }

                // Stage - Glass Cut Lists
                if (startAtStage <= PIPELINE_STAGE_GLASSLIST_GENERATION)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_GLASSLIST_GENERATION, "GlassCuts"));

                    // Clear any stale data from the target caches.
                    // When we might be about to do all the processing, clear all the calculated data of the caches.
                    // Otherwise, we're are in a state where we'll be recalculating for all the elevations anyway so
                    // we can clear all of them regardless of whether they match the target elevation IDs.
                    // If this stage is requested, we're probably about to do a full redo, but there's no harm in clearing
                    // them to make sure all relevant caches are clear.
                    elevationCaches.ForEach(c => c.ClearGlassCuts());

                    timer.Time("GlassCuts", () =>
                    {
                        result.GlassCutsResults = _jobProcessingEngine.GenerateGlassCutsForElevations(elevationCaches, jobDataCache);

                        foreach (var cache in elevationCaches)
                        {
                            // Asks for a redraw only when glass cuts were the first stage run;
                            // after a full run, earlier stages have already redrawn the
                            // elevations.
                            var redraw = startAtStage > PIPELINE_STAGE_CUTLIST_GENERATION;
                            request.OnElevationGlassUpdated?.Invoke(cache.ElevationId, redraw);
                        }
                    });
                }

                // Stage - Operable Window List
                if (startAtStage <= PIPELINE_STAGE_OPERABLEWINDOWLIST_GENERATION)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_OPERABLEWINDOWLIST_GENERATION, "OperableWindows"));

                    // Clear any stale data from the target caches.
                    // When we might be about to do all the processing, clear all the calculated data of the caches.
                    // Otherwise, we're are in a state where we'll be recalculating for all the elevations anyway so
                    // we can clear all of them regardless of whether they match the target elevation IDs.
                    // If this stage is requested, we're probably about to do a full redo, but there's no harm in clearing
                    // them to make sure all relevant caches are clear.
                    elevationCaches.ForEach(c => c.ClearOperableWindows());

                    timer.Time("OperableWindows", () =>
                    {
                        result.OperableWindowResults = _jobProcessingEngine.GenerateOperableWindowsForElevations(elevationCaches, jobDataCache);
                    });
                }

                // Stage - Optimization
                if (startAtStage <= PIPELINE_STAGE_OPTIMIZATION)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_OPTIMIZATION, "Optimization"));
                    timer.Time("Optimization", () =>
                    {
                        // Optimization need the same caches we already have... no changes needed right here.
                        _jobProcessingEngine.OptimizeAll(jobDataCache);
                    });
                }

                // Stage - Labor
                if (startAtStage <= PIPELINE_STAGE_LABOR)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_LABOR, "Labor"));
                    timer.Time("Labor", () =>
                    {
                        // Labor needs the same caches we already have... no changes needed right here.
                        _jobProcessingEngine.UpdateElevationLaborSummaries(elevationCaches, job.LaborConfiguration, job.Vendor.IsMetric, job.LaborRulesets, job.FramingSystems);
                        request.OnLaborSummariesUpdated?.Invoke();
                    });
                }

                // Unlike the other stages, a markup failure is logged and swallowed, so the
                // elevations are still marked clean.
                if (startAtStage <= PIPELINE_STAGE_MARKUP && _markupSnapshotService != null)
                {
                    request.Progress?.Report(new JobProcessingStageProgress(PIPELINE_STAGE_MARKUP, "Markup"));
                    var snapshot = _markupSnapshotService;
                    try
                    {
                        timer.Time("Markup", () => snapshot.ApplySnapshot(job, jobDataCache));
                    }
                    catch (Exception snapEx)
                    {
                        _logger.LogError(snapEx, "Markup snapshot failed.");
                    }
                }

                // All done.
                // These elevation caches are already project state. Reset their dirty states
                // so that we can know when they're updated again - such as when switching
                // elevation views, and the currently selected elevations is current, but it's
                // data became out of date while another elevation was selected.
                foreach (var elevationCache in elevationCaches)
                {
                    // Reached only when every stage succeeded; if any stage throws, the elevations
                    // stay dirty so they are processed again.
                    elevationCache.Model.IsDirty = false;
                }
            }
            catch (Exception ex)
            {
                result.Exception = ex;
            }

            // Reported even after a failure, so the timings show the stages that completed before
            // the error.
            result.StageReport = timer.Report();
            return result;
        }

        /// <summary>
        /// An elevation with zero quantity, zero panels or zero size is never processed or drawn.
        /// </summary>
        public static bool CanDrawElevation(Elevation elevation)
        {
            return elevation.Quantity > 0 && elevation.NumberOfPanels > 0 && elevation.OriginalWidth > 0 && elevation.OriginalHeight > 0;
        }

        /// <summary>
        /// Returns one result per cache, in the same order as the input list, whether the elevation
        /// was attempted or not.
        /// </summary>
        private async Task<ElevationMetadataGenerationResult[]> GenerateMetadataForElevations(Job job, IList<ElevationDataCache> elevationDataCaches)
        {
            // Build one snapshot of all job-level data required by ElevationMetadataGenerator and share it
            // across every per-elevation generation task.  The snapshot is read-only, so all parallel tasks
            // can safely reference it concurrently without any locking.
            // The snapshot is only created when at least one elevation can be drawn.
            MetadataJobSnapshot? sharedJobSnapshot = null;
            // The snapshot is built only if at least one elevation can be drawn; otherwise it
            // stays null, and no generation task that could use it is ever started.
            if (elevationDataCaches.Any(e => CanDrawElevation(e.Model)))
            {
                var snapshotStopwatch = Stopwatch.StartNew();
                // Building the snapshot runs on the thread pool, so a large job does not block the
                // caller while it is built.
                sharedJobSnapshot = await Task.Run(() => MetadataJobSnapshot.CreateFrom(job));
                _logger.LogInformation("Created shared job snapshot for metadata generation in {ElapsedMs} ms.", snapshotStopwatch.ElapsedMilliseconds);
            }

            var tasks = new Task[elevationDataCaches.Count];

            for (int i = 0; i < elevationDataCaches.Count; i++)
            {
                var elevationDataCache = elevationDataCaches[i];

                // Old errors are cleared even for elevations that are skipped, so none are left
                // over from a previous run.
                _errorListService.ClearErrorsForElevation(elevationDataCache.ElevationId);

                if (!CanDrawElevation(elevationDataCache.Model))
                {
                    // Skipped elevations get a task that has already completed, so results still
                    // line up with the caches by position.
                    tasks[i] = Task.CompletedTask;
                    continue;
                }

                // May be null when no framing system matches the elevation's frame id.
                FramingSystem frameSystem = job.FramingSystems.FirstOrDefault(fs => fs.Id == elevationDataCache.Model.FrameId);

                tasks[i] = _jobProcessingEngine.GenerateElevationMetadata(elevationDataCache, frameSystem, sharedJobSnapshot);
            }

            var whenAllTask = Task.WhenAll(tasks);

            // Errors from individual elevations are swallowed here and read from each task below,
            // so one failure does not hide the results of the other elevations.
            try
            {
                await whenAllTask;
            }
            catch (Exception)
            {
            }

            var results = new ElevationMetadataGenerationResult[tasks.Length];
            for (int i = 0; i < tasks.Length; i++)
            {
                var t = tasks[i];
                var elevationDataCache = elevationDataCaches[i];
                // Uses the same check as the scheduling loop above to tell skipped elevations
                // apart from failed ones.
                var wasAttempted = CanDrawElevation(elevationDataCache.Model);

                results[i] = new ElevationMetadataGenerationResult(
                    elevationDataCache.ElevationId,
                    elevationDataCache.Metadata,
                    t.Exception,
                    wasAttempted
                    );
            }

            return results;
        }
    }
}
