/*
 * Drives a SketchEntity the way the sketcher's tools do. Each fact starts from an empty Sketch,
 * adds points and curves, and adds constraints. A constraint takes effect through its
 * GConstraint.SolveForConnectedEntities, through UpdateAndInvalidate, or through a drag or Move.
 * The tests then check positions, DOF and the Constraints count. sketch.StartPoint and
 * sketch.EndPoint return the point entities that constraints, drags and moves act on, as opposed
 * to a curve's own coordinates. The facts also cover undo and redo between stored states, a write
 * and read round trip, and trimming.
 */
using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    /// <summary>The sketcher's editing of a sketch entity: its tools add, join, constrain, drag and delete.</summary>
    public class SketcherTests
    {
        [Fact]
        public void JoinedConstrainedCurvesSolveAndDeletingAConstraintFreesThem()
        {
            var sketch = new SketchEntity(new Sketch());
            var first = sketch.AddLine(new Point2D(0, 0), new Point2D(10, 1));
            var second = sketch.AddLine(new Point2D(10.5, 1.5), new Point2D(12, 6));
            Assert.True(first.IsSketchEntity());
            // Two lines, each with two free endpoints of two coordinates: 2 × 2 × 2 = 8.
            Assert.Equal(8, sketch.DOF);

            // Solving at once moves the joined ends together before the next constraint is added.
            sketch.AddConstraintJoin(sketch.EndPoint(first), sketch.StartPoint(second)).GConstraint.SolveForConnectedEntities();
            var horizontal = sketch.AddConstraintHorizontal(first);
            horizontal.GConstraint.SolveForConnectedEntities();
            var middle = sketch.AddPoint(new Point2D(3, 3));
            sketch.AddConstraintMidPoint(middle, first).GConstraint.SolveForConnectedEntities();

            Assert.True(Math.Abs(first.StartPoint.Y - first.EndPoint.Y) < 1e-6);
            AssertAt(first.EndPoint, second.StartPoint);
            AssertAt(sketch.EndPoint(first).Position, first.EndPoint);
            AssertAt((first.StartPoint + first.EndPoint) / 2, middle.Position);
            // 8 − 2 for the join − 1 for horizontal + 2 for the new point − 2 for the midpoint
            // gives 5.
            Assert.Equal(5, sketch.DOF);
            Assert.Equal(3, sketch.Constraints.Count);
            // A point joined to a curve that is not of the sketch makes no constraint.
            Assert.Null(sketch.AddConstraintJoin(middle, new Line(0, 0, 1, 1)));

            sketch.DeleteConstraint(horizontal);
            // Dropping the horizontal constraint gives its one degree back: 5 + 1 = 6.
            Assert.Equal(6, sketch.DOF);
            sketch.DeleteEntity(second);
            // Of the join and midpoint left after the horizontal was deleted, only the midpoint
            // stays, so deleting a curve also took away the join that used it.
            Assert.Single(sketch.Constraints);
            Assert.False(second.IsSketchEntity());
            Assert.DoesNotContain(second, sketch.CurveList);

            // A length typed for the line holds it, and its dimension leads back to the constraint.
            var length = sketch.AddConstraintLength(first, 12, false, new Point2D(5, -3));
            // The constraint is solved at once, so the following distance check sees the length of
            // 12.
            length.GConstraint.SolveForConnectedEntities();
            Assert.True(Math.Abs(first.StartPoint.DistanceTo(first.EndPoint) - 12) < 1e-6);
            Assert.Same(length, sketch.GetConstraint(length.ConstraintDimension));

            var other = sketch.AddLine(new Point2D(0, 4), new Point2D(8, 7));
            sketch.AddConstraintParallelLines(other, first).GConstraint.SolveForConnectedEntities();
            var a = first.EndPoint - first.StartPoint;
            var b = other.EndPoint - other.StartPoint;
            // The 2D cross product a × b is zero only when the lines are parallel.
            Assert.True(Math.Abs(a.X * b.Y - a.Y * b.X) < 1e-6);

            // A reference dimension holds nothing: the line keeps its length, which it shows.
            double otherLength = other.StartPoint.DistanceTo(other.EndPoint);
            // The true flag makes this a reference dimension, so the 3 passed in does not drive
            // the line.
            var shown = sketch.AddConstraintLength(other, 3, true, new Point2D(0, 10));
            sketch.UpdateAndInvalidate();
            Assert.True(Math.Abs(other.StartPoint.DistanceTo(other.EndPoint) - otherLength) < 1e-6);
            Assert.True(Math.Abs(shown.Value - otherLength) < 1e-6);
            // Clearing Reference first turns the dimension into a driving one; the Value of 3 then
            // holds after UpdateAndInvalidate.
            shown.Reference = false;
            shown.Value = 3;
            sketch.UpdateAndInvalidate();
            Assert.True(Math.Abs(other.StartPoint.DistanceTo(other.EndPoint) - 3) < 1e-6);
        }

        [Fact]
        public void DraggedEndMovesTheLineWithinItsConstraintsAndMirroredPointsFollow()
        {
            var sketch = new SketchEntity(new Sketch());
            var line = sketch.AddLine(new Point2D(0, 0), new Point2D(10, 0));
            sketch.AddConstraintHorizontal(line);
            var axis = sketch.AddLine(new Point2D(5, -5), new Point2D(5, 5));
            sketch.AddConstraintVertical(axis);
            // Ties the line's two ends as mirror images about the axis line.
            sketch.AddConstraintMirror(sketch.StartPoint(line), sketch.EndPoint(line), axis);

            // The axis' lower end is held; dragging slides nothing there.
            sketch.AddConstraintPointFixed(sketch.StartPoint(axis));
            var end = sketch.EndPoint(line);
            // The drag runs as DragStart, DragTo, DragEnd, with the line's end point entity as the
            // dragged item.
            sketch.DragStart(new Point2D(10, 0), new Entity[] { end });
            sketch.DragTo(new Point2D(12, 3));
            sketch.DragEnd();

            // The end goes where it was dragged; the line stays horizontal, the held axis vertical,
            // and the start is the end's mirror image about the axis at x = 5.
            AssertAt(new Point3D(12, 3), line.EndPoint);
            Assert.True(Math.Abs(axis.StartPoint.X - axis.EndPoint.X) < 1e-6);
            AssertAt(new Point3D(5, -5), axis.StartPoint);
            // With the axis at x = 5, the dragged end (12, 3) mirrors to 5 − (12 − 5) = −2 at the
            // same height.
            AssertAt(new Point3D(-2, 3), line.StartPoint);
        }

        [Fact]
        public void AngleBetweenLinesHoldsAndUndoRedoStepThroughStoredStates()
        {
            var sketch = new SketchEntity(new Sketch());
            var first = sketch.AddLine(new Point2D(0, 0), new Point2D(10, 0));
            sketch.AddConstraintHorizontal(first).GConstraint.SolveForConnectedEntities();
            // First stored state: one line and its horizontal constraint.
            sketch.StoreHistory();
            var second = sketch.AddLine(new Point2D(10, 0), new Point2D(15, 4));
            sketch.AddConstraintJoin(sketch.EndPoint(first), sketch.StartPoint(second)).GConstraint.SolveForConnectedEntities();
            // The second line turns 30 degrees counterclockwise from the first.
            var angle = sketch.AddConstraintAngle(first, second, new Point2D(12, 1), Math.PI / 6, false);
            angle.GConstraint.SolveForConnectedEntities();
            var d = second.EndPoint - second.StartPoint;
            Assert.True(Math.Abs(Math.Atan2(d.Y, d.X) - Math.PI / 6) < 1e-6);
            // Second stored state: two lines, with horizontal, join and angle constraints. Nothing
            // stored lies past it, so redo is not ready.
            sketch.StoreHistory();
            Assert.False(sketch.RedoReady);

            sketch.Undo();
            Assert.Single(sketch.CurveList);
            Assert.Single(sketch.Constraints);
            // Undo went back to the first stored state, and no earlier one was stored.
            Assert.False(sketch.UndoReady);
            Assert.True(sketch.RedoReady);

            sketch.Redo();
            Assert.Equal(2, sketch.CurveList.Count);
            // The three constraints are horizontal, join and angle.
            Assert.Equal(3, sketch.Constraints.Count);
            // The restored sketch still holds its angle when its line is moved.
            var restored = (Line)sketch.CurveList[1];
            Assert.NotNull(sketch.EndPoint(restored));
            // Plane.PointAt turns the 2D target into a 3D point on the sketch plane for Move.
            sketch.Move(sketch.EndPoint(restored), sketch.Plane.PointAt(new Point2D(10, 8)));
            sketch.UpdateAndInvalidate();
            d = restored.EndPoint - restored.StartPoint;
            Assert.True(Math.Abs(Math.Atan2(d.Y, d.X) - Math.PI / 6) < 1e-6);
        }

        [Fact]
        public void RectangleStaysARectangleAndPolygonVerticesStayOnTheirCircleWhenAPointMoves()
        {
            var sketch = new SketchEntity(new Sketch());
            var rectangle = sketch.AddRectangle(0, 0, 4, 2);
            // Moving the start of side 2 moves a corner. The checks that follow show the sides
            // stay joined, with sides 0 and 2 horizontal and side 1 vertical.
            sketch.Move(sketch.StartPoint(rectangle[2]), sketch.Plane.PointAt(new Point2D(6, 5)));
            sketch.UpdateAndInvalidate();
            AssertAt(rectangle[0].EndPoint, rectangle[1].StartPoint);
            Assert.True(Math.Abs(rectangle[0].StartPoint.Y - rectangle[0].EndPoint.Y) < 1e-6);
            Assert.True(Math.Abs(rectangle[1].StartPoint.X - rectangle[1].EndPoint.X) < 1e-6);
            Assert.True(Math.Abs(rectangle[2].StartPoint.Y - rectangle[2].EndPoint.Y) < 1e-6);

            // Returns the six sides and gives back the center and a vertex as point entities,
            // which the later Move and radius checks use.
            var sides = sketch.AddPolygon(new Point2D(20, 0), 3, 6, out Point center, out Point vertex, 0);
            Assert.Equal(6, sides.Length);
            sketch.Move(vertex, sketch.Plane.PointAt(new Point2D(25, 0)));
            sketch.UpdateAndInvalidate();
            // The radius is measured after the move, so the check holds every side's start to the
            // moved vertex's distance from the center.
            double radius = center.Position.DistanceTo(vertex.Position);
            Assert.All(sides, side => Assert.True(Math.Abs(center.Position.DistanceTo(side.StartPoint) - radius) < 1e-6));
        }

        [Fact]
        public void SketchWrittenByItsEntityReadsBackWithItsCurvesConstraintsAndPlane()
        {
            // The plane's origin at z = 5 is what the read-back check on SketchPlane looks for.
            var sketch = new Sketch { SketchPlane = new Plane(new Point3D(0, 0, 5), Vector3D.AxisZ) };
            // Four corners give four sides, and with the circle added below, five curves are read
            // back.
            var sides = sketch.AddPolygon(new Point2D(0, 0), new Point2D(10, 0), new Point2D(10, 6), new Point2D(0, 6));
            sketch.AddConstraintHorizontal(sides[0]);
            sketch.AddConstraintLength(sides[0]);
            sketch.AddCircle(5, 3, 1, true, false);
            string file = System.IO.Path.GetTempFileName();
            try
            {
                // The file is written through SketchEntity but read by a bare Sketch.
                new SketchEntity(sketch).Write(file, System.Xml.Formatting.Indented);
                var read = new Sketch();
                read.Read(file);

                Assert.Equal(5, read.CurveList.Count);
                Assert.Equal(5, read.SketchPlane.Origin.Z, 9);
                // The read sketch must solve with its horizontal and length constraints intact.
                Assert.Equal(solveFailureType.Success, read.Solve());
                // The outline with its hole makes one region, as the written sketch does.
                var region = Assert.Single(read.ConvertToRegions(true));
                Assert.Equal(2, region.ContourList.Count);
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void PointsDistancesHoldAlongTheirAxisOnTheSideThePointsAreOn()
        {
            var sketch = new SketchEntity(new Sketch());
            var a = sketch.AddPoint(new Point2D(5, 0));
            var b = sketch.AddPoint(new Point2D(1, 3));
            sketch.AddConstraintPointFixed(a).GConstraint.SolveForConnectedEntities();
            sketch.AddConstraintHorizontalPointsDistance(a, b, 2, false, new Point2D(3, 5)).GConstraint.SolveForConnectedEntities();
            // With a held at (5, 0), the horizontal distance 2 and vertical distance 7 put b at (5
            // − 2, 0 + 7) = (3, 7), keeping the side b started on.
            sketch.AddConstraintVerticalPointsDistance(a, b, 7, false, new Point2D(7, 2)).GConstraint.SolveForConnectedEntities();
            // b stays left of and above a.
            AssertAt(new Point3D(3, 7, 0), b.Position);

            var c = sketch.AddPoint(new Point2D(0, 0));
            // An aligned distance is the straight-line distance between the points, checked below
            // as 10.
            sketch.AddConstraintAlignedPointsDistance(a, c, 10, false, new Point2D(2, -2)).GConstraint.SolveForConnectedEntities();
            Assert.Equal(10, a.Position.DistanceTo(c.Position), 6);
        }

        [Fact]
        public void ASlotKeepsItsEndsTangentWhenItsWidthIsTyped()
        {
            var sketch = new SketchEntity(new Sketch());
            var slot = sketch.AddSlot(0, 0, 10, 2, 0);
            // Where, which way, how long and how wide: the slot's tool leaves it free in these.
            Assert.Equal(5, sketch.DOF);
            // (the region's area is its arcs' tessellation's: within a percent)
            Assert.InRange(sketch.Sketch.ConvertToRegions(true).Single().GetArea(out _), 0.99 * (40 + 4 * Math.PI), 40 + 4 * Math.PI);

            // With length 10 and diameter 6, the slot's area becomes a 10 × 6 rectangle plus two
            // half discs of radius 3, or 60 + 9π.
            sketch.AddConstraintLength((Line)slot[0], 10, false, new Point2D(5, -4)).GConstraint.SolveForConnectedEntities();
            sketch.AddConstraintDiameter((Circle)slot[1], 6, false, new Point2D(14, 0)).GConstraint.SolveForConnectedEntities();

            // The diameter was put on slot[1], yet slot[3] also has radius 3, so the slot keeps
            // its two ends equal.
            Assert.Equal(3, ((Arc)slot[3]).Radius, 6);
            Assert.InRange(sketch.Sketch.ConvertToRegions(true).Single().GetArea(out _), 0.99 * (60 + 9 * Math.PI), 60 + 9 * Math.PI);

            // Along an arc: free in its center, the arc's radius and angles, and its width.
            var curved = new SketchEntity(new Sketch());
            curved.AddCircularSlot(0, 0, 0, Math.PI / 2, 10, 1);
            Assert.Equal(6, curved.DOF);
            // A quarter ring between radii 11 and 9 gives π/4 × (121 − 81) = 10π. Two half-disc
            // ends of radius 1 add π.
            double area = Math.PI / 4 * (121 - 81) + Math.PI;
            Assert.InRange(curved.Sketch.ConvertToRegions(true).Single().GetArea(out _), 0.99 * area, area);
        }

        [Fact]
        public void TrimCutsALineAtItsNeighboursCrossingsAndHoldsTheCutEndsOnThem()
        {
            var sketch = new SketchEntity(new Sketch());
            var line = sketch.AddLine(new Point2D(0, 0), new Point2D(10, 0));
            var left = sketch.AddLine(new Point2D(3, -2), new Point2D(3, 2));
            var right = sketch.AddLine(new Point2D(7, -2), new Point2D(7, 2));
            sketch.AddConstraintVertical(left);

            // The pick at (5, 0.1) lies between the crossings at x = 3 and x = 7, so that middle
            // piece goes. The line keeps 0 to 3, and a new line takes 7 to 10.
            Assert.True(sketch.Trim(new Point2D(5, 0.1)));

            AssertAt(new Point3D(0, 0), line.StartPoint);
            AssertAt(new Point3D(3, 0), line.EndPoint);
            // The new piece is found as the one line that is none of the three added ones.
            var rest = sketch.CurveList.OfType<Line>().Single(l => l != line && l != left && l != right);
            AssertAt(new Point3D(7, 0), rest.StartPoint);
            AssertAt(new Point3D(10, 0), rest.EndPoint);

            // The cut end stays on the crossing line as it moves.
            sketch.DragStart(new Point2D(3, 2), new Entity[] { left });
            // Dragging the vertical line from x = 3 to x = 4 carries the trimmed end with it.
            sketch.DragTo(new Point2D(4, 2));
            Assert.Equal(4, line.EndPoint.X, 6);

            // A line that nothing crosses is not trimmed (the tool deletes it instead).
            sketch.AddLine(new Point2D(0, 20), new Point2D(10, 20));
            // The pick at (5, 20) falls on a line that no other curve crosses.
            Assert.False(sketch.Trim(new Point2D(5, 20)));
        }
    }
}
