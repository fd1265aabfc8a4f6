/*
 * Loads the sample job, changes one setting or collection, and runs it through metadata
 * generation, the processing pipeline or the drawing service. Each test then checks one outcome:
 * panel widths of a later section, labor summed despite an unknown glass id, the glass-update
 * callback when processing resumes after the cut-list stage, sill bars taken from inventory across
 * two finishes, or dimension text at thirty-second rounding. Every test loads its own job, so no
 * change carries into another test. Pipeline tests take the error collector returned beside the
 * pipeline by CreatePipeline.
 */
using devDept.Eyeshot.Entities;
using FendeVio.Core.Drawing;
using FendeVio.Core.Processing;
using FendeVio.Models;
using FendeVio.Models.Commands;
using FendeVioExample;
using Xunit;

namespace FendeVio.Tests;

/// <summary>Panel widths of later sections, stock bars from inventory, labor with unknown glass, redraws after glass and 1/32 dimensions.</summary>
public class EngineSectionStockAndLaborTests
{
    [Fact]
    public void A_section_after_one_with_a_single_flexible_panel_rounds_its_panels_to_the_elevation_precision()
    {
        var job = SampleJob.Load();
        // The centerline of vertical 1 makes panel 1 a section of its own; panels 2 and 3 share
        // 118.75 - 40.3 - 4 = 74.45, which is 37.225 each, rounded down to sixteenths.
        job.Elevations[0].CenterLines.Add(new CenterLine { VerticalNumber = 1, Position = 40.3 });

        var metadata = MetadataAndDrawingTests.Generate(job);

        // Indexes 1 and 2 are panels 2 and 3. 37.225 times 16 is 595.6, which floors to 595, so
        // each width is 595/16 = 37.1875, checked to six places.
        Assert.Equal(37.1875, metadata.Panels[1].Width, 6);
        Assert.Equal(37.1875, metadata.Panels[2].Width, 6);
    }

    [Fact]
    public void Labor_is_summed_when_glass_names_a_product_missing_from_the_job()
    {
        var job = SampleJob.Load();
        job.LaborConfiguration.WeightLimitPerLaborer = 100;
        job.LaborConfiguration.MachineryRequiredAtWeight = 1000;
        job.Elevations[0].Labor = new ElevationLaborRules();
        // The glass command names an id that is not in the job, while the labor settings and the
        // elevation's empty rule set leave the labor stage something to sum.
        job.Elevations[0].Commands.Add(new GlassCommand { GlassId = "no-such-glass", IsAddToElevation = true });

        var (pipeline, errors) = SampleJob.CreatePipeline();
        var cache = SampleJob.Process(job, pipeline);

        // The six glass cuts still come out. The unknown id is reported under GLASS-04, and the
        // labor summary is still built.
        Assert.Equal(6, cache.Elevations["e1"].GlassCuts.Count);
        Assert.Contains(errors.JobErrors, e => e.Code == "GLASS-04");
        Assert.NotNull(cache.Elevations["e1"].LaborSummary);
    }

    [Fact]
    public void Glass_cuts_run_after_the_cut_list_stage_ask_for_a_redraw()
    {
        var job = SampleJob.Load();
        var (pipeline, _) = SampleJob.CreatePipeline();
        var cache = SampleJob.Process(job, pipeline);

        // Collects each (elevation id, redraw) pair that the pipeline reports through
        // OnElevationGlassUpdated.
        var redraws = new List<(string ElevationId, bool Redraw)>();
        // Reprocesses the already filled cache starting from the cut-list stage with
        // BeginAfterStage set, so the later stages run with the cut lists already present.
        // GetResult blocks on the async call.
        var result = pipeline.ProcessAsync(new JobProcessingRequest(job, cache, cache.Elevations.Values.ToList())
        {
            StartAtStage = JobProcessingPipeline.PIPELINE_STAGE_CUTLIST_GENERATION,
            BeginAfterStage = true,
            OnElevationGlassUpdated = (id, redraw) => redraws.Add((id, redraw)),
        }).GetAwaiter().GetResult();

        Assert.Null(result.Exception);
        // Exactly one notification is expected, for e1 with redraw true.
        Assert.Equal(new[] { ("e1", true) }, redraws);
    }

    [Fact]
    public void An_inventory_bar_is_used_once_when_a_part_is_cut_in_two_finishes()
    {
        var job = SampleJob.Load();
        job.Finishes.Add(new Finish { Id = "bronze", Name = "Bronze" });
        // A second load gives a separate copy of e1. It is renamed e2 with code B and given the
        // bronze finish, so both elevations need the same parts in different finishes.
        var second = SampleJob.Load().Elevations[0];
        second.Id = "e2";
        second.Code = "B";
        second.FinishId = "bronze";
        job.Elevations.Add(second);
        // A single 288 bar of S100 is in stock. The test checks that it is not placed twice when
        // sills are needed in both finishes.
        job.Inventory.Add(new InventoryItem { Id = "i1", PartNumber = "S100", Length = 288, Units = 1 });
        var sill = job.Parts.First(p => p.PartNumber == "S100");
        sill.Prices.Add(new PartFinish("clear") { Price = 10 });
        sill.Prices.Add(new PartFinish("bronze") { Price = 12 });

        var (pipeline, _) = SampleJob.CreatePipeline();
        var cache = SampleJob.Process(job, pipeline);

        // Three sills in each finish; every one of them is on exactly one bar.
        var sillBars = cache.StockList.Where(s => s.PartNumber == "S100").ToList();
        // No stock entry is listed twice, and the six sills across both finishes are spread over
        // the bars.
        Assert.Equal(sillBars.Count, sillBars.Distinct().Count());
        Assert.Equal(6, sillBars.Sum(s => s.Pieces.Count));
        // A bar that has a finish holds only pieces of that finish.
        Assert.All(sillBars.Where(s => s.FinishName != null), s => Assert.All(s.Pieces, p => Assert.Equal(s.FinishName, p.Finish.Name)));
    }

    [Fact]
    public void Thirty_second_rounding_shows_panel_widths_in_thirty_seconds()
    {
        var job = SampleJob.Load();
        // 111.5 of daylight over three panels is 37.1667, rounded down to 37 5/32 at -5.
        job.Elevations[0].Settings.Precision = -5;
        // Decimal text with the finer dimension rounding. The elevation precision set above
        // decides the width shown.
        var settings = new RoamingDrawingSettings { DimensionFormat = DimensionFormat.Decimal, DimensionRounding = DimensionRounding.Inch_3_32th };

        var entities = new DrawingService().GenerateDrawing(MetadataAndDrawingTests.Generate(job), false, job, settings);

        // 37.1667 times 32 is 1189.33, which floors to 1189/32 = 37.15625. The dimension must
        // measure that distance and carry it as its text override, using the current culture's
        // number format.
        Assert.Contains(entities.OfType<LinearDim>(), d => Math.Abs(d.Distance - 37.15625) < 1e-6 && d.TextOverride == 37.15625.ToString());
    }
}
