using System;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class RegionTests
    {
        private static Region Square(double x, double y, double size)
            => new Region(new LinearPath(new Point3D(x, y), new Point3D(x + size, y), new Point3D(x + size, y + size), new Point3D(x, y + size), new Point3D(x, y)));

        [Fact]
        public void BooleansOfTwoOverlappingSquaresGiveTheRightAreas()
        {
            var a = Square(0, 0, 2);
            var b = Square(1, 1, 2);

            var union = Region.Union(a, b);
            Assert.Single(union);
            Assert.Equal(7, union[0].GetArea(out _), 9);

            var difference = Region.Difference(a, b);
            Assert.Single(difference);
            Assert.Equal(3, difference[0].GetArea(out _), 9);

            var intersection = Region.Intersection(a, b);
            Assert.Single(intersection);
            Assert.Equal(1, intersection[0].GetArea(out Point3D centroid), 9);
            Assert.True(Point3D.AreEqual(new Point3D(1.5, 1.5), centroid, 1e-9));

            // Apart: no intersection, a union of two pieces.
            Assert.Empty(Region.Intersection(a, Square(5, 5, 1)));
            Assert.Equal(2, Region.Union(a, Square(5, 5, 1)).Length);
        }

        [Fact]
        public void DifferenceThatCutsAHoleKeepsItAndInsideTestsSeeIt()
        {
            var outer = Square(0, 0, 4);
            var hole = Square(1, 1, 1);
            var withHole = Region.Difference(outer, hole).Single();
            Assert.Equal(2, withHole.ContourList.Count);
            Assert.Equal(15, withHole.GetArea(out _), 9);
            Assert.False(withHole.IsPointInside(new Point3D(1.5, 1.5)));
            Assert.True(withHole.IsPointInside(new Point3D(3, 3)));
            Assert.True(withHole.IsPointOnContour(new Point3D(2, 1.5), 1e-9));
            // The outline is the outer boundary, its first point not repeated.
            withHole.Regen(0.01);
            Assert.Equal(4, withHole.Vertices.Length);
        }

        [Fact]
        public void AreaIsNegativeForAClockwiseOutlineAndCirclesComeOutNearPiRSquared()
        {
            var clockwise = new Region(new LinearPath(new Point3D(0, 0), new Point3D(0, 1), new Point3D(1, 1), new Point3D(1, 0), new Point3D(0, 0)));
            Assert.Equal(-1, clockwise.GetArea(out _), 9);

            var disc = Region.CreateCircle(0, 0, 2);
            disc.Regen(1e-4);
            Assert.Equal(Math.PI * 4, disc.GetArea(out _), 2);
        }

        [Fact]
        public void RegionWithAHoleBecomesAMeshAndASolid()
        {
            // As 028 does with a section: a region made into a flat mesh, and extruded into a slab.
            var withHole = Region.Difference(Square(0, 0, 4), Square(1, 1, 1)).Single();
            var flat = withHole.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);
            double area = flat.Triangles.Sum(t => Vector3D.Cross(flat.Vertices[t.V2] - flat.Vertices[t.V1], flat.Vertices[t.V3] - flat.Vertices[t.V1]).Length / 2);
            Assert.Equal(15, area, 9);

            var slab = withHole.ExtrudeAsMesh(new Vector3D(0, 0, 2), 0.001, Mesh.natureType.Plain);
            Assert.True(slab.IsClosed);
            Assert.Equal(2, slab.BoxMax.Z, 9);
            double volume = slab.Triangles.Sum(t => Vector3D.Dot(slab.Vertices[t.V1].AsVector, Vector3D.Cross(slab.Vertices[t.V2].AsVector, slab.Vertices[t.V3].AsVector)) / 6);
            Assert.Equal(30, Math.Abs(volume), 9);
        }

        [Fact]
        public void RegionMeshedIntoTrianglesCoversItsAreaAndLeavesItsHoleOpen()
        {
            var region = Region.Difference(Square(0, 0, 10), Region.CreateCircle(5, 5, 2)).Single();
            var mesh = region.ConvertToMesh(0, Mesh.natureType.Plain);
            double area = 0;
            foreach (IndexTriangle t in mesh.Triangles)
            {
                Point3D a = mesh.Vertices[t.V1], b = mesh.Vertices[t.V2], c = mesh.Vertices[t.V3];
                area += Vector3D.Cross(b - a, c - a).Z / 2;
                // Outside the hole's chords, which lie within the chordal error (0.01) of its circle.
                Assert.True(new Point3D((a.X + b.X + c.X) / 3, (a.Y + b.Y + c.Y) / 3).DistanceTo(new Point3D(5, 5)) > 1.99);
            }
            Assert.Equal(region.GetArea(), area, 9);
            // The hole is a polygon inscribed in its circle: a little less than 4 pi taken away.
            Assert.InRange(area, 100 - 4 * Math.PI, 100 - 4 * Math.PI + 0.1);
        }

        [Fact]
        public void MovingARegionMovesCornersSharedByItsLinesOnce()
        {
            // As 027 builds its chart boxes: four lines that share their corner points.
            Point3D p1 = new Point3D(0, 0), p2 = new Point3D(2, 0), p3 = new Point3D(2, 1), p4 = new Point3D(0, 1);
            var box = new CompositeCurve(new Line(p1, p2), new Line(p2, p3), new Line(p3, p4), new Line(p4, p1));
            var region = new Region(new ICurve[] { box }, Plane.XY);
            region.Translate(10, 0, 0);
            Assert.Equal(6, box.Length(), 9);
            Assert.Equal(2, region.GetArea(out Point3D centroid), 9);
            Assert.True(Point3D.AreEqual(new Point3D(11, 0.5), centroid, 1e-9));
        }

        [Fact]
        public void TheSampleArmProfileRunsItsArcsTheWayItsOutlineGoes()
        {
            // The simulation sample's arm profile (008 GetDrawing129, p2trimmed): its arcs of -pi and
            // -pi/2 run clockwise from the plane's X axis, so the first one, trimmed from its start at the
            // line's end, keeps the quarter from (33, -16) to (27, -10); the arc of pi/2 at (49, 13) runs
            // against the outline and is turned. The 34 x 35 box less three rounded corners 3 (36 - 9 pi),
            // the slot 120 + 8 pi, the 6 x 15 notch and the quarter 9 pi: 872 + 10 pi.
            var l4 = new Line(Plane.XY, 37, -16, 33, -16);
            var ar2 = new Arc(Plane.XY, new Point3D(33, -10, 0), 6, -Math.PI);
            ar2.TrimBy(Utility.Intersection(ar2, l4, 0, true)[0], true);
            var region = new Region(new CompositeCurve(new Line(Plane.XY, 21, 5, 21, 19), new Line(Plane.XY, 21, 19, 49, 19), new Arc(Plane.XY, new Point3D(49, 13, 0), 6, Utility.HalfPI),
                new Line(Plane.XY, 55, 13, 55, -10), new Arc(Plane.XY, new Point3D(49, -10, 0), 6, -Utility.HalfPI), new Line(Plane.XY, 49, -16, 45, -16), new Line(Plane.XY, 45, -16, 45, -1),
                new Arc(Plane.XY, new Point3D(41, -1, 0), 4, Math.PI), new Line(Plane.XY, 37, -1, 37, -16), l4, ar2, new Line(Plane.XY, 27, -10, 27, -1),
                new Arc(Plane.XY, new Point3D(21, -1, 0), 6, Utility.HalfPI)));
            Assert.Equal(872 + 10 * Math.PI, Math.Abs(region.ConvertToMesh(0.001, Mesh.natureType.Plain).GetArea(out _)), 1);
        }

        [Fact]
        public void CurvesMeetWhereTheyCross()
        {
            var line = new Line(new Point3D(-5, 1), new Point3D(5, 1));
            var circle = new Circle(Point3D.Origin, 2);
            var hits = line.IntersectWith(circle);
            Assert.Equal(2, hits.Length);
            Assert.Equal(-Math.Sqrt(3), hits[0].X, 9);
            Assert.Equal(Math.Sqrt(3), hits[1].X, 9);

            // The upper half arc meets a vertical line once; the lower half not at all.
            var upper = new Arc(Point3D.Origin, 2, Math.PI, 0);
            Assert.Single(new Line(new Point3D(1, -5), new Point3D(1, 5)).IntersectWith(upper));
            Assert.Equal(Math.PI * 2, upper.Length(), 9);

            var path = new LinearPath(new Point3D(0, 0), new Point3D(4, 0), new Point3D(4, 4));
            Assert.Equal(new Point3D(4, 2), path.IntersectWith(new Line(new Point3D(3, 2), new Point3D(6, 2)), 0, true).Single());
            path.ClosestPointTo(new Point3D(5, 1), out double t);
            Assert.Equal(1.25, t, 9);

            // Two circles give first the point left of the line from the first center to the second
            // (the simulation sample's builder, 008 GetDrawing129, takes [0] as the outer tangent point).
            var crossing = new Circle(Point3D.Origin, 2).IntersectWith(new Arc(new Point3D(0, -2), 2, 0, 2 * Math.PI));
            Assert.True(Point3D.AreEqual(new Point3D(Math.Sqrt(3), -1), crossing[0], 1e-9));
        }

        [Fact]
        public void TheFirstTangentLineOfTwoArcsLeavesTheFirstAgainstItsRunAndMeetsTheSecondAlongIt()
        {
            // 008 GetWebModel's drawing: [0] of its fillet and the lug's arc, both counter-clockwise,
            // is the inner tangent, and both arcs are trimmed at its ends (the outline closes).
            var fillet = new Arc(Plane.XY, new Point3D(30, 28, 0), 19, Math.PI, 1.5 * Math.PI);
            var lug = new Arc(new Point3D(0, 14, 0), 7.5, Math.PI);
            var line = Utility.GetLinesTangentToTwoCircles(fillet, lug)[0];
            Assert.True(fillet.TrimBy(line.StartPoint, true) && lug.TrimBy(line.EndPoint, true));
            Assert.True(Point3D.AreEqual(fillet.StartPoint, line.StartPoint, 1e-9) && Point3D.AreEqual(lug.StartPoint, line.EndPoint, 1e-9));

            // Its hole's round end runs clockwise, from its top down its right side: the outer one.
            var end = new Arc(new Plane(new Point3D(12.52, 9, 0), Vector3D.AxisY, Vector3D.AxisX), new Point3D(12.52, 9, 0), 1, 0, Math.PI);
            var hole = new Arc(new Point3D(0, 14, 0), 2.5, Math.PI);
            line = Utility.GetLinesTangentToTwoCircles(end, hole)[0];
            Assert.True(end.TrimBy(line.StartPoint, true) && hole.TrimBy(line.EndPoint, true));
            Assert.True(Point3D.AreEqual(new Point3D(12.52, 8, 0), end.EndPoint, 1e-9));
        }

        [Fact]
        public void ALineOffsetGoesTowardsItsDirectionCrossedWithTheReference()
        {
            // The IFC reader's fillet moves both lines of a corner by the radius about -(t1 x t2):
            // they meet at the center, inside the corner.
            var first = new Line(-10, 0, 0, 0);
            var second = new Line(0, 0, 0, 10);
            var axis = -1 * Vector3D.Cross(first.StartTangent, second.StartTangent);
            var center = Utility.Intersection(first.Offset(2, axis)[0], second.Offset(2, axis)[0], 0, true).Single();
            Assert.True(Point3D.AreEqual(new Point3D(-2, 2, 0), center, 1e-9));
        }
    }
}
