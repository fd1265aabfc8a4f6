/*
 * Turns per-elevation geometry metadata into cut lists, glass cuts, operable-window items and
 * labor summaries, and runs the stock optimizer over the resulting cuts, storing the results on
 * the job and elevation caches it is given. GenerateElevationMetadata produces the
 * ElevationDataCache.Metadata that the other generators read; it cancels an older run for the same
 * elevation and caps concurrent runs through a static semaphore. Cut lists and glass cuts lay the
 * job model's user modifications over the generated items, and glass cuts get their products only
 * in a job-wide pass after generation. Labor summaries read the metadata, the unexpanded cut list
 * and the product-assigned glass cuts, so those steps have to run first. The three batch
 * generators catch each elevation's exception into its result slot, so one failing elevation does
 * not stop the others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using devDept.Eyeshot.Entities;
using Microsoft.Extensions.Logging;
using MongoDB.Bson;
using Newtonsoft.Json;
using Prism.Events;
using FendeVio.Core.Infrastructure;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using gp = devDept.Geometry.Point3D;

#nullable disable
namespace FendeVio.Core.Processing
{
  /// <summary>
  /// This class will contain methods that are responsible for updating stock list and processing of the models.
  /// </summary>
  public class JobProcessingEngine : IJobProcessingEngine
  {
    public const double Tolerance = 1E-05;
    private readonly IEventAggregator _eventAggregator;
    private readonly IErrorListService _errorListService;
    private readonly ICutListGenerator _cutListGenerator;
    /// <summary>
    /// Shared optimizer service; it receives the job's SawBladeThickness right before each optimize
    /// call.
    /// </summary>
    private readonly IOptimizerService _optimizerService;
    /// <summary>
    /// Handed to every ElevationMetadataGenerator, and used to send client events for
    /// LITE_REGIONS_FALLBACK metadata errors.
    /// </summary>
    private readonly IErrorLogger? _errorLogger;
    private readonly ILogger<JobProcessingEngine>? _logger;

    
    
    /// <summary>
    /// Maps an elevation id to the cancellation source of the newest metadata request for it, so a
    /// later request can cancel an older one and each request can tell whether it is still the
    /// newest.
    /// </summary>
    private Dictionary<string, CancellationTokenSource> CurrentTasks { get; }= new();

    private const int MINUTES_TO_GLAZE_ONE_LITE = 20; // 0.33 hours = 20 minutes
    private const int MAX_LB_PER_GLAZIER = 50;

    private const double LB_PER_EIGTH_CUBIC_FOOT_OF_GLASS =
      1.635; // see lb/8ft³ in Job.Customization/Labor/Laborer spreadsheet
    private const double KG_PER_CUBIC_METER_OF_GLASS =
      2500; // 1 m³ = 1000 L = 1000 kg (water density) x 2.5 (SG glass)

    public JobProcessingEngine(IEventAggregator eventAggregator, IErrorListService errorListService,
      ICutListGenerator cutListGenerator, IOptimizerService optimizerService,
      IErrorLogger? errorLogger, ILogger<JobProcessingEngine>? logger = null)
    {
      _eventAggregator = eventAggregator;
      _errorListService = errorListService;
      _cutListGenerator = cutListGenerator;
      _optimizerService = optimizerService;
      _errorLogger = errorLogger;
      _logger = logger;
    }

    /// <summary>
    /// Updates the cut lists for multiple elevations at once
    /// </summary>
    /// <param name="elevationDataCaches">The elevation data caches to process</param>
    /// <param name="jobCacheObject">The job cache object</param>
    /// <returns>Array of generation results, one per elevation</returns>
    public PartListGenerationResult[] UpdateCutListsForMultipleElevations(
      IList<ElevationDataCache> elevationDataCaches,
      JobDataCache jobCacheObject)
    {
      // Get all elevation IDs for the event
      var elevationIds = elevationDataCaches.Select(cache => cache.Model.Id);
      
      // Publish the event with all elevation IDs
      _eventAggregator.GetEvent<CutListUpdatingEvent>().Publish(new CutListUpdatingEventArgs(jobCacheObject, elevationIds, null));
      
      // Parts are keyed by PartNumber for the cut-list generator, and ToDictionary throws if the
      // job holds two parts with the same number. The method works in two passes: the first loop
      // only computes one result per elevation, and the second writes those results into the
      // caches before CutListUpdatedEvent is published.
      var parts = jobCacheObject.Model.Parts.ToDictionary(p => p.PartNumber);
      // Results stay aligned with the input by index, so results[i] always belongs to
      // elevationDataCaches[i] in the second loop.
      var results = new PartListGenerationResult[elevationDataCaches.Count];

      // Pre-group modifications by elevation id once (instead of re-filtering per elevation).
      var modsByElevation = jobCacheObject.Model.CutListModifications
        .GroupBy(cli => cli.ElevationId)
        .ToDictionary(g => g.Key, g => g.ToList());

      // Process each elevation sequentially.
      for (int i = 0; i < elevationDataCaches.Count; i++)
      {
        // This throw sits outside the try, so a null entry aborts the whole batch instead of
        // becoming a failed result.
        var cache = elevationDataCaches[i] ?? throw new InvalidOperationException("Elevation cache in the cut-list batch is null.");
        
        try
        {
          // Without metadata nothing can be generated, so the merged list is built from the user's
          // modifications alone over an empty generated list; the generated cut and misc lists
          // stay empty and the region map is null.
          if (cache.Metadata is null)
          {
            var emptyCutList = new List<CutListItem>();
            if (modsByElevation.TryGetValue(cache.ElevationId, out var modsForEmpty))
              emptyCutList = _cutListGenerator.MergeGeneratedCutsWithUserChangesSync(new List<CutListItem>(), modsForEmpty, cache.Model, jobCacheObject.Model);
            results[i] = new PartListGenerationResult(
              cache.Model.Id,
              new List<CutListItem>(),
              new List<MiscPartListItem>(),
              emptyCutList,
              null);
          }
          else
          {
            var (generatedCutListItems, miscPartListItems, regionMap) = 
              _cutListGenerator.CreateElevationPartListsFromMetadata(
                jobCacheObject.Model,
                parts,
                cache.Metadata,
                cache.Model);

            // When the elevation has no modifications, the generated list itself serves as the
            // merged list, so both result fields then refer to the same list instance.
            var mergedCutList = modsByElevation.TryGetValue(cache.ElevationId, out var modsFor)
              ? _cutListGenerator.MergeGeneratedCutsWithUserChangesSync(generatedCutListItems, modsFor, cache.Model, jobCacheObject.Model)
              : generatedCutListItems;

            results[i] = new PartListGenerationResult(
              cache.Model.Id,
              generatedCutListItems,
              miscPartListItems,
              mergedCutList,
              regionMap);
          }
        }
        catch (Exception ex)
        {
          // Any generation exception is kept in the result instead of propagating, so the
          // remaining elevations are still processed; the second loop then reports it as a
          // CUT-LIST error.
          results[i] = new PartListGenerationResult(
            cache.Model.Id,
            ex);
        }
      }

      // Process results and update caches
      for (int i = 0; i < results.Length; i++)
      {
        // Each slot is filled by one of the branches above, so a null here would mean the first
        // loop skipped an index.
        var result = results[i] ?? throw new InvalidOperationException("Cut list result was not produced for an elevation in the batch.");
        var cache = elevationDataCaches[i] ?? throw new InvalidOperationException("Elevation cache in the cut-list batch is null.");
        string elevationCode = result.ElevationId;
        
        // Update cache with results
        cache.GeneratedCutListItems = result.GeneratedCutListItems.ToList();
        // The cache keeps the generated lists, the region map and the unexpanded merged list side
        // by side. UnexpandedCutList is what the EachCut labor rule and CutListUpdatedEvent read.
        cache.GeneratedMiscPartListItems = result.GeneratedMiscPartListItems.ToList();
        cache.CutListRegionMap = result.RegionMap;
        cache.UnexpandedCutList = result.MergedCutList;

        // The merged list is expanded into one item per piece for CutList, which the optimizer
        // consumes. Example: an item with Quantity 3 becomes three copies with Quantity 1, and an
        // item with Quantity 0 or less adds nothing.
        var expandedList = new List<CutListItem>();
        foreach (var item in result.MergedCutList)
        {
          for (int piece = 0; piece < item.Quantity; piece++)
          {
            var expandedItem = item.DeepCopy();
            expandedItem.Quantity = 1;
            expandedList.Add(expandedItem);
          }
        }
        cache.CutList = expandedList;

        // Record unexpected generation errors
        if (result.Exception != null)
        {
          // Only failed elevations get an error here, keyed by result.ElevationId, which is the
          // cache's Model.Id.
          _errorListService.AddElevationError(
            elevationCode,
            "CUT-LIST",
            ErrorSeverity.Error);
        }
      }

      // Publish all elevation IDs
      _eventAggregator.GetEvent<CutListUpdatedEvent>().Publish(new CutListUpdatedEventArgs(jobCacheObject, elevationDataCaches.SelectMany(c => c.UnexpandedCutList), elevationIds, new List<string>()));

      // Callers get the raw results, including captured exceptions, in input order.
      return results;
    }

    /// <summary>
    /// Copies the generated glass cuts into GlassCuts, then replays the job's glass modifications
    /// for this elevation on those copies, adding, deleting or rewriting cuts. It appends to
    /// GlassCuts without clearing it and expects GenerateGlassCuts to have filled
    /// GeneratedGlassCuts already.
    /// </summary>
    private void ApplyGlassModificationsToElevationGlassCuts(ElevationDataCache elevationDataCache, JobDataCache jobCacheObject)
    {
      // generatedGlassCuts is the elevation's working GlassCuts list, not GeneratedGlassCuts;
      // every change below lands on it.
      var generatedGlassCuts = elevationDataCache.GlassCuts;
      
      // Add generated glass cuts with new instances
      generatedGlassCuts.AddRange(elevationDataCache.GeneratedGlassCuts.Select(c => c.DeepCopy()));

      // Apply modifications to current glass cuts
      var elevationId = elevationDataCache.Model.Id;
      // Deferred query: it is evaluated once by Any and again by the foreach, and each time it
      // filters the job's modifications by elevation id.
      var glassModifications = jobCacheObject.Model.GlassListModifications
        .Where(cli => cli.ElevationId == elevationId);

      if (glassModifications.Any())
      {
        // Indexes the working cuts by Key for modification lookup. Door glass may share a key, and
        // for such duplicates the last cut wins, so only that one can be found by key.
        var glassCutsByKey = new Dictionary<string, GlassCut>();
        
        foreach (var glassCut in generatedGlassCuts)
        {
          if (glassCutsByKey.ContainsKey(glassCut.Key) && !glassCut.IsDoorGlass)
          {
            throw new Exception("Unexpected duplicate glass cut key found while applying glass modifications.");
          }
          glassCutsByKey[glassCut.Key] = glassCut;
        }

        var elevation = elevationDataCache.Model;
        foreach (var mod in glassModifications)
        {
          // Added cuts are built as plain rectangles: the area is Width × Height and the contour a
          // closed five-point path back to the origin. Example: a 30 × 40 addition gets area 1200
          // and corners (0,0), (30,0), (30,40), (0,40).
          if (mod.State == GlassCutState.Added)
          {
            // Create new glass cut
            var glassCut = new GlassCut(
              mod.Id,
              elevation.Code,
              elevation.Id,
              "Not specified",
              mod.ProductId,
              new GlassCutDimension { Width = mod.Width, Height = mod.Height })
            {
              // Quantity is the modification's count times the elevation's Quantity; for example 2
              // × 3 = 6.
              Quantity = mod.Quantity * elevation.Quantity,
              State = GlassCutState.Added
            };
            
            // Set shape properties
            glassCut.GlassShapeArea = mod.Width * mod.Height;
            var contour = new CompositeCurve();
            contour.CurveList.Add(new LinearPath(new[]
            {
              new gp(0, 0),
              new gp(mod.Width, 0),
              new gp(mod.Width, mod.Height),
              new gp(0, mod.Height),
              new gp(0, 0)
            }));
            glassCut.Contour = contour;
            
            // New cuts are not put into glassCutsByKey, so a later Deleted or Modified entry in
            // the same pass cannot reach them by key.
            generatedGlassCuts.Add(glassCut);
          }
          else if (mod.State == GlassCutState.Deleted)
          {
            // Find by key first, then by oldKey
            if (!glassCutsByKey.TryGetValue(mod.Key, out var glassCut))
            {
              // If no cut has the key as its current Key, the first cut whose OldKey equals it is
              // taken. With neither match the deletion is ignored.
              glassCut = glassCutsByKey.Values.FirstOrDefault(c => c.OldKey == mod.Key);
            }
            
            if (glassCut != null)
            {
              generatedGlassCuts.Remove(glassCut);
              // Both the list and the index are updated, so a later modification in this pass
              // cannot find the deleted cut.
              glassCutsByKey.Remove(glassCut.Key);
            }
          }
          else
          {
            // Modified - find by key first, then by oldKey
            if (!glassCutsByKey.TryGetValue(mod.Key, out var glassCut))
            {
              // Same lookup as for deletion, current Key first and then OldKey; an unmatched
              // modification is ignored.
              glassCut = glassCutsByKey.Values.FirstOrDefault(k => k.OldKey == mod.Key);
            }
            
            if (glassCut != null)
            {
              // Update existing glass cut
              glassCut.Id = mod.Id;
              // The cut is edited in place and keeps its Key, location and flags, while Id, size,
              // area, quantity and state come from the modification.
              glassCut.GlassCutDimension.Width = mod.Width;
              glassCut.GlassCutDimension.Height = mod.Height;
              glassCut.GlassShapeArea = mod.Width * mod.Height;
              glassCut.Quantity = mod.Quantity;
              glassCut.State = GlassCutState.Modified;
              
              // Recalculate contour
              var contour = new CompositeCurve();
              // The old contour is replaced by a rectangle of the new size, so an irregular shape
              // becomes rectangular once it is modified.
              contour.CurveList.Add(new LinearPath(new[]
              {
                new gp(0, 0),
                new gp(mod.Width, 0),
                new gp(mod.Width, mod.Height),
                new gp(0, mod.Height),
                new gp(0, 0)
              }));
              glassCut.Contour = contour;
            }
          }
        }
      }
    }

    /// <summary>
    /// Builds one GlassCut per glazed lite from the elevation metadata and appends them to
    /// GeneratedGlassCuts without clearing it. Lites without a ProductId, single lites without a
    /// LiteRegion, and elevations without metadata add nothing. An operable window with sub-lites
    /// yields one cut per sub-lite instead of one for the whole lite.
    /// </summary>
    private void GenerateGlassCuts(ElevationDataCache elevationCache, JobDataCache jobCacheObject)
    {
      var elevationMetadata = elevationCache.Metadata;

      if (elevationMetadata is null)
        return;

      foreach(var lite in elevationMetadata.Lites)
      {
        var elevation = elevationCache.Model;
        if(lite.ProductId is not null)
        {
          var litePoints = lite.LitePoints;
          // An operable window lite with no sub-lites falls through to the else branch and is
          // handled like a single lite.
          if (lite.IsOperableWindow && lite.OperableWindowLites.Any())
          {
            // For Operable Windows the Lite Region is irregular, so we break into lites for rectangular sidelites.
            foreach (var operableLite in lite.OperableWindowLites)
            {
              // litePerimeter holds the sub-lite's LiteRegionArea and becomes GlassShapeArea,
              // which glazing labor later turns into a weight.
              double litePerimeter = operableLite.LiteRegionArea;
              var contour = new CompositeCurve();

              // Every sub-lite takes its contour from the parent lite's DaylightOpeningRegion
              // outline.
              contour.CurveList.Add(
                new LinearPath(lite.DaylightOpeningRegion?.GetOutline()));

              // Each run creates new ObjectId-based ids, so cut Ids differ between generations;
              // modifications are matched by Key and OldKey, not by Id.
              var glassCut = new GlassCut(
                ObjectId.GenerateNewId().ToString(),
                elevation.Code,
                elevation.Id,
                operableLite.LocationLabel,
                operableLite.ProductId,
                new GlassCutDimension { Width = operableLite.Width, Height = operableLite.Height })
              {
                // Size, position and the door flag come from the sub-lite, while row, panel,
                // door-leaf index and the special-shape flag come from the parent lite; Quantity
                // is the elevation's Quantity.
                IsDoorGlass = operableLite.IsDoorLeafLite,
                X = operableLite.X,
                Y = operableLite.Y,
                PanelNumbers = operableLite.PanelNumbers,
                RowIndex = lite.RowIndex,
                PanelIndex = lite.PanelNumbers.FirstOrDefault(),
                DoorLeafLiteIndex = lite.DoorLeafLiteIndex,
                Quantity = elevation.Quantity,
                IsSpecialShape = lite.IsIrregular,
                GlassShapeArea = litePerimeter,
                Contour = contour,
              };

              elevationCache.GeneratedGlassCuts.Add(glassCut);
            }
          }
          else
          {
            // For single lites we don't need to break into other lites.
            if(lite.LiteRegion is not null)
            {
              // The region area becomes GlassShapeArea, the input to the glass weight used by
              // glazing labor.
              double litePerimeter = lite.LiteRegionArea;

              var contour = new CompositeCurve();
              contour.CurveList.Add(
                new LinearPath(lite.LiteRegion.GetOutline()));

              // Width is point 3 minus point 0 in X and height is point 1 minus point 0 in Y.
              // Example: points (10,20), (10,80), (50,80), (50,20) give width 40 and height 60,
              // with X = 10 and Y = 20. LitePoints needs at least four points.
              var glassCut = new GlassCut(
                ObjectId.GenerateNewId().ToString(),
                elevation.Code,
                elevation.Id,
                lite.LocationLabel,
                lite.ProductId,
                new GlassCutDimension 
                { 
                  Width = litePoints[3].X - litePoints[0].X, 
                  Height = litePoints[1].Y - litePoints[0].Y 
                })
              {
                IsDoorGlass = lite.IsDoorLeafLite, 
                X = litePoints[0].X,
                Y = litePoints[0].Y,
                PanelNumbers = lite.PanelNumbers,
                RowIndex = lite.RowIndex,
                PanelIndex = lite.PanelNumbers.FirstOrDefault(),
                DoorLeafLiteIndex = lite.DoorLeafLiteIndex,
                Quantity = elevation.Quantity,
                IsSpecialShape = lite.IsIrregular,
                GlassShapeArea = litePerimeter,
                Contour = contour,
              };
              // Irregular lites also record left and right side lengths from their irregular
              // dimensions; a missing side gives 0.
              if (glassCut.IsSpecialShape)
              {
                glassCut.LeftLength = lite.IrregularGlassDimensions.FirstOrDefault(d => d.Side == Side.Left)?.Length ?? 0;
                glassCut.RightLength = lite.IrregularGlassDimensions.FirstOrDefault(d => d.Side == Side.Right)?.Length ?? 0;
              }
              elevationCache.GeneratedGlassCuts.Add(glassCut);
            }
          }
        }
      }
    }

    /// <summary>
    /// Runs the metadata generator for one elevation on a worker thread and stores the result in
    /// elevationDataCache.Metadata, but only while this call is still the newest one for that
    /// elevation. A newer call for the same elevation cancels this call's token. Once the worker
    /// holds a semaphore slot it gets a 90 second cancellation budget, and this call stops waiting
    /// 120 seconds after that point. Metadata errors go to the error list, a worker fault is
    /// rethrown with elevation details, and reaching the wait limit throws.
    /// </summary>
    public async Task GenerateElevationMetadata(
      ElevationDataCache elevationDataCache,
      FramingSystem? framingSystem,
      MetadataJobSnapshot jobSnapshot)
    {
      if (elevationDataCache == null)
        throw new ArgumentNullException(nameof(elevationDataCache));
      if (jobSnapshot is null)
        throw new ArgumentNullException(nameof(jobSnapshot));

      var job = jobSnapshot.Job;

      // Profiling is decided per call; when it is off the profiler is null and every BeginSpan is
      // skipped through the null-conditional.
      var recordingProfiler = ProcessingPipelineStopwatch.IsProfilingEnabled()
        ? new RecordingMetadataProfiler()
        : null;

      // A new generator is created for each call and captured by its worker.
      var elevationMetadataGenerator = new ElevationMetadataGenerator(_errorLogger, recordingProfiler);

      CancellationTokenSource cts = new CancellationTokenSource();

      string elevationId = elevationDataCache.ElevationId;
      CancellationTokenSource? currentTask;
      // An earlier call still registered for this elevation is superseded: its source is removed
      // and cancelled, which ends its gate wait or its generator through the token. That older
      // call then finds its registration gone and returns without touching Metadata.
      CurrentTasks.TryGetValue(elevationId, out currentTask);
      if (currentTask is not null)
      {
         CurrentTasks.Remove(elevationId);
         currentTask.Cancel();
      }

      // Signals that the worker holds its semaphore slot. RunContinuationsAsynchronously keeps the
      // give-up task's continuation from running inline on the worker thread.
      var workerStarted = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);

      // Passing cts.Token to Task.Run means a call that is superseded before the worker starts
      // ends as a cancelled task without running.
      var processingTask = Task.Run(async () =>
      {
        // Waits for one of the processor-count slots. A cancellation here throws before the try,
        // so Release is never called for a slot that was not taken and workerStarted is never set.
        await MetadataWorkerGate.WaitAsync(cts.Token).ConfigureAwait(false);
        try
        {
          // The 90 second budget set on the next line also starts only once the slot is held.
          workerStarted.TrySetResult(true);

          // Work budget (superseded per keystroke): bounds hung native work while serialized.
          cts.CancelAfter(90000);

          FramingSystem? framingSystemCopy;
          List<Entrance> entrancesCopy;
          using (recordingProfiler?.BeginSpan("metadata.jobCopy.perWorker"))
          {
            // The generator receives deep copies instead of the job's instances. For the framing
            // system, the job's entry with the same Id is preferred over the object passed in.
            framingSystemCopy = framingSystem is null
              ? null
              : (job.FramingSystems.FirstOrDefault(fs => fs.Id == framingSystem.Id) ?? framingSystem)
                .DeepCopy();
            entrancesCopy = job.Entrances.Select(e => e.DeepCopy()).ToList();
          }

          // The job itself is passed without copying, so every worker reading the same snapshot
          // shares it.
          return elevationMetadataGenerator.GenerateMetadata(
            elevationId, framingSystemCopy, job, cts.Token, entrancesCopy);
        }
        finally
        {
          // Release runs whether generation succeeds, throws or is cancelled, so a failing
          // elevation cannot keep a slot.
          MetadataWorkerGate.Release();
        }
      }, cts.Token);

      // No await lies between the removal above and this Add, so for a single calling thread the
      // key is free here and Add does not throw.
      CurrentTasks.Add(elevationId, cts);
      
      // Bounded wait: give-up window starts only once the worker is in its slot (queue wait can't be doomed).
      var giveUp = Task.Run(async () =>
      {
        // The give-up clock starts only after the worker holds its slot, so time spent queued
        // behind other elevations does not count. If the worker is cancelled while queued this
        // task never finishes, but processingTask ends as cancelled and WhenAny still returns.
        await workerStarted.Task.ConfigureAwait(false);
        // 120 seconds is longer than the 90 second cancellation budget, so a generator that
        // honours its token normally ends, cancelled, before the give-up fires.
        await Task.Delay(120000).ConfigureAwait(false);
      });

      // WhenAny returns whichever task finished first without observing its fault; the outcome is
      // inspected below.
      var completedTask = await Task.WhenAny(processingTask, giveUp);

      // Only the call that still owns the registration removes it. A newer call may already own
      // that key, and then both the registration and the metadata are left to that newer call.
      bool isCurrentRequest = CurrentTasks.TryGetValue(elevationId, out var registeredCts) && registeredCts == cts;
      if (isCurrentRequest)
        CurrentTasks.Remove(elevationId);

      // The source is released once the worker is done with it, which may be after this call returns.
      _ = processingTask.ContinueWith(_ => cts.Dispose(), TaskScheduler.Default);

      if (!isCurrentRequest)
      {
        _logger?.LogWarning("Metadata generation for elevation {ElevationId} was superseded by a newer request.", elevationId);
        return;
      }

      // Clear any previously generated metadata.
      elevationDataCache.Metadata = null;

      // Metadata is already null at this point, so a fault, a cancellation or a give-up each
      // leaves the elevation without metadata.
      if (completedTask == processingTask)
      {
        if (processingTask.IsFaulted)
        {
          // Observe the fault and rethrow it with details about the elevation.
          try { await processingTask; }
          catch (Exception ex)
          {
            // The elevation is looked up in the snapshot's job; its size, its panel count and each
            // command serialised to JSON are attached to the exception Data for diagnosis.
            var elevation = job.Elevations.Where(e => e.Id == elevationId).FirstOrDefault();
            var ex2 = new Exception("Error generating metadata for an elevation.", ex);
            ex2.Data.Add("Number Of Panels", elevation.NumberOfPanels);
            ex2.Data.Add("Height", elevation.OriginalHeight);
            ex2.Data.Add("Width", elevation.OriginalWidth);
            if (framingSystem is not null)
            {
              string fs = JsonConvert.SerializeObject(framingSystem);
              ex2.Data.Add("Framing System", fs);
            }
            else
            {
              string po = JsonConvert.SerializeObject(elevationDataCache.Metadata?.Entrances);
              ex2.Data.Add("PO", po);
            }
            // Data keys are Command1, Command2 and so on, numbered from 1 in command order.
            int cmdIndex = 0;
            foreach (var cmd in elevation.Commands)
            {
              cmdIndex++;
              string cmdJson = JsonConvert.SerializeObject(cmd);
              ex2.Data.Add($"Command{cmdIndex}", cmdJson);
            }
            ex2.Data.Add("ElevationId", elevation.Id);
            throw ex2;
          }
        }
        else if (processingTask.IsCanceled)
        {
          // A cancelled run is only logged: no exception reaches the caller and Metadata stays
          // null.
          _logger?.LogWarning("Metadata generation canceled for elevation {ElevationId} (superseded or budget expired).", elevationId);
        }
        else
        {
          // Result is read only on the success branch, so here it neither blocks nor throws.
          var metadata = processingTask.Result;
          elevationDataCache.Metadata = metadata;

          // With profiling on, one log entry carries the spans sorted by duration and the spans in
          // completion order, labelled with the elevation code when the elevation is found.
          if (recordingProfiler is not null)
          {
            var elevation = job.Elevations.FirstOrDefault(e => e.Id == elevationId);
            string elevationLabel = elevation is not null
              ? $"{elevation.Code} ({elevationId})"
              : elevationId;
            string profileReport =
              $"[FENDEVIO_METADATA_PROFILE] elevation {elevationLabel}\r\n"
              + $"{recordingProfiler.FormatSortedByMillisecondsDescending()}\r\n"
              + $"[FENDEVIO_METADATA_PROFILE] completion order:\r\n"
              + $"{recordingProfiler.FormatCompletionOrder()}";
            _logger?.LogInformation("{MetadataProfileReport}", profileReport);
          }

          // Generator errors are routed by code: LITE_REGIONS_FALLBACK becomes a client event, and
          // every other code goes to the elevation error list, with the extra distinction when one
          // is set.
          foreach(var err in metadata.Errors)
          {
            if(err.Code == "LITE_REGIONS_FALLBACK")
            {
              LogClientEvent(err);
            }
            else
            {
              if(err.Distinction != null)
                _errorListService.AddElevationErrorWithExtraDistinction(elevationId, err.Code, err.Severity, err.Distinction, err.Data);
              else
                _errorListService.AddElevationError(elevationId, err.Code, err.Severity, err.Data);
            }
          }
        }
      }
      else
      {
        // Reached when the give-up delay finishes first. The worker may still be running, and its
        // source is disposed later by the continuation above.
        _logger?.LogWarning("Metadata generation hit the give-up window for elevation {ElevationId}; its metadata will be missing.", elevationId);
        var elevation = elevationDataCache.Model;
        var ex = new Exception("Elevation metadata generation timed out");
        ex.Data.Add("Number Of Panels", elevation.NumberOfPanels);
        if (framingSystem is not null)
        {
          string fs = JsonConvert.SerializeObject(framingSystem);
          ex.Data.Add("Framing System", fs);
        }

        int cmdIndex = 0;
        foreach (var cmd in elevation.Commands)
        {
          cmdIndex++;
          // Only each command's name is recorded on this path, and the elevation comes from the
          // cache's Model rather than from the snapshot.
          ex.Data.Add($"Command{cmdIndex}", cmd.CommandName);
        }

        ex.Data.Add("ElevationId", elevationDataCache.Model.Id);
        throw ex;
      }
    }
    
    /// <summary>
    /// Optimizes the whole job's cut list against the job inventory and replaces
    /// jobDataCache.StockList with the result. OptimizingEvent is published first; OptimizedEvent
    /// is published only on success, because a failure is wrapped and rethrown before it.
    /// </summary>
    public void OptimizeAll(JobDataCache jobDataCache)
    {
      _eventAggregator.GetEvent<OptimizingEvent>().Publish();
      try
      {
        // Reads the expanded CutList of every elevation, so each entry is one piece; excluded
        // pieces are left out.
        var overallCutList = jobDataCache.Elevations.Values
          .SelectMany(e => e.CutList)
          .Where(c => !c.IsExcluded)
          .ToList();
        
        // Pass saw blade thickness to optimizer service
        _optimizerService.SawBladeThickness = jobDataCache.Model.SawBladeThickness;

        var parts = jobDataCache.Model.Parts.ToDictionary(p => p.PartNumber);
        // Inventory is mapped to stock items using the same part dictionary that is passed to the
        // optimizer.
        var stockListFromInventory = StockListMapping.ToStockListItems(jobDataCache.Model.Inventory, parts);
      
        // Run optimization with stars (V3 optimizer returns stock list directly)
        jobDataCache.StockList = _optimizerService.OptimizeAll(overallCutList, stockListFromInventory, parts, jobDataCache);
      }
      catch (Exception e)
      {
        var ex = new Exception("Error while optimizing cuts for the job.", e);
        throw ex;
      }
      _eventAggregator.GetEvent<OptimizedEvent>().Publish();
    }

    /// <summary>
    /// Optimizes a single part number again and splices the result into the existing stock list:
    /// old entries for that part are removed, the new ones are appended, and other parts' stock
    /// stays as it was. Events and error wrapping work as in OptimizeAll.
    /// </summary>
    public void OptimizePart(string partNumber, JobDataCache jobDataCache)
    {
      _eventAggregator.GetEvent<OptimizingEvent>().Publish();
      try
      {
        // The filter is deferred and runs when the optimizer enumerates it.
        var cutListToExpand = jobDataCache.Elevations.Values
          .SelectMany(e => e.CutList)
          .Where(cli => cli.PartNumber == partNumber && !cli.IsExcluded);

        // Pass saw blade thickness to optimizer service
        _optimizerService.SawBladeThickness = jobDataCache.Model.SawBladeThickness;

        var parts = jobDataCache.Model.Parts.ToDictionary(p => p.PartNumber);
        var stockListFromInventory = StockListMapping.ToStockListItems(jobDataCache.Model.Inventory, parts);

        // Run optimization with stars (V3 optimizer returns stock list directly)
        var bestStockList = _optimizerService.OptimizeAll(cutListToExpand, stockListFromInventory, parts, jobDataCache);

        // Entries are removed only after optimization succeeds, so a failure leaves the previous
        // stock list intact.
        jobDataCache.StockList.RemoveAll(s => s.PartNumber == partNumber);
        jobDataCache.StockList.AddRange(bestStockList);
      }
      catch (Exception e)
      {
        var ex = new Exception("Error while optimizing cuts for the job.", e);
        throw ex;
      }
      _eventAggregator.GetEvent<OptimizedEvent>().Publish();
    }

    /// <summary>
    /// Updates labor summaries for the specified elevations
    /// </summary>
    /// <param name="cachesToPopulate">The elevation caches to update</param>
    /// <param name="jobLaborConfig">The global labor configuration values. This is the same for all elevations.</param>
    public void UpdateElevationLaborSummaries(
      IEnumerable<ElevationDataCache> cachesToPopulate,
      LaborSettings? jobLaborConfig,
      bool isMetric,
      IList<LaborRuleset>? jobLaborConfigurations = null,
      IEnumerable<FramingSystem>? framingSystems = null)
    {
      // Each cache gets a fresh labor summary and line-item list. Each merged labor rule is then
      // converted to minutes from the metadata and added to the summary bucket of its category.
      // Glazing rules (EachJointLinealMeasure) are skipped in that pass and computed afterwards
      // per glass cut from estimated glass weight. Elevations without a labor configuration get
      // only the reset summary and its rates, and without metadata every rule yields 0 minutes.
      foreach (var elevationCache in cachesToPopulate)
      {
        elevationCache.LaborSummary = new ElevationLaborSummary();
        // Rates are resolved before minutes; with no job labor settings ApplyResolvedLaborRates
        // returns without setting any rate or HourlyRatesResolved.
        ApplyResolvedLaborRates(elevationCache, jobLaborConfig, framingSystems);

        var metadata = elevationCache.Metadata;

        elevationCache.LaborListItems.Clear();
        var elevationLabor = elevationCache.Model.Labor;
        if (elevationLabor is not null)
        {
          var allLaborLineItems = MergeLaborConfigAndModifications(elevationLabor, jobLaborConfigurations);
          foreach (var item in allLaborLineItems)
          {
            // minutesResult stays 0 when there is no metadata or the rule matches no case, and a 0
            // result is still passed to ApplyLaborMinutes, where it adds nothing.
            double minutesResult = 0;
            string? calc = null;
            if (metadata is not null)
            {
              switch (item.Application)
              {
                case LaborApplication.EachJointLinealMeasure:
                  // Glazing items are calculated per glass cut below.
                  continue;
                // Count-based rules multiply the rule's minutes by a count taken from the
                // metadata; for example, 10 min for each of 4 panels gives 40 min, recorded as "10
                // min x 4 panels".
                case LaborApplication.EachElevation:
                  minutesResult = item.Minutes;
                  calc = $"{minutesResult} min";
                  break;
                case LaborApplication.EachEntrance:
                  minutesResult = item.Minutes * metadata.Entrances.Count;
                  calc = $"{item.Minutes} min x {metadata.Entrances.Count} entrances";
                  break;
                case LaborApplication.EachPanel:
                  minutesResult = item.Minutes * metadata.Panels.Count;
                  calc = $"{item.Minutes} min x {metadata.Panels.Count} panels";
                  break;
                case LaborApplication.EachCut:
                  // EachCut counts unexpanded cut-list lines, not pieces, so a line with Quantity
                  // 5 counts once.
                  minutesResult = item.Minutes * elevationCache.UnexpandedCutList.Count;
                  calc = $"{item.Minutes} min x {elevationCache.UnexpandedCutList.Count} cuts";
                  break;
                case LaborApplication.EachDoorLeaf:
                  // Double-hand entrances count as two leaves and other entrances with a first
                  // leaf as one, while entrances without DoorLeaf1 count nothing. Example: 2
                  // double and 1 single at 15 min give 15 × (2·2 + 1) = 75 min.
                  var doorLeaves1 = metadata.Entrances.Count(d => d.DoorLeaf1 is not null && d.DoorFrame.Hand == Hand.Double);
                  var doorLeaves2 = metadata.Entrances.Count(d => d.DoorLeaf1 is not null && d.DoorFrame.Hand != Hand.Double);
                  minutesResult = item.Minutes * (doorLeaves1 * 2 + doorLeaves2);
                  calc = $"{item.Minutes} min x {doorLeaves1 * 2 + doorLeaves2} doors";
                  break;
                case LaborApplication.EachElevationPerimeter:
                  // Lengths are in millimetres for metric jobs and in inches otherwise, and are
                  // turned into metres by /1000 or feet by /12 before multiplying. Example: a 480
                  // in perimeter at 2 min per ft gives 2 × 40 = 80 min, and 12000 mm at 2 min per
                  // m gives 24 min.
                  if (isMetric)
                  {
                    double perimeter = (metadata.ElevationRegion?.GetPerimeter() ?? 0.0) / 1000.0;
                    minutesResult = item.Minutes * perimeter;
                    calc = $"{item.Minutes} min x {System.Math.Round(perimeter, 2)} m";
                  }
                  else
                  {
                    // A missing elevation region counts as a perimeter of 0.
                    double perimeter = (metadata.ElevationRegion?.GetPerimeter() ?? 0.0);
                    minutesResult = item.Minutes * (perimeter / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(perimeter / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachPressurePlateLinealMeasure:
                  if (isMetric)
                  {
                    double lm = CalculateTotalPressurePlateLinealMeasure(metadata) / 1000.0;
                    minutesResult = item.Minutes * lm;
                    calc = $"{item.Minutes} min x {System.Math.Round(lm, 2)} m";
                  }
                  else
                  {
                    double lm = CalculateTotalPressurePlateLinealMeasure(metadata);
                    minutesResult = item.Minutes * (lm / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(lm / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachJoint:
                  minutesResult = item.Minutes * metadata.JointCount;
                  calc = $"{item.Minutes} min x {metadata.JointCount} joints";
                  break;
                case LaborApplication.EachLiteRegionPerimeter:
                  if (isMetric)
                  {
                    double perimeter = metadata.Lites.Sum(p => p.LiteRegionPerimeter);
                    double perimeterMeters = perimeter / 1000.0;
                    minutesResult = item.Minutes * perimeterMeters;
                    calc = $"{item.Minutes} min x {System.Math.Round(perimeterMeters, 2)} m";
                  }
                  else
                  {
                    double perimeter = metadata.Lites.Sum(p => p.LiteRegionPerimeter);
                    minutesResult = item.Minutes * (perimeter / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(perimeter / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachIntermediateVertical:
                  // Only verticals with at least one back-member fragment and an
                  // IntermediateMullion assembly count, one per vertical.
                  int intermediateJambs = metadata.Verticals.Count(x => x.BackMemberFragments.Count > 0 && x.Assembly is not null && x.Assembly.Type == AssemblyType.IntermediateMullion);
                  minutesResult = item.Minutes * intermediateJambs;
                  calc = $"{item.Minutes} min x {intermediateJambs} intermediate verts";
                  break;
                case LaborApplication.EachJamb:
                  // Jambs are counted per back-member fragment, so a jamb split into 3 fragments
                  // counts 3.
                  int jambsCount = metadata.Verticals
                    .Where(x => x.Assembly is not null && (x.Assembly.Type == AssemblyType.SquareJambMullion || x.Assembly.Type == AssemblyType.RadialJambMullion))
                    .Sum(x => x.BackMemberFragments.Count);
                  minutesResult = item.Minutes * jambsCount;
                  calc = $"{item.Minutes} min x {jambsCount} jambs";
                  break;
                case LaborApplication.EachHead:
                  // Horizontals are shared between panels, so the comparer collapses them by
                  // HorizontalGroupId before fragments are summed; a head spanning 3 panels in 2
                  // fragments counts 2, not 6.
                  int headsCount = metadata.Panels.SelectMany(p => p.Horizontals)
                    .Where(h => h.Assembly is not null && h.Assembly.Type == AssemblyType.GlazingBead)
                    .Distinct(new MetaHorizontalEqualityComparer())
                    .Sum(h => h.BackMemberFragments.Count);
                  minutesResult = item.Minutes * headsCount;
                  calc = $"{item.Minutes} min x {headsCount} horizontals";
                  break;
                case LaborApplication.EachSill:
                  // Sills and heads use the larger of the back-member and revealed fragment
                  // counts; 2 back and 3 revealed fragments count 3.
                  int sillCount = metadata.Panels.SelectMany(p => p.Horizontals)
                    .Where(h => h.Assembly is not null && h.Assembly.Type == AssemblyType.SillMullion)
                    .Distinct(new MetaHorizontalEqualityComparer())
                    .Sum(h => Math.Max(h.BackMemberFragments.Count, h.BackMemberRevealedFragments.Count));
                  minutesResult = item.Minutes * sillCount;
                  calc = $"{item.Minutes} min x {sillCount} sills";
                  break;
                case LaborApplication.EachHead2:
                  int head2sCount = metadata.Panels.SelectMany(p => p.Horizontals)
                    .Where(h => h.Assembly is not null && h.Assembly.Type == AssemblyType.HeadMullion)
                    .Distinct(new MetaHorizontalEqualityComparer())
                    .Sum(h => Math.Max(h.BackMemberFragments.Count, h.BackMemberRevealedFragments.Count));
                  minutesResult = item.Minutes * head2sCount;
                  calc = $"{item.Minutes} min x {head2sCount} heads";
                  break;
                case LaborApplication.EachMullion:
                  // Mullion labor is not yet implemented
                  int mullionsCount = metadata.Verticals.Count(v => v.Assembly is not null && (v.Assembly.Type == AssemblyType.JambsFrontGlazingCorners_HeadSillRadius || v.Assembly.Type == AssemblyType.JambsFrontGlazingCorners_HeadSillRadius_Sleever));
                  // minutesResult stays 0 here, so no line item is added and no minutes reach the
                  // summary.
                  System.Diagnostics.Debug.WriteLine($"Mullions {mullionsCount} is not yet implemented");
                  break;
                case LaborApplication.EachOperableWindow:
                  int operableWindowCount = metadata.OperableWindows.Count;
                  minutesResult = item.Minutes * operableWindowCount;
                  calc = $"{item.Minutes} min x {operableWindowCount} operable windows";
                  break;
                case LaborApplication.EachOperableWindowPerimeter:
                  // Each operable window contributes 2 × (Width + Height); two 24 × 36 windows
                  // give 240 before unit conversion.
                  double operableWindowPerimeter = metadata.OperableWindows.Sum(x => x.Width * 2 + x.Height * 2);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (operableWindowPerimeter / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(operableWindowPerimeter / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (operableWindowPerimeter / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(operableWindowPerimeter / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachHeadTrackLinealMeasure:
                  // Types 3 (Head), 103 (Head Glazing)
                  double headsLinearMeasure = CalculateHorizontalAssemblyLinealMeasure(metadata, AssemblyType.HeadMullion);
                  headsLinearMeasure += CalculateHorizontalAssemblyLinealMeasure(metadata, AssemblyType.HeadGlazing);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (headsLinearMeasure / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(headsLinearMeasure / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (headsLinearMeasure / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(headsLinearMeasure / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachSillTrackLinealMeasure:
                  // Type 2 (Sill)
                  double sillsLinearMeasure = CalculateHorizontalAssemblyLinealMeasure(metadata, AssemblyType.SillMullion);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (sillsLinearMeasure / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(sillsLinearMeasure / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (sillsLinearMeasure / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(sillsLinearMeasure / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachGlazingBeadLinealMeasure:
                  double glazingBeadLinealMeasure = CalculateHorizontalAssemblyLinealMeasure(metadata, AssemblyType.GlazingBead);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (glazingBeadLinealMeasure / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(glazingBeadLinealMeasure / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (glazingBeadLinealMeasure / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(glazingBeadLinealMeasure / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachReceptorLinealMeasure:
                  // 23 = EachReceptorLinealMeasure label (head + sill receptor lengths)
                  double receptorLinealMeasure = CalculateReceptorAssemblyLinealMeasure(metadata, AssemblyType.HeadMullion);
                  // Passing HeadMullion selects the head receptor, because the helper only tells
                  // ReceptorSill apart from every other type.
                  receptorLinealMeasure += CalculateReceptorAssemblyLinealMeasure(metadata, AssemblyType.ReceptorSill);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (receptorLinealMeasure / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(receptorLinealMeasure / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (receptorLinealMeasure / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(receptorLinealMeasure / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachJambTrackLinealMeasure:
                  // Type 6 (Jambs Front Glazing Corners)
                  // Backmember fragments for these assembly types are not always continuous over head-to-sill, so we sum fragment lengths.
                  double jambsLinearMeasure = CalculateVerticalAssemblyLinealMeasure(
                    metadata,
                    AssemblyType.JambsFrontGlazingCorners);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (jambsLinearMeasure / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(jambsLinearMeasure / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (jambsLinearMeasure / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(jambsLinearMeasure / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachJambSleeveLinealMeasure:
                  // Types 4, 5 (jambs)
                  double jambSleevesLinearMeasure = CalculateVerticalAssemblyLinealMeasure(
                    metadata,
                    AssemblyType.SquareJambMullion);
                  jambSleevesLinearMeasure += CalculateVerticalAssemblyLinealMeasure(
                    metadata,
                    AssemblyType.RadialJambMullion);
                  if (isMetric)
                  {
                    minutesResult = item.Minutes * (jambSleevesLinearMeasure / 1000.0);
                    calc = $"{item.Minutes} min x {System.Math.Round(jambSleevesLinearMeasure / 1000, 2)} m";
                  }
                  else
                  {
                    minutesResult = item.Minutes * (jambSleevesLinearMeasure / 12);
                    calc = $"{item.Minutes} min x {System.Math.Round(jambSleevesLinearMeasure / 12, 2)} ft";
                  }
                  break;
                case LaborApplication.EachJambSplice:
                  // Types 6, 100, 101
                  int jambCorners = metadata.Verticals
                    .Where(v => v.Assembly is not null && (
                      v.Assembly.Type == AssemblyType.JambsFrontGlazingCorners ||
                      v.Assembly.Type == AssemblyType.JambsFrontGlazingCorners_HeadSillRadius ||
                      v.Assembly.Type == AssemblyType.JambsFrontGlazingCorners_HeadSillRadius_Sleever))
                    .Sum(v => v.BackMemberFragments.SpliceCount);
                  // The splice rules add up each matching vertical's back-member SpliceCount.
                  minutesResult = item.Minutes * jambCorners;
                  calc = $"{item.Minutes} min x {jambCorners} splices";
                  break;
                case LaborApplication.EachJambSpliceJambSleeves:
                  // Types 4, 5 (sleeves)
                  int jambSleeves = metadata.Verticals
                    .Where(v => v.Assembly is not null && (
                      v.Assembly.Type == AssemblyType.SquareJambMullion ||
                      v.Assembly.Type == AssemblyType.RadialJambMullion))
                    .Sum(v => v.BackMemberFragments.SpliceCount);
                  minutesResult = item.Minutes * jambSleeves;
                  calc = $"{item.Minutes} min x {jambSleeves} jamb splices";
                  break;
                case LaborApplication.EachHeadReceptorSplice:
                  // With a head receptor, splices come from its runs; otherwise each distinct
                  // HeadMullion horizontal adds its fragment count minus one, so a horizontal in 3
                  // pieces adds 2 splices.
                  if (metadata.HeadReceptor is not null)
                  {
                    int headReceptorsSplices = metadata.HeadReceptor.ReceptorRuns.Sum(r => r.ReceptorFragments.SpliceCount);
                    minutesResult = item.Minutes * headReceptorsSplices;
                    calc = $"{item.Minutes} min x {headReceptorsSplices} head receptor splices";
                  }
                  else
                  {
                    int headsSplices = metadata.Panels.SelectMany(p => p.Horizontals)
                      .Where(h => h.Assembly is not null && h.Assembly.Type == AssemblyType.HeadMullion)
                      .Distinct()
                      .Sum(h => h.BackMemberFragments.Count - 1);
                    minutesResult = item.Minutes * headsSplices;
                    calc = $"{item.Minutes} min x {headsSplices} head splices";
                  }
                  break;
                case LaborApplication.EachSillReceptorSplice:
                  if (metadata.SillReceptor is not null)
                  {
                    int sillReceptorsSplices = metadata.SillReceptor.ReceptorRuns.Sum(r => r.ReceptorFragments.SpliceCount);
                    minutesResult = item.Minutes * sillReceptorsSplices;
                    calc = $"{item.Minutes} min x {sillReceptorsSplices} sill receptor splices";
                  }
                  else
                  {
                    int sillsSplices = metadata.Panels.SelectMany(p => p.Horizontals)
                      .Where(h => h.Assembly is not null && h.Assembly.Type == AssemblyType.SillMullion)
                      .Distinct()
                      .Sum(h => h.BackMemberFragments.Count - 1);
                    minutesResult = item.Minutes * sillsSplices;
                    calc = $"{item.Minutes} min x {sillsSplices} sill splices";
                  }
                  break;
                case LaborApplication.EachHeadReceptorRun:
                  // A missing receptor counts zero runs.
                  int hrr = metadata.HeadReceptor?.ReceptorRuns.Count ?? 0;
                  minutesResult = item.Minutes * hrr;
                  calc = $"{item.Minutes} min x {hrr} head receptor runs";
                  break;
                case LaborApplication.EachSillReceptorRun:
                  int srr = metadata.SillReceptor?.ReceptorRuns.Count ?? 0;
                  minutesResult = item.Minutes * srr;
                  calc = $"{item.Minutes} min x {srr} sill receptor runs";
                  break;
                case LaborApplication.EachGlassLite:
                  // EachGlassLite counts every metadata lite, including lites without a product.
                  int lites = metadata.Lites.Count;
                  minutesResult = item.Minutes * lites;
                  calc = $"{item.Minutes} min x {lites} lites";
                  break;
                case LaborApplication.EachLiteEdgeJointLinealMeasure:
                  minutesResult = item.Minutes * metadata.EdgeJointCount;
                  calc = $"{item.Minutes} min x {metadata.EdgeJointCount} edge joints";
                  break;
                case LaborApplication.EachLiteReceptorJointLinealMeasure:
                  minutesResult = item.Minutes * metadata.ReceptorJointCount;
                  calc = $"{item.Minutes} min x {metadata.ReceptorJointCount} receptor joints";
                  break;
                case LaborApplication.EachLiteBridgeLinealMeasure:
                  minutesResult = item.Minutes * metadata.BridgeCount;
                  calc = $"{item.Minutes} min x {metadata.BridgeCount} bridges";
                  break;
                default:
                  break;
              }
              
              // Only non-zero results become visible line items, while ApplyLaborMinutes below
              // runs for every rule.
              if(minutesResult != 0)
              {
                elevationCache.LaborListItems.Add(new LaborLineItemResult(item, minutesResult, calc));
              }
            }

            ApplyLaborMinutes(elevationCache, item, minutesResult);
          }

          // Glass based labor items (like glazing) can not contribute to labor summary if 
          // the elevation config doesn't have the required global settings set
          if (jobLaborConfig is null)
          {
            // L001 is raised when job labor settings are missing and L002 when
            // WeightLimitPerLaborer is zero or negative, since the manual crew formula divides by
            // it; in both cases no glazing minutes are added.
            _errorListService.EnsureJobError("L001", ErrorSeverity.Error);
          }
          else if (jobLaborConfig.WeightLimitPerLaborer <= 0)
          {
            _errorListService.EnsureJobError("L002", ErrorSeverity.Error);
          }
          else
          {
            if(elevationCache.Model.Labor is null)
              throw new InvalidOperationException($"Elevation '{elevationCache.Model.Code}' is missing labor configuration");
          
            // Glazing rules come from the same merge, keeping only EachJointLinealMeasure rules
            // with positive minutes, so a deleted rule (set to 0) adds nothing. The Where filter
            // is deferred and reruns for every glass cut.
            var glazingItems = MergeLaborConfigAndModifications(elevationCache.Model.Labor, jobLaborConfigurations)
              .Where(li => li.Application == LaborApplication.EachJointLinealMeasure && li.Minutes > 0);
            // Weighs the working GlassCuts, which include user modifications, so
            // GenerateGlassCutsForElevations must have run for the cuts and their products to be
            // present.
            foreach (var lite in elevationCache.GlassCuts)
            {
              // A cut whose Product is null is skipped here. Products are assigned by
              // ApplyGlassProductsToAssignedGlass.
              if(lite.Product is null)
                continue;
              // Zero thickness would give zero weight, so such cuts are reported as L003 instead,
              // at most once per elevation, and skipped.
              if(lite.Product.TotalMaterialThickness == 0)
              {
                // Check if this error already exists to avoid duplicates
                var existingError = _errorListService.JobErrors
                  .FirstOrDefault(err => err.ElevationId == lite.ElevationId && err.Code == "L003");
                
                if (existingError == null)
                {
                  _errorListService.AddElevationError(lite.ElevationId, "L003", ErrorSeverity.Error);
                }
                continue;
              }
              
              double glassWeight;
              string glazingCalc;
              
              if (isMetric) {
                // Formula: CUBIC METERS OF GLASS * 2,500 kg per cubic meter of glass
                // Put it another way: 1 cubic meter of water is 1000 kg, and glass has a specific gravity of 2.5, so 1 cubic meter of glass is 2500 kg
                double thicknessInMeters = lite.Product.TotalMaterialThickness / 1000.0;
                // Example: 6 mm glass is 0.006 m × 2500 = 15 kg/m², and a 1000 × 2000 mm lite is 2
                // m², which gives 30 kg.
                double lbPerSquareMeter = thicknessInMeters * KG_PER_CUBIC_METER_OF_GLASS;
                double glassAreaInSquareMeters = lite.GlassShapeArea / (1000 * 1000); // ===> MM^2 to meter^2
                glassWeight = glassAreaInSquareMeters * lbPerSquareMeter;
   
                glazingCalc = $"{Math.Round(glassAreaInSquareMeters)} m² x {lbPerSquareMeter} kg/m²";
              } else {
                // Formula: 1.635 lb per square foot for each 1/8 inch of glass thickness
                double lbPerSquareFoot = lite.Product.TotalMaterialThickness / 0.125 * LB_PER_EIGTH_CUBIC_FOOT_OF_GLASS;
                // Example: 1/4 in glass is 0.25 / 0.125 × 1.635 = 3.27 lb/ft², and a 1440 in² lite
                // is 10 ft², which gives 32.7 lb.
                double glassAreaInSquareFoot = lite.GlassShapeArea / 144.0; // square inches to square feet
                glassWeight = glassAreaInSquareFoot * lbPerSquareFoot;

                glazingCalc = $"{Math.Round(glassAreaInSquareFoot)} ft² x {lbPerSquareFoot} lb/ft²";
              }
              
              foreach (var item in glazingItems)
              {
                double labor;
                string laborCalc;

                // At or above MachineryRequiredAtWeight the crew size is
                // LaborersWhenUsingMachinery; below it the crew is weight / limit rounded up.
                // Example: with a limit of 50, 32.7 needs 1 laborer and 120 needs 3, and each
                // rule's minutes are multiplied by that count.
                if (glassWeight >= jobLaborConfig.MachineryRequiredAtWeight)
                {
                  // Machinery scenario
                  labor = item.Minutes * jobLaborConfig.LaborersWhenUsingMachinery;
                  laborCalc = $"{item.Minutes} min x {jobLaborConfig.LaborersWhenUsingMachinery} laborers (w/ machinery)";
                }
                else
                {
                  // Manual glazing scenario 
                  labor = item.Minutes * Math.Ceiling(glassWeight / jobLaborConfig.WeightLimitPerLaborer);
                  laborCalc = $"{item.Minutes} min x (({glazingCalc})  / {jobLaborConfig.WeightLimitPerLaborer} lb per laborer) [product: {lite.Product.ShowLabel}, elev: {lite.ElevationCode}, loc: {lite.Location}]";
                }
                
                // Each glazing rule adds one line item per cut, and its minutes go to the bucket
                // of the rule's category.
                elevationCache.LaborListItems.Add(new LaborLineItemResult(item, labor, laborCalc));
                ApplyLaborMinutes(elevationCache, item, labor);
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Merges labor configuration with elevation modifications
    /// </summary>
    /// <param name="elevationLabor">The elevation labor rules</param>
    /// <param name="jobLaborConfigurations">Available labor configurations</param>
    /// <returns>Merged list of labor line items</returns>
    public static List<LaborLineItem> MergeLaborConfigAndModifications(
      ElevationLaborRules elevationLabor,
      IList<LaborRuleset>? jobLaborConfigurations)
    {
      // Starts from the elevation's ruleset when its RulesetId names one in
      // jobLaborConfigurations, applies the elevation's Modified and Deleted entries to it by
      // Label, and appends its Added entries last. Without a matching ruleset only the Added
      // entries are returned. Null Minutes in a ruleset item become 0.
      var mergedLaborLineItems = new List<LaborLineItem>();
      
      // Add configuration items if specified
      if (elevationLabor.RulesetId is not null && jobLaborConfigurations is not null)
      {
        var laborConfig = jobLaborConfigurations.FirstOrDefault(lc => lc.Id == elevationLabor.RulesetId);
        if (laborConfig is not null)
        {
          mergedLaborLineItems.AddRange(
            laborConfig.LineItems.Select(x => new LaborLineItem(
              x.Label,
              x.Category,
              x.Application,
              x.Minutes ?? default,
              LaborLineItemState.None))
          );

          // Apply modifications to configuration items
          foreach (var modItem in elevationLabor.LineItems.Where(item => item.State != LaborLineItemState.Added))
          {
            for (int i = 0; i < mergedLaborLineItems.Count; i++)
            {
              // Matching is by Label only: a Modified entry rewrites every merged item with that
              // label, while a Deleted entry zeroes the first one and stops.
              if (mergedLaborLineItems[i].Label == modItem.Label)
              {
                if (modItem.State == LaborLineItemState.Modified)
                {
                  // The with expression creates a changed copy of the record and stores it in the
                  // list slot.
                  mergedLaborLineItems[i] = mergedLaborLineItems[i] with
                  {
                    Minutes = modItem.Minutes,
                    State = LaborLineItemState.Modified
                  };
                }
                else if (modItem.State == LaborLineItemState.Deleted)
                {
                  // Deleted items stay in the list with 0 minutes and state Deleted rather than
                  // being removed.
                  mergedLaborLineItems[i] = mergedLaborLineItems[i] with
                  {
                    Minutes = 0,
                    State = LaborLineItemState.Deleted
                  };
                  break;
                }
              }
            }
          }
        }
      }
      
      // Add manually added items
      mergedLaborLineItems.AddRange(
        elevationLabor.LineItems
          .Where(x => x.State == LaborLineItemState.Added)
          .Select(x => new LaborLineItem(x.Label, x.Category, x.Application, x.Minutes, x.State))
      );
      
      return mergedLaborLineItems;
    }
    
    // Helper methods for labor calculations
    
    private static double CalculateTotalPressurePlateLinealMeasure(ElevationMetadata metadata)
    {
      // Adds up the pressure plate length of horizontal runs and verticals, counting only
      // fragments with points on both ends and a positive length. A missing framing system, or one
      // without pressure plates, gives 0.
      if (metadata.FramingSystem is null || !metadata.FramingSystem.HasPressurePlates)
      {
        // System doesn't allow pressure plates, we will not count pressure plates.
        return 0;
      }

      double totalPressurePlateLinealMeasure = 0.0;

      // Horizontal fragments use their stored Length, vertical ones GetLength().
      foreach (var run in metadata.HorizontalRows.SelectMany(r => r.PressurePlateRuns))
      {
        foreach (var frag in run.Fragments)
        {
          if (frag.LeftPoints.Count == 0 || frag.RightPoints.Count == 0)
            continue;

          // Length is negative if it fails to generate, but for our purposes we are
          // only concerned with the positive lengths.
          if (frag.Length > 0)
          {
            totalPressurePlateLinealMeasure += frag.Length;
          }
        }
      }
      foreach (var vertical in metadata.Verticals)
      {
        // Excluding SSG fragments because of the fact that they aren't cut, and are attached to LQM2/LQM4, so they wouldn't add anything.
        if (vertical.Assembly is FramingSystemAssembly fsa && fsa.IsSsg) continue;
        foreach (var frag in vertical.PressurePlateFragments)
        {
          if (frag.TopPoints.Count == 0 || frag.BottomPoints.Count == 0)
            continue;

          double fragLength = frag.GetLength();
          if (fragLength > 0)
          {
            totalPressurePlateLinealMeasure += fragLength;
          }
        }
      }
      return totalPressurePlateLinealMeasure;
    }

    /// <summary>
    /// Sums positive fragment lengths over all runs of one receptor: the sill receptor for
    /// ReceptorSill and the head receptor for any other type. A missing receptor yields 0.
    /// </summary>
    private static double CalculateReceptorAssemblyLinealMeasure(ElevationMetadata metadata, AssemblyType assemblyType)
    {
      double reps = 0;
      List<MetaHorizontalFragment> list = new List<MetaHorizontalFragment>();
      if (assemblyType == AssemblyType.ReceptorSill)
      {
        list = metadata.SillReceptor?.ReceptorRuns.SelectMany(r => r.ReceptorFragments).ToList();
      }
      else
      {
        list = metadata.HeadReceptor?.ReceptorRuns.SelectMany(r => r.ReceptorFragments).ToList();
      }

      if (list is not null)
      {
        foreach (var frag in list)
        {
          if (frag.Length > 0)
          {
            reps += frag.Length;
          }
        }
      }

      return reps;
    }
    /// <summary>
    /// Totals the positive back-member fragment lengths of the horizontals with the given assembly
    /// type. Distinct drops horizontals listed by several panels according to the type's default
    /// equality.
    /// </summary>
    private static double CalculateHorizontalAssemblyLinealMeasure(ElevationMetadata metadata, AssemblyType assemblyType)
    {
      double totalLength = 0.0;

      var horizontals = metadata.Panels
        .SelectMany(p => p.Horizontals)
        .Distinct()
        .Where(h => h.Assembly is not null && h.Assembly.Type == assemblyType);

      foreach (var horizontal in horizontals)
      {
        totalLength += horizontal.BackMemberFragments.Sum(f => f.Length > 0 ? f.Length : 0);
      }

      return totalLength;
    }

    /// <summary>
    /// Measures each back-member fragment as its highest top point minus its lowest bottom point
    /// and sums the positive results. Example: top Y values 100 and 102 with bottom Y values 0 and
    /// 2 give 102. Every fragment needs at least one top and one bottom point, because Max and Min
    /// throw on empty sequences.
    /// </summary>
    private static double CalculateVerticalAssemblyLinealMeasure(ElevationMetadata metadata, AssemblyType assemblyType)
    {
      double totalLength = 0.0;

      var verticals = metadata.Verticals
        .Where(v => v.Assembly is not null && v.Assembly.Type == assemblyType);

      foreach (var vertical in verticals)
      {
        var frags = vertical.BackMemberFragments;
        foreach (var frag in frags)
        {
          // Use the fragment's own top-to-bottom extent.
          double headY = frag.TopPoints.Max(p => p.Y);
          double sillY = frag.BottomPoints.Min(p => p.Y);
          double fragLength = headY - sillY;
          if (fragLength > 0)
          {
            totalLength += fragLength;
          }
        }
      }

      return totalLength;
    }

    /// <summary>
    /// Sets the four hourly rates on the summary: the job's flat rates when no category applies,
    /// otherwise the job's per-category rates for the resolved category. Without job settings
    /// nothing is set.
    /// </summary>
    private static void ApplyResolvedLaborRates(
      ElevationDataCache cache,
      LaborSettings? jobLaborConfig,
      IEnumerable<FramingSystem>? framingSystems)
    {
      if (jobLaborConfig is null)
        return;
      
      LaborRateCategory? rateCategory = ResolveLaborRateCategory(cache.Model, framingSystems);
      cache.LaborSummary.AppliedLaborRateCategory = rateCategory;
      cache.LaborSummary.HourlyRatesResolved = true;
      
      if (rateCategory is null) 
      {
        cache.LaborSummary.FabHourlyRate = jobLaborConfig.FabLaborRate;
        cache.LaborSummary.InstallHourlyRate = jobLaborConfig.InstallLaborRate;
        cache.LaborSummary.GlazingHourlyRate = jobLaborConfig.GlazingLaborRate;
        cache.LaborSummary.MiscHourlyRate = jobLaborConfig.MiscLaborRate;
        return;
      }
      
      cache.LaborSummary.FabHourlyRate = jobLaborConfig.GetHourlyRate(LaborCategory.Fab, rateCategory.Value);
      cache.LaborSummary.InstallHourlyRate = jobLaborConfig.GetHourlyRate(LaborCategory.Install, rateCategory.Value);
      cache.LaborSummary.GlazingHourlyRate = jobLaborConfig.GetHourlyRate(LaborCategory.Glazing, rateCategory.Value);
      cache.LaborSummary.MiscHourlyRate = jobLaborConfig.GetHourlyRate(LaborCategory.Misc, rateCategory.Value);
    }

    /// <summary>
    /// Punch openings always use the Punch category. Otherwise only FineAluminum elevations whose
    /// FrameId is found among the framing systems get a category, mapped from the frame's Category,
    /// and all others get null.
    /// </summary>
    private static LaborRateCategory? ResolveLaborRateCategory(
      Elevation elevation,
      IEnumerable<FramingSystem>? framingSystems)
    {
      if (elevation.IsPunchOpening)
        return LaborRateCategory.Punch;
      
      if (elevation.ElevationType != ElevationTypesEnum.FineAluminum || elevation.FrameId is null || framingSystems is null)
        return null;
      
      var frame = framingSystems.FirstOrDefault(fs => fs.Id == elevation.FrameId);
      if (frame is not null) 
        return LaborRateCategoryMapping.FromFrameCategory(frame.Category);
      
      return null;
    }
    
    /// <summary>
    /// Fab and Install minutes from EachEntrance and EachDoorLeaf rules go to separate entrance
    /// buckets; Glazing has a single bucket, and any other category counts as Misc.
    /// </summary>
    private static void ApplyLaborMinutes(ElevationDataCache cache, LaborLineItem item, double minutes)
    {
      if (item.Category == LaborCategory.Fab)
      {
        if (item.Application is LaborApplication.EachEntrance or LaborApplication.EachDoorLeaf)
          cache.LaborSummary.EntranceFabMinutes += minutes;
        else
          cache.LaborSummary.FabMinutes += minutes;
      }
      else if (item.Category == LaborCategory.Install)
      {
        if (item.Application is LaborApplication.EachEntrance or LaborApplication.EachDoorLeaf)
          cache.LaborSummary.EntranceInstallMinutes += minutes;
        else
          cache.LaborSummary.InstallMinutes += minutes;
      }
      else if (item.Category == LaborCategory.Glazing)
        cache.LaborSummary.GlazingMinutes += minutes;
      else
        cache.LaborSummary.MiscMinutes += minutes;
    }

    /// <summary>
    /// Generates glass cuts for multiple elevations at once
    /// </summary>
    /// <param name="elevationCaches">The elevation caches to update glass cuts</param>
    /// <param name="jobDataCache">The job cache</param>
    /// <returns>Array of generation results, one per elevation</returns>
    public GlassCutsGenerationResult[] GenerateGlassCutsForElevations(
      List<ElevationDataCache> elevationCaches,
      JobDataCache jobDataCache)
    {
      // Generates glass cuts and applies their modifications elevation by elevation, keeping each
      // failure in its result slot, then assigns glass products across every elevation in the job,
      // not only the ones passed in.
      var results = new GlassCutsGenerationResult[elevationCaches.Count];
      
      // Process each elevation
      for (int i = 0; i < elevationCaches.Count; i++)
      {
        var cache = elevationCaches[i];
        try
        {
          // Order matters, because modifications are replayed onto copies of the cuts just
          // generated. Both steps append, and neither clears GeneratedGlassCuts or GlassCuts.
          GenerateGlassCuts(cache, jobDataCache);
          ApplyGlassModificationsToElevationGlassCuts(cache, jobDataCache);
          results[i] = new GlassCutsGenerationResult(
            cache.ElevationId,
            null);
        }
        catch (Exception ex)
        {
          results[i] = new GlassCutsGenerationResult(
            cache.ElevationId,
            ex);
        }
      }
      
      // Apply glass products to all cuts after generation
      ApplyGlassProductsToAssignedGlass(jobDataCache);
      
      return results;
    }

    /// <summary>
    /// Looks up each cut's product in the job's GlassProducts by ProductId and reports the ids that
    /// are not found. Existing GLASS-04 errors are cleared first and rebuilt, one job error per
    /// missing product id listing its elevations. Example: product P missing on two cuts of E1 and
    /// one of E2 gives one error for P with "E1, E2".
    /// </summary>
    private void ApplyGlassProductsToAssignedGlass(JobDataCache jobDataCache)
    {
      if (jobDataCache is null)
        throw new InvalidOperationException($"Job must be set first.");
      
      var allGlassCuts = jobDataCache.Elevations.Values
        .SelectMany(g => g.GlassCuts)
        .ToList();

      _errorListService.RemoveErrorsByCode("GLASS-04");

      // Track which elevations have missing glass products, grouped by product ID
      var missingProductsByProductId = new Dictionary<string, HashSet<string>>();

      foreach (var cut in allGlassCuts)
      {
        // A cut whose product is not found gets Product null, and glazing labor later skips it.
        cut.Product = jobDataCache.Model.GlassProducts.FirstOrDefault(g => g.Id == cut.ProductId);
        if (cut.Product is null)
        {
          // Track the missing product for this elevation, grouped by product ID
          string elevationCode = cut.ElevationCode ?? cut.ElevationId ?? "Unknown";
          
          if (!missingProductsByProductId.TryGetValue(cut.ProductId, out var elevations))
          {
            elevations = new HashSet<string>();
            missingProductsByProductId[cut.ProductId] = elevations;
          }
          
          elevations.Add(elevationCode);
        }
      }

      // Add one error per unique product ID with all affected elevations
      foreach (var (productId, elevationCodes) in missingProductsByProductId)
      {
        string elevationsList = string.Join(", ", elevationCodes);
        _errorListService.AddJobError("GLASS-04", ErrorSeverity.Error, productId, elevationsList);
      }
    }

    /// <summary>
    /// Generates operable windows for multiple elevations at once
    /// </summary>
    /// <param name="elevationCaches">The elevation caches to update operable windows</param>
    /// <param name="jobDataCache">The job cache</param>
    /// <returns>Array of generation results, one per elevation</returns>
    public OperableWindowGenerationResult[] GenerateOperableWindowsForElevations(
      List<ElevationDataCache> elevationCaches,
      JobDataCache jobDataCache)
    {
      // Builds operable-window items per elevation and publishes ElevationGlassUpdatedEvent only
      // for the elevations that succeed; exceptions are kept in the result slot.
      var results = new OperableWindowGenerationResult[elevationCaches.Count];

      // Process each elevation
      for (int i = 0; i < elevationCaches.Count; i++)
      {
        var cache = elevationCaches[i];
        try
        {
          GenerateOperableWindows(cache, jobDataCache);
          results[i] = new OperableWindowGenerationResult(
            cache.ElevationId,
            null);

          _eventAggregator.GetEvent<ElevationGlassUpdatedEvent>()
            .Publish(new ElevationGlassUpdatedEventArgs(cache.ElevationId, false));
        }
        catch (Exception ex)
        {
          results[i] = new OperableWindowGenerationResult(
            cache.ElevationId,
            ex);
        }
      }

      return results;
    }

    /// <summary>
    /// Groups the metadata's operable windows by size rounded to the elevation's precision,
    /// template description and glass product id, and appends one item per group to
    /// GeneratedOperableWindows without clearing it. Groups whose description is null are dropped.
    /// Quantity is the group size times the elevation Quantity, so 3 equal windows on an elevation
    /// of quantity 2 give 6.
    /// </summary>
    private void GenerateOperableWindows(ElevationDataCache elevationCache, JobDataCache jobDataCache)
    {
      var elevationMetadata = elevationCache.Metadata;

      if (elevationMetadata is null)
        return;

      var elevation = elevationCache.Model;
      var operableWindowGroups = 
        elevationMetadata.OperableWindows
        .GroupBy(w => new {
          Width = Util.MathEx.RoundToPrecision(w.Width, elevationCache.Model.Settings.Precision),
          Height = Util.MathEx.RoundToPrecision(w.Height, elevationCache.Model.Settings.Precision),
          Description = w.WindowTemplate.Description,
          GlassProductId = w.GlassProduct?.Id
        });

      foreach (var item in operableWindowGroups)
      {
        if(item.Key.Description is not null)
        {
          // Label, glass product and glass type come from the group's first window.
          var operableWindow = item.First();
          var operableWindowItem = new OperableWindowItem()
          {
            Description = item.Key.Description,
            Label = operableWindow.WindowTemplate.ShowLabel,
            Width = item.Key.Width,
            Height = item.Key.Height,
            Quantity = item.Count() * elevationCache.Model.Quantity,
            ElevationId = elevation.Id,
            ElevationMark = elevation.Code,
            GlassProduct = operableWindow.GlassProduct,
            GlassType = operableWindow.GlassType,
          };
          elevationCache.GeneratedOperableWindows.Add(operableWindowItem);
        }
      }
    }

    /// <summary>
    /// Turns a LITE_REGIONS_FALLBACK error into a client event. err.Data is read by position as job
    /// id, job name, elevation name and exception message, and in the dictionary a missing position
    /// becomes an empty string.
    /// </summary>
    private void LogClientEvent(MetadataError err)
    {
      var logEvent = new ClientEventLog()
      {
        EventName = err.Code,
        Message = string.Format("NegateFrameMethod failed, fell back to UnionizeFrameMethod. JobId={0}, JobName={1}, ElevationName={2}, Exception={3}", err.Data),
        Data = new Dictionary<string, string>()
        {
          { "JobId", err.Data.ElementAtOrDefault(0)?.ToString() ?? "" },
          { "JobName", err.Data.ElementAtOrDefault(1)?.ToString() ?? "" },
          { "ElevationName", err.Data.ElementAtOrDefault(2)?.ToString() ?? "" },
          { "ExceptionMessage", err.Data.ElementAtOrDefault(3)?.ToString() ?? "" }
        }
      };

      _errorLogger.LogClientEvent(logEvent);
    }

    /// <summary>
    /// Caps concurrent metadata pipelines so N per-elevation generations share a core budget
    /// instead of flooding the machine. Sized to the processor count.
    /// This trades a larger wall clock for never abandoning a generation.
    /// </summary>
    static readonly SemaphoreSlim MetadataWorkerGate =
      new(Environment.ProcessorCount, Environment.ProcessorCount);

    /// <summary>
    /// Equality comparer for MetaHorizontal objects based on HorizontalGroupId.
    /// </summary>
    private class MetaHorizontalEqualityComparer : IEqualityComparer<MetaHorizontal>
    {
      /// <summary>
      /// Horizontals are equal when their HorizontalGroupId matches, so the same horizontal seen
      /// from several panels is counted once in the labor rules; GetHashCode uses the same id to
      /// stay consistent.
      /// </summary>
      public bool Equals(MetaHorizontal? h1, MetaHorizontal? h2)
      {
        return h1!.HorizontalGroupId == h2!.HorizontalGroupId;
      }

      public int GetHashCode(MetaHorizontal obj)
      {
        return obj.HorizontalGroupId.GetHashCode();
      }
    }
  }
}
#nullable restore
