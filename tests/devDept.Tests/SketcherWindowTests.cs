/*
 * Runs two sketcher-window jobs without a viewport. The first constrains two lines to be
 * perpendicular and equal, solves them, scales the sketch, and records each SystemSolved event.
 * The second writes one line to a DXF file in inches, reads it back, and checks its path, units
 * and layer, then turns the drawing about X.
 */
using System;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The jobs of 024's sketcher window that run without its viewport: the constraint tools, the sketch's transform, the DXF export and import.</summary>
    public class SketcherWindowTests
    {
        [Fact]
        public void PerpendicularEqualLinesHoldAfterTheSketchIsScaledAndEachSolveIsReported()
        {
            var sketch = new SketchEntity(new Sketch());
            var first = sketch.AddLine(new Point2D(0, 0), new Point2D(10, 0));
            var second = sketch.AddLine(new Point2D(10, 0), new Point2D(14, 5));
            sketch.AddConstraintPointFixed(sketch.StartPoint(first));
            sketch.AddConstraintHorizontal(first);
            sketch.AddConstraintJoin(sketch.EndPoint(first), sketch.StartPoint(second));
            sketch.AddConstraintPerpendicular(first, second);
            sketch.AddConstraintEqualLength(first, second);
            var solves = new System.Collections.Generic.List<SolveEventArgs>();
            // Each solve raises SystemSolved; the list collects the event arguments for the count
            // below.
            sketch.SystemSolved += (sender, e) => solves.Add(e);

            Assert.Equal(solveFailureType.NoError, sketch.Solve());
            var a = first.EndPoint - first.StartPoint;
            var b = second.EndPoint - second.StartPoint;
            // A zero dot product means the two lines are perpendicular.
            Assert.True(Math.Abs(a.X * b.X + a.Y * b.Y) < 1e-6);
            Assert.Equal(a.Length, b.Length, 6);

            // The window's Transform: the whole sketch twice as large about the origin, then solved.
            double length = a.Length;
            sketch.ScaleCurves(Point2D.Origin, 2, 2);
            sketch.UpdateAndInvalidate();
            Assert.Equal(2 * length, first.Length(), 6);
            Assert.Equal(2 * length, second.Length(), 6);
            // Two events: one from Solve and one from the UpdateAndInvalidate after scaling.
            Assert.Equal(2, solves.Count);
            Assert.All(solves, e => Assert.False(e.Dragging));
        }

        [Fact]
        public void ExportedCurvesReadBackInTheDrawingsUnitsAndAYUpDrawingTurnsIntoThePlane()
        {
            var layers = new LayerKeyedCollection();
            layers.TryAdd(new Layer("Dimensions"));
            // A second layer of the same name is refused, so the collection holds one "Dimensions"
            // layer.
            Assert.False(layers.TryAdd(new Layer("Dimensions")));
            var line = new Line(0, 0, 0, 0, 2, 0) { LayerName = "Dimensions" };
            // A GUID name gives each run its own file, which the finally block deletes.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            try
            {
                new WriteAutodesk(new WriteAutodeskParams(new Entity[] { line }, layers, new BlockKeyedCollection(), new MaterialKeyedCollection(),
                    new TextStyleKeyedCollection(), new LineTypeKeyedCollection(), linearUnitsType.Inches), path).DoWork();
                var reader = new ReadAutodesk(path);
                reader.DoWork();

                Assert.Equal(path, reader.FilePath);
                Assert.Equal(linearUnitsType.Inches, reader.Units);
                // The writer gives a line as a two-vertex polyline.
                var read = Assert.Single(reader.Entities.OfType<LinearPath>());
                Assert.Equal("Dimensions", read.LayerName);
                reader.RotateEverythingAroundX(Math.PI / 2);
                // A quarter turn about X takes the end (0, 2, 0) to (0, 0, 2).
                Assert.True(read.Vertices.Last().DistanceTo(new Point3D(0, 0, 2)) < 1e-9);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
