/*
 * Checks the sample elevation's metadata, its JSON form and the guards of metadata generation. It
 * also checks the drawing built from that metadata and the SVG, DXF and DWG exports. Generate is
 * shared with the other test classes: it finds the elevation by id and its framing system by
 * FrameId. It then runs ElevationMetadataGenerator with an error logger over NullLogger and no
 * cancellation. Drawing tests pass that metadata to DrawingService. Export tests call
 * ElevationCadExporter with only the job and the elevation id.
 */
using System.Text;
using devDept.Eyeshot.Entities;
using FendeVio.Core.Drawing;
using FendeVio.Core.Metadata;
using FendeVio.Core.Metadata.Generators;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVioExample;
using Microsoft.Extensions.Logging.Abstractions;
using Newtonsoft.Json;
using Xunit;

namespace FendeVio.Tests;

public class MetadataAndDrawingTests
{
    /// <summary>
    /// The null-conditional lookups pass a missing elevation or framing system to the generator as
    /// null, so the generator's own checks raise the exceptions tested below.
    /// </summary>
    internal static ElevationMetadata Generate(Job job, string elevationId = "e1")
    {
        var elevation = job.Elevations.FirstOrDefault(e => e.Id == elevationId);
        var framingSystem = job.FramingSystems.FirstOrDefault(f => f.Id == elevation?.FrameId);
        return new ElevationMetadataGenerator(new ErrorLogger(NullLogger.Instance)).GenerateMetadata(elevationId, framingSystem, job, CancellationToken.None);
    }

    [Fact]
    public void Metadata_of_a_three_panel_elevation_has_two_lites_per_panel_between_the_members()
    {
        var metadata = Generate(SampleJob.Load());

        Assert.Equal(3, metadata.Panels.Count);
        // One vertical at each panel boundary, both ends included, gives four for three panels.
        Assert.Equal(4, metadata.Verticals.Count);
        // 120 wide less 2 x 0.25 caulk and four 2-inch verticals, shared by three panels and
        // rounded down to sixteenths.
        Assert.All(metadata.Panels, p => Assert.Equal(37.125, p.Width, 6));
        Assert.Equal(6, metadata.Lites.Count);
        // Below the horizontal at 30: sill top 2.25 to 30; above it: 32 to the head at 93.75.
        Assert.Equal(3, metadata.Lites.Count(l => Math.Abs(l.Height - 27.75) < 1e-6));
        Assert.Equal(3, metadata.Lites.Count(l => Math.Abs(l.Height - 61.75) < 1e-6));
        Assert.All(metadata.Panels, p => Assert.Equal(3, p.Horizontals.Count));
        // Each horizontal keeps its own fragments.
        var fragments = metadata.Panels.SelectMany(p => p.Horizontals).Select(h => h.BackMemberFragments).ToList();
        // Distinct compares references here, so two horizontals sharing one fragment list would
        // lower the count.
        Assert.Equal(fragments.Count, fragments.Distinct().Count());
    }

    [Fact]
    public void Heads_and_sills_running_past_the_wall_jambs_get_edge_joints_at_their_outer_ends()
    {
        var metadata = Generate(SampleJob.Load());

        // The sample's wall jambs interrupt neither head nor sill: panel 1's run from 0.25,
        // panel 3's to 119.625.
        var edges = metadata.Joints.Where(j => j.MeetEndAssemblyId is "EDGE_LEFT" or "EDGE_RIGHT").ToList();
        // Head and sill each get one joint at the left edge and one at the right.
        Assert.Equal(4, edges.Count);
        Assert.All(edges, j => Assert.Equal(j.MeetEndAssemblyId == "EDGE_LEFT" ? 0.25 : 119.625, j.CenterOfJoint.X, 6));
    }

    [Fact]
    public void Wall_jambs_that_interrupt_a_continuous_sill_take_no_sill_receptor_trim()
    {
        var job = SampleJob.Load();
        var framingSystem = job.FramingSystems[0];
        framingSystem.HasContinuousSill = true;
        framingSystem.WallJambsInterruptContinuousSill = true;
        // A top-sill receptor that asks for a 0.5 bottom trim on verticals.
        framingSystem.Assemblies.Add(new ReceptorAssembly { Id = "receptor", Type = AssemblyType.ReceptorTopSill, VerticalTrim = 0.5 });

        var metadata = Generate(job);

        // Ordered by vertical number, the two end jambs take no trim and the two mullions take
        // 0.5, because the wall jambs interrupt the sill.
        Assert.Equal(new[] { 0, 0.5, 0.5, 0 }, metadata.Verticals.OrderBy(v => v.VerticalNumber).Select(v => v.BottomReceptorTrim));
    }

    [Fact]
    public void A_vertical_whose_assembly_has_no_profile_is_written_to_json_without_its_centre()
    {
        // Only X is set, so no assembly profile gives the vertical a centre.
        string json = JsonConvert.SerializeObject(new MetaVertical { X = 5 });

        Assert.Contains("\"X\":5", json);
        Assert.DoesNotContain("CenterX", json);
    }

    [Fact]
    public void Metadata_refuses_unknown_elevations_and_elevations_that_cannot_be_laid_out()
    {
        var job = SampleJob.Load();
        // An id that matches no elevation fails with ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => Generate(job, "no-such-elevation"));

        // Zero panels cannot be laid out, and the message names the number of panels.
        job.Elevations[0].NumberOfPanels = 0;
        var error = Assert.Throws<InvalidOperationException>(() => Generate(job));
        Assert.Contains("number of panels", error.Message);

        job = SampleJob.Load();
        // A FrameId that matches no framing system may throw any exception type, as long as its
        // message names FramingSystem.
        job.Elevations[0].FrameId = "missing";
        var missing = Assert.ThrowsAny<Exception>(() => Generate(job));
        Assert.Contains("FramingSystem", missing.Message);
    }

