/*
 * Generates metadata for the sample elevation after adding or replacing commands, framing flags
 * and assemblies. It then checks horizontals, lites and their columns, operable window swings,
 * rake trims, head receptor runs and transom bites. Every test loads a fresh job and goes through
 * MetadataAndDrawingTests.Generate. A change in a generator therefore shows up here as a count, a
 * coordinate or an error code in the returned ElevationMetadata.
 */
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using FendeVioExample;
using Xunit;

namespace FendeVio.Tests;

/// <summary>Horizontals and lites of the sample elevation (three panels) under commands and settings the sample lacks.</summary>
public class HorizontalAndLiteGeneratorTests
{
    [Fact]
    public void Spaced_horizontals_without_a_panel_list_go_into_every_panel()
    {
        var job = SampleJob.Load();
        // Clearing removes the sample's horizontal at 30, so only the spaced command adds
        // intermediate horizontals.
        job.Elevations[0].Commands.Clear();
        job.Elevations[0].Commands.Add(new SpacedHorizontalCommand { Id = "spaced", Count = 2 });

        var metadata = MetadataAndDrawingTests.Generate(job);

        // Sill and head plus the two spaced horizontals, and three lites a panel between them.
        Assert.All(metadata.Panels, p => Assert.Equal(4, p.Horizontals.Count));
        // Two spaced horizontals split each of the three panels into three lites, 3 × 3 = 9.
        Assert.Equal(9, metadata.Lites.Count);
    }

    [Fact]
    public void A_merge_command_past_the_last_panel_is_reported_and_every_panel_keeps_its_sill()
    {
        var job = SampleJob.Load();
        // The range runs to panel 4 on a three-panel elevation, past the last panel.
        job.Elevations[0].Commands.Add(new MergeCommand { Id = "merge", FromPanel = 2, ToPanel = 4, FromHorizontal = 0, ToHorizontal = 1 });

        var metadata = MetadataAndDrawingTests.Generate(job);

        // The command is reported under MERGE-CMD-02, and every panel still has the horizontal
        // from the SillHorizontal command.
        Assert.Contains(metadata.Errors, e => e.Code == "MERGE-CMD-02");
        Assert.All(metadata.Panels, p => Assert.Contains(p.Horizontals, h => h.ParentCommandId == "SillHorizontal"));
    }

    [Fact]
    public void Lites_whose_edges_are_off_the_sixty_fourth_grid_still_get_their_columns()
    {
        var job = SampleJob.Load();
        // A left caulk joint of 0.3 puts every lite edge off the 1/64 grid (2.3, 41.425, 80.55).
        job.FramingSystems[0].LeftCaulkJoint = 0.3;

        var metadata = MetadataAndDrawingTests.Generate(job);

        // Sorted by X, the lites fall two to a column. ColumnIndex is one-based, and both lites of
        // a panel share it even though their edges are off the 1/64 grid.
        Assert.Equal(new[] { 1, 1, 2, 2, 3, 3 }, metadata.Lites.OrderBy(l => l.X).Select(l => l.ColumnIndex));
    }

    [Fact]
    public void A_sliding_window_panel_swinging_up_or_down_points_its_chevron_at_that_edge()
    {
        var job = SampleJob.Load();
        // A sliding template divided vertically with two window panels, the first swinging to the
        // top and the second to the bottom.
        job.OperableWindowTemplates.Add(new StandardPanelWindowTemplate
        {
            Id = "slider", Type = OperableWindowTemplateType.SlideableWithFixedPanels, Divide = Orientation.Vertical,
            WindowPanels = { new WindowPanel { Swing = Side.Top }, new WindowPanel { Swing = Side.Bottom } },
        });
        // Places the window on the glass location labelled g1#2.
        job.Elevations[0].Commands.Add(new OperableWindowCommand { Id = "window", OperableWindowTemplateId = "slider", GlassLocationLabels = { "g1#2" } });

        var metadata = MetadataAndDrawingTests.Generate(job);

        // The lite runs from 32 to 93.75; each chevron's apex is its middle point.
        var swings = Assert.Single(metadata.OperableWindows).SwingPaths;
        // The apexes come out in window-panel order: the top swing at the lite's top, 93.75, and
        // the bottom swing at its bottom, 32. They are rounded to six places before comparing.
        Assert.Equal(new[] { 93.75, 32 }, swings.Select(p => Math.Round(p.Vertices[1].Y, 6)));
    }

