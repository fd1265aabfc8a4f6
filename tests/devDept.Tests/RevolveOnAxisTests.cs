using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class RevolveOnAxisTests
    {
        [Fact]
        public void AProfileWithASideOrAnEndOnTheAxisRevolvesIntoItsSolid()
        {
            // A rectangle 2 x 4 with its left side on Y: a cylinder r 2 h 4, a half of it; a half disc on Y: a ball, a half of it.
            var rectangle = new LinearPath(0, 0, 2, 4);
            AssertClosedOfVolume(new Region(rectangle).RevolveAsBrep(2 * Math.PI, Vector3D.AxisY, Point3D.Origin), Math.PI * 16);
            AssertClosedOfVolume(rectangle.RevolveAsBrep(0, Math.PI, Vector3D.AxisY, Point3D.Origin, 0.001), Math.PI * 8);
            static Region HalfDisc(double r) => new Region(new CompositeCurve(new Arc(Point3D.Origin, r, -Math.PI / 2, Math.PI / 2), new Line(0, r, 0, 0, -r, 0)));
            AssertClosedOfVolume(HalfDisc(1).RevolveAsBrep(2 * Math.PI, Vector3D.AxisY, Point3D.Origin), 4 * Math.PI / 3);
            AssertClosedOfVolume(HalfDisc(3).RevolveAsBrep(Math.PI, Vector3D.AxisY, Point3D.Origin), 18 * Math.PI);
            // A quarter ball r 2: at the solid's tolerance its face's grid, in parameter space, has three points on one line, where
            // the planar triangulation left strips of the face out.
            AssertClosedOfVolume(HalfDisc(2).RevolveAsBrep(Math.PI / 2, Vector3D.AxisY, Point3D.Origin), 8 * Math.PI / 3);
        }

        [Fact]
        public void AProfileWithAVertexOnTheAxisRevolvesIntoItsSolid()
        {
            // A triangle with its corner (0, 0) on Y, a full turn: a cylinder r 2 h 3 less a cone, 12 pi - 4 pi.
            var triangle = new LinearPath(new Point3D(0, 0), new Point3D(2, 0), new Point3D(2, 3), new Point3D(0, 0));
            AssertClosedOfVolume(new Region(triangle).RevolveAsBrep(2 * Math.PI, Vector3D.AxisY, Point3D.Origin), 8 * Math.PI);
        }

        [Fact]
        public void AClockwiseRegionRevolvesWithItsCapsOnItsContour()
        {
            // A rectangle 12 x 9 at x 10 drawn clockwise seen from +Z, a quarter turn about Y: 108 pi/2 16.
            var clockwise = new Region(new LinearPath(new Point3D(10, 0), new Point3D(10, 9), new Point3D(22, 9), new Point3D(22, 0), new Point3D(10, 0)));
            AssertClosedOfVolume(clockwise.RevolveAsBrep(Math.PI / 2, Vector3D.AxisY, Point3D.Origin), 108 * Math.PI / 2 * 16);
        }

        [Fact]
        public void ARegionExtrudedWithADraftIsAClosedFrustum()
        {
            // A disc r 1 extruded 1.5 with a draft of 10 degrees widens to r 1 + 1.5 tan 10, either way; of -10 degrees it narrows.
            static double Frustum(double top) => Math.PI * 1.5 / 3 * (1 + top + top * top);
            var disc = new Region(new Circle(Plane.XY, Point3D.Origin, 1));
            double offset = 1.5 * Math.Tan(10 * Math.PI / 180);
            AssertClosedOfVolume(disc.ExtrudeAsBrep(1.5, 10 * Math.PI / 180), Frustum(1 + offset));
            AssertClosedOfVolume(disc.ExtrudeAsBrep(-1.5, -10 * Math.PI / 180), Frustum(1 - offset));
        }
    }
}