    [Fact]
    public void The_drawing_has_the_glass_frame_and_dimensions_of_the_elevation()
    {
        var job = SampleJob.Load();
        // The false argument is the metric flag, which the metric test sets from the vendor.
        var entities = new DrawingService().GenerateDrawing(Generate(job), false, job, new RoamingDrawingSettings());

        // One solid hatch on WBP_Glass per lite, six in all.
        var glass = entities.OfType<Hatch>().Where(h => h.LayerName == "WBP_Glass").ToList();
        Assert.Equal(6, glass.Count);
        Assert.All(glass, h => Assert.Equal("SOLID", h.PatternName));
        // Among the dimensions are 96 and the panel width 37.125, and the frame is drawn as a
        // LinearPath on WBP_Frame.
        Assert.Contains(entities.OfType<LinearDim>(), d => Math.Abs(d.Distance - 96) < 1e-6);
        Assert.Contains(entities.OfType<LinearDim>(), d => Math.Abs(d.Distance - 37.125) < 1e-6);
        Assert.Contains(entities, e => e is LinearPath && e.LayerName == "WBP_Frame");
    }

    [Fact]
    public void A_metric_drawing_shows_millimetres_whatever_inch_format_is_chosen()
    {
        var job = SampleJob.Load();
        job.Vendor.IsMetric = true;
        var settings = new RoamingDrawingSettings { DimensionFormat = DimensionFormat.ArchitecturalPostInches };
        // The metric flag wins over the architectural inch format chosen in the settings.
        var entities = new DrawingService().GenerateDrawing(Generate(job), job.Vendor.IsMetric, job, settings);

        // A 96 dimension reads 96.0, and no dimension text contains a foot mark.
        Assert.Contains(entities.OfType<LinearDim>(), d => d.GetDimensionText() == "96.0");
        Assert.DoesNotContain(entities.OfType<LinearDim>(), d => d.GetDimensionText().Contains('\''));
    }

    [Fact]
    public void Svg_export_draws_the_elevation_with_its_fills_and_texts()
    {
        var result = new ElevationCadExporter().Export(SampleJob.Load(), "e1", ElevationCadFormat.Svg);
        string svg = Encoding.UTF8.GetString(result.Bytes);

        Assert.Equal("A.svg", result.FileName);
        Assert.Equal("image/svg+xml", result.ContentType);
        Assert.StartsWith("<?xml", svg);
        Assert.Contains("<svg", svg);
        Assert.Contains("</svg>", svg);
        // Dimension text in the SVG is written with two decimals.
        Assert.Contains(">96.00</text>", svg);
        // The six glass fills (pale blue) are drawn, cut by the members in front of them.
        Assert.Equal(6, svg.Split("fill=\"#d6eaf8\"").Length - 1);
        // More than 40 path elements shows that the members and the frame are drawn, not only the
        // fills.
        Assert.True(svg.Split("<path").Length > 40);
    }

    [Fact]
    public void Dxf_export_writes_tables_the_elevation_block_and_its_insert()
    {
        var result = new ElevationCadExporter().Export(SampleJob.Load(), "e1", ElevationCadFormat.Dxf);
        // The DXF is read as CRLF lines that alternate group code and value. Pairing each two
        // lines gives (code, value) tuples, and Trim drops any padding around the codes.
        string[] lines = Encoding.ASCII.GetString(result.Bytes).Split("\r\n");
        var pairs = Enumerable.Range(0, lines.Length / 2).Select(i => (Code: int.Parse(lines[2 * i].Trim()), Value: lines[2 * i + 1])).ToList();
        // Following returns the value of the pair right after the first pair matching the code and
        // value, for example the version string after $ACADVER.
        string Following(int code, string value) => pairs[pairs.FindIndex(p => p.Code == code && p.Value == value) + 1].Value;

        Assert.Equal("A.dxf", result.FileName);
        Assert.Equal("AC1009", Following(9, "$ACADVER"));
        Assert.Contains(pairs, p => p.Code == 2 && p.Value == "WBP_Glass");
        // The first BLOCK is named after the elevation code A, and an INSERT appears after the
        // ENTITIES section marker.
        int block = pairs.FindIndex(p => p.Code == 0 && p.Value == "BLOCK");
        Assert.Equal("A", pairs.Skip(block).First(p => p.Code == 2).Value);
        int entities = pairs.FindIndex(p => p.Code == 2 && p.Value == "ENTITIES");
        Assert.Contains(pairs.Skip(entities), p => p.Code == 0 && p.Value == "INSERT");
        // More than 20 POLYLINE entities, a text of 96.00, and the file ends with EOF.
        Assert.True(pairs.Count(p => p.Code == 0 && p.Value == "POLYLINE") > 20);
        Assert.Contains(pairs, p => p.Code == 1 && p.Value == "96.00");
        Assert.Equal("EOF", pairs[^1].Value);
    }

    [Fact]
    public void Dwg_export_goes_through_the_dwg_writer()
    {
        // The DWG library's stand-in encodes no drawing, so the stream written holds no bytes.
        ElevationCadExportResult result = new ElevationCadExporter().Export(SampleJob.Load(), "e1", ElevationCadFormat.Dwg);

        // The file name is built from the elevation code with the dwg extension, and the content
        // type is application/acad.
        Assert.Equal("A.dwg", result.FileName);
        Assert.Equal("application/acad", result.ContentType);
        Assert.Empty(result.Bytes);
    }
}
