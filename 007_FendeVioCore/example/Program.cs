// Example of the engine libraries (007, 006): reads a job backup, generates the metadata of its
// elevation, draws it, exports it to SVG and DXF, then runs the job pipeline (metadata, cut
// lists, glass, optimisation, labor) and prints the cut list and the stock bars.
// Usage: dotnet run --project 007_FendeVioCore/example -- [job.json] [output folder]
using FendeVio.Core;
using FendeVio.Core.Drawing;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Processing;
using FendeVio.Core.Services;
using FendeVio.Models;
using FendeVioExample;
using Microsoft.Extensions.Logging.Abstractions;
using Prism.Events;

// The first argument counts only when it is present and non-empty. An empty first argument loads
// SampleJob.json from beside the built program while still letting a second argument name the
// output folder.
string jobPath = args.Length > 0 && args[0].Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "SampleJob.json");
string outputFolder = args.Length > 1 ? args[1] : Directory.GetCurrentDirectory();
// Does nothing when the folder already exists.
Directory.CreateDirectory(outputFolder);

// Only the Job inside the backup is used. The first elevation is the one drawn and exported, so a
// job with no elevations fails on the next line.
Job job = JobExport.FromJson(File.ReadAllText(jobPath)).Job;
Elevation elevation = job.Elevations[0];
// This is null when no framing system has the elevation's frame id, and it is handed to the
// generator as it is.
FramingSystem framingSystem = job.FramingSystems.FirstOrDefault(f => f.Id == elevation.FrameId);
Console.WriteLine($"Job \"{job.Name}\", elevation {elevation.Code}: {elevation.OriginalWidth} x {elevation.OriginalHeight}, {elevation.NumberOfPanels} panels");

// Elevation metadata: panels, members and lites.
var metadata = new ElevationMetadataGenerator(new ErrorLogger(NullLogger.Instance))
    .GenerateMetadata(elevation.Id, framingSystem, job, CancellationToken.None);
Console.WriteLine($"Metadata: {metadata.Panels.Count} panels, {metadata.Verticals.Count} verticals, {metadata.Lites.Count} lites, {metadata.Joints.Count} joints");
foreach (var lite in metadata.Lites)
    Console.WriteLine($"  lite panel {lite.PanelNumbers.First()} row {lite.RowIndex}: {lite.Width} x {lite.Height}");

// The drawing and its export.
var entities = new DrawingService().GenerateDrawing(metadata, job.Vendor.IsMetric, job, new RoamingDrawingSettings());
Console.WriteLine($"Drawing: {entities.Count} entities");
var exporter = new ElevationCadExporter();
foreach (var format in new[] { ElevationCadFormat.Svg, ElevationCadFormat.Dxf })
{
    // Each format is exported from the job and the elevation id, not from the entities drawn
    // above. The result supplies the file name, content type and bytes.
    var result = exporter.Export(job, elevation.Id, format);
    string file = Path.Combine(outputFolder, result.FileName);
    // A file of the same name from an earlier run is replaced.
    File.WriteAllBytes(file, result.Bytes);
    Console.WriteLine($"Wrote {file} ({result.ContentType}, {result.Bytes.Length} bytes)");
}

// The job pipeline, with its progress.
var events = new EventAggregator();
// One aggregator goes to the error list, the engine and the optimizer, so the error list's change
// events are published on the same aggregator the engine and optimizer get.
var errors = new ErrorListService(events);
var engine = new JobProcessingEngine(events, errors, new CutListGenerator(errors), new OptimizerService(errors, events),
    new ErrorLogger(NullLogger.Instance), NullLogger<JobProcessingEngine>.Instance);
var pipeline = new JobProcessingPipeline(engine, errors, NullLogger<JobProcessingPipeline>.Instance);
// The cache wraps the job, and the request takes all of its elevations; cut lists and stock bars
// are read back from this cache below.
var cache = new JobDataCache(job);
var request = new JobProcessingRequest(job, cache, cache.Elevations.Values.ToList())
{
    Progress = new ConsoleProgress()
};
JobProcessingResult processed = await pipeline.ProcessAsync(request);
// A failure reported in the result is printed, and the program still goes on to print whatever the
// cache and the error list hold.
if (processed.Exception != null) Console.WriteLine("Pipeline failed: " + processed.Exception.Message);
Console.WriteLine("Stages: " + processed.StageReport);

foreach (var elevationCache in cache.Elevations.Values)
{
    Console.WriteLine($"Cut list of {elevationCache.Model.Code}:");
    foreach (var cut in elevationCache.UnexpandedCutList)
        Console.WriteLine($"  {cut.PartNumber,-8} {cut.Length,9:0.####} x{cut.Quantity}  {cut.Label}");
}
Console.WriteLine("Stock bars:");
// A null stock list prints as no bars.
foreach (var bar in cache.StockList ?? new List<StockListItem>())
    Console.WriteLine($"  {bar.PartNumber,-8} {bar.Length} long: {bar.Pieces.Count} pieces, {bar.Drop:0.###} left");
// These are the errors and warnings added through the one error list passed to the engine, the
// cut-list generator and the optimizer.
foreach (var error in errors.JobErrors)
    Console.WriteLine($"  {error.Severity} {error.Code}: {error.Error}");

/// <summary>
/// Prints one line for each stage report the pipeline sends through the request's Progress.
/// </summary>
sealed class ConsoleProgress : IProgress<JobProcessingStageProgress>
{
    public void Report(JobProcessingStageProgress value) => Console.WriteLine($"  stage {value.Stage} {value.StageName}");
}