    [Fact]
    public void A_rake_across_a_horizontal_trims_that_horizontal_alone()
    {
        var job = SampleJob.Load();
        // From 20 at the left to 96 at the right: it crosses panel 1's horizontal at 30.
        job.Elevations[0].Commands.Add(new NewRakeCommand { Id = "rake", StartX = 0, StartY = 20, EndX = 120, EndY = 96 });

        var horizontals = MetadataAndDrawingTests.Generate(job).Panels[0].Horizontals;

        // Sill, horizontal and head each keep their own distinct fragment list after the trim.
        Assert.Equal(3, horizontals.Select(h => h.BackMemberFragments).Distinct().Count());
        // The sill's back member still tops out at 2.25, so the rake leaves the sill as it was.
        Assert.Equal(2.25, horizontals.Single(h => h.ParentCommandId == "SillHorizontal").BackMemberFragments.Single().Region.GetMaxY(), 6);
        // The horizontal at 30 keeps a single fragment, now starting near 19.995 where it meets
        // the rake.
        Assert.Equal(19.995, horizontals.Single(h => h.Y == 30).BackMemberFragments.Single().Region.GetMinX(), 3);
    }

    [Fact]
    public void A_sill_fragment_without_a_region_does_not_stop_the_trim_against_a_raked_head()
    {
        var job = SampleJob.Load();
        job.Elevations[0].Commands.Add(new NewRakeCommand { Id = "rake", StartX = 0, StartY = 20, EndX = 120, EndY = 96 });
        // With no profile on the sill nor on the system, each sill is a line fragment with no region.
        job.FramingSystems[0].Assemblies.Single(a => a.Id == "PanelSill").Profile = 0;
        job.FramingSystems[0].Profile = 0;

        var horizontal = MetadataAndDrawingTests.Generate(job).Panels[0].Horizontals.Single(h => h.Y == 30);

        // The horizontal at 30 gets the same trim as in the profiled case, so a sill fragment
        // without a region is passed over.
        Assert.Equal(19.995, horizontal.BackMemberFragments.Single().Region.GetMinX(), 3);
    }

    [Fact]
    public void A_continuous_head_receptor_that_the_wall_jambs_interrupt_stops_at_both_jambs()
    {
        var job = SampleJob.Load();
        var framingSystem = job.FramingSystems[0];
        framingSystem.HasContinuousHead = true;
        framingSystem.WallJambsInterruptContinuousHead = true;
        // Adds a head receptor with 0.5 of end-dam length to a continuous head that the wall jambs
        // interrupt.
        framingSystem.Assemblies.Add(new ReceptorAssembly { Id = "HeadReceptor", Name = "HeadReceptor", Type = AssemblyType.HeadReceptor, Profile = 1, AddLengthForEndDams = 0.5 });

        var metadata = MetadataAndDrawingTests.Generate(job);

        // The inner faces of the end jambs (2 wide at 0.25 and at 117.625); no end dam length past
        // either.
        var run = Assert.Single(metadata.HeadReceptor.ReceptorRuns);
        // The receptor is one unbroken run with one fragment between the jambs, not split at the
        // intermediate verticals.
        var fragment = Assert.Single(run.ReceptorFragments);
        Assert.Equal(2.25, fragment.Region.GetMinX(), 6);
        Assert.Equal(117.625, fragment.Region.GetMaxX(), 6);
    }

    [Fact]
    public void A_transom_lite_over_a_door_header_takes_the_heads_daylight_bottom_as_its_top_bite()
    {
        var job = SampleJob.Load();
        // A storefront frame 36 wide and 80 high, placed in panel 2 only.
        job.Entrances.Add(new Entrance { Id = "door", DoorFrame = new DoorFrame { FrameType = DoorFrameType.Storefront, Width = 36, Height = 80, DefaultProfile = 2 } });
        // Clearing drops the horizontal at 30, so the only horizontals left are the sill, the head
        // and the door header.
        job.Elevations[0].Commands.Clear();
        job.Elevations[0].Commands.Add(new EntranceCommand { Id = "entrance", EntranceId = "door", StartPanel = 2, EndPanel = 2 });
        job.FramingSystems[0].Assemblies.Single(a => a.Id == "PanelHead").DaylightBottom = 0.75;

        var metadata = MetadataAndDrawingTests.Generate(job);

        // Every lite takes the head's 0.75 daylight bottom as its top bite, including the lite
        // that sits on the door header.
        Assert.All(metadata.Lites, l => Assert.Equal(0.75, l.TopGlassBite));
        Assert.Contains(metadata.Lites, l => l.BottomHorizontal.IsDoorHeader);
    }
}
