using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class ConstraintSolverTests
    {
        [Fact]
        public void JoinedLinesWithParallelAndDistanceConstraintsSolveToTheRectangle()
        {
            var sketch = new Sketch();
            // A skewed quadrilateral: its four lines are joined end to start (coincident).
            var lines = sketch.AddPolygon(new Point2D(0, 0), new Point2D(10, 0.5), new Point2D(10.5, 6), new Point2D(0.5, 5.5));
            sketch.AddConstraintHorizontal(lines[0]);
            sketch.AddConstraintVertical(lines[1]);
            sketch.AddConstraintHorizontal(lines[2]);
            sketch.AddConstraintVertical(lines[3]);
            // The bottom keeps its length, the top its distance from the bottom.
            sketch.AddConstraintLength(lines[0]);
            sketch.AddConstraintDistance(lines[2], lines[0]);
            var origin = sketch.AddOrigin();
            sketch.AddConstraintPointOn(origin, lines[0]);
            sketch.AddConstraintPointOn(origin, lines[3]);

            Assert.Equal(solveFailureType.Success, sketch.Solve());

            double width = Math.Sqrt(100.25);
            double height = (10 * 6 - 0.5 * 10.5) / width;
            var drawn = sketch.CurveList.Cast<Line>().ToArray();
            AssertAt(new Point3D(0, 0), drawn[0].StartPoint);
            AssertAt(new Point3D(width, 0), drawn[0].EndPoint);
            AssertAt(new Point3D(width, 0), drawn[1].StartPoint);
            AssertAt(new Point3D(width, height), drawn[1].EndPoint);
            AssertAt(new Point3D(width, height), drawn[2].StartPoint);
            AssertAt(new Point3D(0, height), drawn[2].EndPoint);
            AssertAt(new Point3D(0, height), drawn[3].StartPoint);
            AssertAt(new Point3D(0, 0), drawn[3].EndPoint);

            // The closed loop makes the region of the rectangle.
            var regions = sketch.ConvertToRegions(true);
            Assert.Single(regions);
            Assert.Equal(width * height, regions[0].GetArea(out _), 6);
        }

        [Fact]
        public void ASketchWithMoreConstraintsThanItNeedsIsReportedRedundant()
        {
            var sketch = new Sketch();
            // Both horizontal sides start as long as each other, so holding both lengths agrees
            // with the other constraints but one of them says nothing new.
            var lines = sketch.AddPolygon(new Point2D(0, 0), new Point2D(10, 0.6), new Point2D(10, 5.6), new Point2D(0, 5));
            sketch.AddConstraintHorizontal(lines[0]);
            sketch.AddConstraintVertical(lines[1]);
            sketch.AddConstraintHorizontal(lines[2]);
            sketch.AddConstraintVertical(lines[3]);
            sketch.AddConstraintLength(lines[0]);
            sketch.AddConstraintLength(lines[2]);

            Assert.Equal(solveFailureType.Redundant, sketch.Solve());
            Assert.Equal(1, sketch.InnerSketch.RedundantCount);
            // Either length can go, so each is among the constraints reported.
            Assert.Equal(2, sketch.InnerSketch.GetRedundantConstraints().OfType<LengthConstraint>().Count());
        }
    }
}
