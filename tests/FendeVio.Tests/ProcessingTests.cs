/*
 * Runs the processing pipeline on the sample job and checks its stage order, cut lengths, stock
 * packing and error reports. It also builds part lists directly from hand-edited metadata for door
 * leaves, splices, spaced parts, adaptors and fillers. CreatePipeline returns the pipeline with
 * the error collector it reports into, and Process fills a job cache. Part-list tests generate
 * metadata with MetadataAndDrawingTests.Generate, edit it, and pass it to SampleJob.PartLists,
 * which returns cut items and miscellaneous parts. The last test compiles fabrication programs
 * from cut items built in place and selects square bars with holes.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core;
using FendeVio.Core.Fabrication;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Processing;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using Xunit;

namespace FendeVio.Tests;

public class ProcessingTests
{
    [Fact]
    public void The_pipeline_reports_each_stage_and_fills_the_caches()
    {
        var (pipeline, _) = SampleJob.CreatePipeline();
        var progress = new ListProgress();
        var cache = SampleJob.Process(SampleJob.Load(), pipeline, progress);

        // Progress gets the stage numbers in this order. The whole list is compared, so adding,
        // dropping or reordering a stage fails the test.
        Assert.Equal(new[] { 10, 20, 25, 26, 30, 40 }, progress.Stages);
        var elevation = cache.Elevations["e1"];
        Assert.NotNull(elevation.Metadata);
        // The expanded cut list holds 13 entries, and a stock list is built.
        Assert.Equal(13, elevation.CutList.Count);
        Assert.NotNull(cache.StockList);
    }

    [Fact]
    public void Cut_lists_have_the_members_at_their_lengths()
    {
        var (pipeline, errors) = SampleJob.CreatePipeline();
        var cuts = SampleJob.Process(SampleJob.Load(), pipeline).Elevations["e1"].UnexpandedCutList;

        // Jambs run between head and sill; mullions (verticals) run the full frame height.
        Assert.Equal(new[] { 91.5, 91.5 }, cuts.Where(c => c.PartNumber == "J100").Select(c => c.Length));
        Assert.Equal(new[] { 95.5, 95.5 }, cuts.Where(c => c.PartNumber == "V100").Select(c => c.Length));
        // Intermediate horizontals fit between verticals; the end panels' heads and sills run
        // under the jambs.
        Assert.All(cuts.Where(c => c.PartNumber == "T100"), c => Assert.Equal(37.125, c.Length));
        Assert.Equal(new[] { 39.125, 37.125, 39.125 }, cuts.Where(c => c.PartNumber == "H100").Select(c => c.Length));
        Assert.DoesNotContain(errors.JobErrors, e => e.Severity == ErrorSeverity.Error);
    }

    [Fact]
    public void A_door_leaf_part_with_an_exact_length_is_cut_once_and_the_next_part_runs_the_member()
    {
        var job = SampleJob.Load();
        var metadata = MetadataAndDrawingTests.Generate(job);
        // A left stile whose first part has an exact length of 10, while its second part has none
        // and so takes the member's length.
        var stile = new DoorLeafAssembly
        {
            Type = AssemblyType.DoorVerticalStile_Left,
            AssemblyParts = { new AssemblyPart { PartNumber = "J100", Quantity = 1, ExactLength = 10 }, new AssemblyPart { PartNumber = "V100", Quantity = 1 } },
        };
        var leaf = new DoorLeaf { Hand = Hand.LH, Assemblies = { stile } };
        var entrance = new MetaEntrance(new EntranceCommand { StartPanel = 1 }, new Entrance { DoorFrame = new DoorFrame { FrameType = DoorFrameType.Subframe }, DoorLeaf1 = leaf });
        // A stile 2 wide and 80 high on panel 1.
        var region = new Region(new LinearPath(new Point3D(4, 3), new Point3D(6, 3), new Point3D(6, 83), new Point3D(4, 83), new Point3D(4, 3)));
        // The wrapper ties the stile's region to its assembly on panel 1, so the parts are
        // measured from that region.
        entrance.MetaDoorLeaf = new StandardDoor(leaf) { RegionWrappers = { new DoorRegionsWrapper(stile, region, 1) } };
        metadata.Panels[0].Entrance = entrance;

        var (cuts, _) = SampleJob.PartLists(job, metadata);

        // Only door cuts, labelled dr..., are compared: J100 once at 10, and V100 once at the
        // region's height, 83 - 3 = 80.
        Assert.Equal(new[] { ("J100", 10.0, 1), ("V100", 80.0, 1) }, cuts.Where(c => c.Label.StartsWith("dr")).Select(c => (c.PartNumber, c.Length, c.Quantity)));
    }

    [Fact]
    public void A_length_splice_part_counts_its_quantity_at_each_splice()
    {
        var job = SampleJob.Load();
        // A linear splice at 60 on the first selected vertical.
        job.Elevations[0].Commands.Add(new SpliceCommand { Id = "splice", Type = SpliceType.Linear, SplicePosition = 60, Selection = { 1 } });
        // Each FancyMull3 splice adds two G1 pieces of 6.
        job.FramingSystems[0].Assemblies.Single(a => a.Type == AssemblyType.FancyMull3).SpliceParts.Add(new AssemblyPart { PartNumber = "G1", Quantity = 2, ExactLength = 6 });
        var metadata = MetadataAndDrawingTests.Generate(job);

        var (_, miscParts) = SampleJob.PartLists(job, metadata);

        // One splice on vertical 1, two pieces of 6 at it.
        Assert.Equal(new[] { (6.0, 2.0) }, miscParts.Where(m => m.PartNumber == "G1" && m.Length == 6).Select(m => (m.Length, m.Quantity)));
    }

    [Fact]
    public void Spaced_exact_length_parts_leave_out_a_fragment_without_bottom_points()
    {
        var job = SampleJob.Load();
        var mullion = job.FramingSystems[0].Assemblies.Single(a => a.Type == AssemblyType.FancyMull3);
        // Two back-member parts 4 long, one every 12: V100 goes into the cut list and G1 goes into
        // the miscellaneous parts.
        mullion.AssemblyParts.Add(new AssemblyPart { PartNumber = "V100", Quantity = 1, ExactLength = 4, SpacingPartEveryDistance = 12, Member = MemberType.BackMember });
        mullion.AssemblyParts.Add(new AssemblyPart { PartNumber = "G1", Quantity = 1, ExactLength = 4, SpacingPartEveryDistance = 12, Member = MemberType.BackMember });
        var metadata = MetadataAndDrawingTests.Generate(job);
        // Clearing the bottom points of the second vertical's only fragment drops that fragment
        // from the spaced count.
        metadata.Verticals[1].BackMemberFragments.Single().BottomPoints.Clear();

        var (cuts, miscParts) = SampleJob.PartLists(job, metadata);

        // Only the other mullion, 95.5 high, is counted: ceil(95.5 / 12) + 1 = 9 parts.
        Assert.Equal(9, cuts.Where(c => c.PartNumber == "V100" && c.Length == 4).Sum(c => c.Quantity));
        // G1 gives one miscellaneous entry of quantity 9, the same count as V100.
        Assert.Equal(new[] { 9.0 }, miscParts.Where(m => m.PartNumber == "G1" && m.Length == 4).Select(m => m.Quantity));
    }

    [Fact]
    public void A_vertical_interior_adaptor_missing_from_the_job_parts_is_reported()
    {
        var job = SampleJob.Load();
        var metadata = MetadataAndDrawingTests.Generate(job);
        // A9 is an interior adaptor that is not among the job's parts, with one adaptor run from 2
        // to 90.
        metadata.Verticals[1].GlazingOption = new GlazingOption { InteriorAdaptor = "A9" };
        metadata.Verticals[1].AdaptorRuns = new List<MullionRun> { new MullionRun(2, 90) };
        // A fresh error collector. Its pipeline is not used here, and PartLists reports into the
        // collector.
        var errors = SampleJob.CreatePipeline().Errors;

        var (cuts, _) = SampleJob.PartLists(job, metadata, errors);

        Assert.DoesNotContain(cuts, c => c.PartNumber == "A9");
        // The missing part is reported under JOB_001 for e1, with the part number as the first
        // extra datum, and no A9 cut is made.
        Assert.Contains(errors.JobErrors, e => e.Code == "JOB_001" && e.ElevationId == "e1" && (string)e.ExData[0] == "A9");
    }

    [Fact]
    public void An_under_head_filler_runs_from_its_jamb_run_start_to_the_bulkhead()
    {
        var job = SampleJob.Load();
        var metadata = MetadataAndDrawingTests.Generate(job);
        // A storefront frame with an under-head filler along the bulkhead, closed-back jambs and a
        // flat filler assembly of J100.
        var frame = new DoorFrame
        {
            FrameType = DoorFrameType.Storefront, FillerAlongBulkheadSetting = FillerAlongBulkheadSettings.UnderHead, JambsAreClosedBack = true,
            Assemblies = { new DoorFrameAssembly { Type = AssemblyType.DoorJambVertical_FillerFlat, AssemblyParts = { new AssemblyPart { PartNumber = "J100", Quantity = 1 } } } },
        };
        metadata.Panels[1].Entrance = new MetaEntrance(new EntranceCommand { StartPanel = 2, EndPanel = 2 }, new Entrance { DoorFrame = frame });
        // The jamb left of panel 2 runs from 40 to 90, beside a bulkhead 50 high in panel 1.
        metadata.Verticals[1].BackMemberRuns = new List<MullionRun> { new MullionRun(40, 90) };
        metadata.Panels[0].BulkheadHeight = 50;
        // With no bottom caulk, the filler runs from the jamb run's start at 40 to the bulkhead at
        // 50, giving 10.
        metadata.Panels[0].BottomCaulkJoint = 0;

        var (cuts, _) = SampleJob.PartLists(job, metadata);

        Assert.Equal(10.0, Assert.Single(cuts, c => c.Label == "v1-fill/1").Length);
    }

    [Fact]
    public void Stock_optimisation_packs_cuts_onto_bars_and_reports_cuts_longer_than_the_stock()
    {
        var (pipeline, errors) = SampleJob.CreatePipeline();
        var cache = SampleJob.Process(SampleJob.Load(), pipeline);

        // A single S100 bar holds all three sills.
        var sills = Assert.Single(cache.StockList, s => s.PartNumber == "S100");
        Assert.Equal(3, sills.Pieces.Count);
        // 288 less the three cuts, three saw kerfs of 1/8 and 1/2 clean-up at each end.
        Assert.Equal(288 - 115.375 - 3 * 0.125 - 1.0, sills.Drop, 6);
        Assert.Single(cache.StockList, s => s.PartNumber == "V100");

        // Stock shorter than the verticals: those cuts fit no bar and are reported.
        var job = SampleJob.Load();
        // Shortening the V100 stock to 80 leaves the 95.5 verticals with no bar long enough.
        job.Parts.First(p => p.PartNumber == "V100").Length = 80;
        (pipeline, errors) = SampleJob.CreatePipeline();
        cache = SampleJob.Process(job, pipeline);

        Assert.DoesNotContain(cache.StockList, s => s.PartNumber == "V100");
        // The cuts that fit no bar are reported under CUT-01 for e1, with the part number as the
        // first extra datum.
        Assert.Contains(errors.JobErrors, e => e.Code == "CUT-01" && e.ElevationId == "e1" && (string)e.ExData[0] == "V100");
    }

    [Fact]
    public void Fabrication_programs_keep_square_bars_with_their_holes_and_skip_mitres_and_slots()
    {
        // Bar builds a horizontal T100 cut with a 2 × 4.5 × 37.125 box running along Z and
        // optional end-1 mitre text.
        CutListItem Bar(string label, string end1, params FabricationData[] fabrications)
        {
            var item = new CutListItem("T100", "e1", label)
            {
                Length = 37.125, Quantity = 1, AssemblyType = AssemblyType.Horizontal,
                BoxMin = new Point3D(0, 0, 0), BoxMax = new Point3D(2, 4.5, 37.125), End1MiterAngleText = end1
            };
            foreach (var f in fabrications) item.AddFabrication(f);
            return item;
        }
        // Operation places tool T1 at height Z on the top face, Y 4.5, pointing down -Y and 0.5
        // deep.
        FabricationData Operation(string type, double z) => new FabricationData("T1", 0.25, type)
        {
            Center = new Point3D(1, 4.5, z), Direction = new Vector3D(0, -1, 0), Depth = 0.5, BoxSize = new Point3D(0.25, 0.25, 1)
        };

        // The bars are passed as b then a.
        var programs = FabricationProgramCompiler.CompileAll(new[]
        {
            Bar("b", null, Operation("HOLE", 10), Operation("slot", 20)),
            Bar("a", "45 L"),
        });

        // Programs come back ordered by label, whatever order the bars were given in.
        Assert.Equal(new[] { "a", "b" }, programs.Select(p => p.Label));
        var drilled = programs[1];
        Assert.IsType<SawStep>(drilled.Steps.First());
        Assert.IsType<SawStep>(drilled.Steps.Last());
        // The drilled bar's program starts and ends with a saw step, and its steps are numbered 0
        // to n-1.
        Assert.Equal(Enumerable.Range(0, drilled.Steps.Count), drilled.Steps.Select(s => s.Sequence));

        var selection = SquareCutAndHoleSelection.Select(programs);
        var bar = Assert.Single(selection.Bars);
        Assert.Equal("b", bar.Program.Label);
        // Bar b is selected with only its HOLE at Z 10.
        Assert.Equal(10, Assert.Single(bar.Holes).Center.Z, 6);
        Assert.Contains(selection.Skipped, s => s.Label == "a" && s.Reason == SquareCutAndHoleSelection.MiterReason);
        // Bar a is skipped for its 45 L mitre, and bar b also lists its slot as skipped.
        Assert.Contains(selection.Skipped, s => s.Label == "b" && s.Reason == SquareCutAndHoleSelection.SlotReason);
    }
}
