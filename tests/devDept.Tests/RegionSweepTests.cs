using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class RegionSweepTests
    {
        [Fact]
        public void ARegionSweptAgainstItsNormalOrRunningClockwiseKeepsItsCaps()
        {
            // A rectangle 4 x 3 swept 2 down; a square 6 with a hole 2 x 2, its outer contour clockwise, swept 2 up.
            AssertClosedOfVolume(new Region(new LinearPath(0, 0, 4, 3)).SweepAsBrep(new Line(2, 1.5, 0, 2, 1.5, -2), 0.01), 24);
            var clockwise = new LinearPath(new Point3D(0, 0), new Point3D(0, 6), new Point3D(6, 6), new Point3D(6, 0), new Point3D(0, 0));
            var holed = new Region(new ICurve[] { clockwise, new LinearPath(2, 2, 2, 2) }, Plane.XY);
            AssertClosedOfVolume(holed.SweepAsBrep(new Line(3, 3, 0, 3, 3, 2), 0.01), 64);
            // The rectangle as a NURBS curve swept 2 down.
            AssertClosedOfVolume(new Region(new LinearPath(0, 0, 4, 3).GetNurbsForm()).SweepAsBrep(new Line(2, 1.5, 0, 2, 1.5, -2), 0.01), 24);
        }

        [Fact]
        public void ARegionSweptAlongARailWithACornerIsMitredThere()
        {
            // Each piece is cut at the plane halving the corner, so the solid is the area times the rail's length: the square
            // 2 x 2 along a rail 6 up and 6 along X 48; the disc r 1 along legs 4 and 3, turning 90 and 60 degrees, 7 pi
            // (within the polygon of its chordal error), both legs' cuts the one ellipse of the mitre.
            var rail = new LinearPath(new Point3D(0, 0, 0), new Point3D(0, 0, 6), new Point3D(6, 0, 6));
            AssertClosedOfVolume(new Region(new LinearPath(-1, -1, 2, 2)).SweepAsBrep(rail, 0.01), 48);
            var square = new LinearPath(new Point3D(0, 0, 0), new Point3D(0, 0, 4), new Point3D(3, 0, 4));
            var slant = new LinearPath(new Point3D(0, 0, 0), new Point3D(0, 0, 4), new Point3D(1.5 * System.Math.Sqrt(3), 0, 5.5));
            foreach (var legs in new[] { square, slant })
                AssertClosedOfVolume(new Region(new Circle(Plane.XY, Point3D.Origin, 1)).SweepAsBrep(legs, 0.002), 7 * System.Math.PI);
        }

        [Fact]
        public void ARegionSweptAlongALineAndThenATangentArcIsATubeOfTheRailsLength()
        {
            // A rail 4 up and then a quarter arc r 3 on from it: the square 2 x 2 4 (4 + 1.5 pi), the disc r 1 pi (4 + 1.5 pi).
            var arc = new Arc(Plane.XZ, new Point3D(3, 0, 4), 3, System.Math.PI / 2, System.Math.PI);
            arc.Reverse();
            var rail = new CompositeCurve(new Line(0, 0, 0, 0, 0, 4), arc);
            AssertClosedOfVolume(new Region(new LinearPath(-1, -1, 2, 2)).SweepAsBrep(rail, 0.01), 4 * (4 + 1.5 * System.Math.PI));
            AssertClosedOfVolume(new Region(new Circle(Plane.XY, Point3D.Origin, 1)).SweepAsBrep(rail, 0.002), System.Math.PI * (4 + 1.5 * System.Math.PI));
        }

        [Fact]
        public void ARegionSweptAlongALineAndThenAnArcTurningAtACornerKeepsTheLensBetweenTheCaps()
        {
            // A rail 10 up and then a quarter arc r 5 turning at a right angle toward +X or -X. The plane halving the corner
            // cuts the arc's bend, so the arc's cap is the line's ellipse on the outer half and wider on the inner half: the
            // two are joined where they meet and the lens between them stays a face. The disc r 1: about pi (10 + 2.5 pi).
            foreach (var (start, reverse) in new[] { (0.0, true), (System.Math.PI / 2, false) })
            {
                var arc = new Arc(Plane.XZ, new Point3D(0, 0, 5), 5, start, start + System.Math.PI / 2);
                if (reverse)
                    arc.Reverse();
                var rail = new CompositeCurve(new Line(0, 0, 0, 0, 0, 10), arc);
                AssertClosedOfVolume(new Region(new Circle(Plane.XY, Point3D.Origin, 1)).SweepAsBrep(rail, 0.001), System.Math.PI * (10 + 2.5 * System.Math.PI));
            }
        }

        [Fact]
        public void ARegionSweptAlongTwoArcsMeetingAtACornerIsMitredThere()
        {
            // Quarter arcs r from (0, 0, 0) up to (r, 0, r), then up again to (2r, 0, 2r), mirror images about the mitre: the
            // disc r 1 along them is the area times the rail's length, r pi^2. At r 3.5 and 0.002 each side's grid in
            // parameter space ends on the mitre's cut at narrow angles.
            foreach (var (r, tolerance) in new[] { (2.0, 0.01), (3.5, 0.002) })
            {
                var first = new Arc(Plane.XZ, new Point3D(r, 0, 0), r, System.Math.PI / 2, System.Math.PI);
                first.Reverse();
                var second = new Arc(Plane.XZ, new Point3D(2 * r, 0, r), r, System.Math.PI / 2, System.Math.PI);
                second.Reverse();
                var rail = new CompositeCurve(first, second);
                AssertClosedOfVolume(new Region(new Circle(Plane.XY, Point3D.Origin, 1)).SweepAsBrep(rail, tolerance), r * System.Math.PI * System.Math.PI);
            }
        }

        [Fact]
        public void ARegionSweptAlongALineAndATangentArcWithCornersAtBothEndsIsMitredAtEach()
        {
            // A rail 4 up, then 8 along X running on into a quarter arc r 3 up, then a line turning 45 degrees to (15, 0, 11):
            // the line and the arc are swept as one piece cut at both corners. The disc r 1: pi times the rail's length, within 0.5 %.
            var arc = new Arc(Plane.XZ, new Point3D(8, 0, 7), 3, -System.Math.PI / 2, 0);
            var rail = new CompositeCurve(new Line(0, 0, 0, 0, 0, 4), new Line(0, 0, 4, 8, 0, 4), arc, new Line(11, 0, 7, 15, 0, 11));
            Brep solid = new Region(new Circle(Plane.XY, Point3D.Origin, 1)).SweepAsBrep(rail, 0.005);
            Assert.True(solid.IsClosed);
            Assert.Equal(System.Math.PI * rail.Length(), solid.GetVolume(out _), 0.35);
        }
    }
}
