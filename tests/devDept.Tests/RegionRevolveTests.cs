using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class RegionRevolveTests
    {
        private static Region Rectangle(double x, double y, double width, double height)
            => new Region(new LinearPath(new Point3D(x, y), new Point3D(x + width, y), new Point3D(x + width, y + height), new Point3D(x, y + height), new Point3D(x, y)));

        [Fact]
        public void ARegionWithAHoleRevolvesAndSweepsWithItsHoleOpen()
        {
            // The hole comes out of the difference running as the outer contour does: area 96, centroid x 16.
            Region holed = Assert.Single(Region.Difference(Rectangle(10, 0, 12, 9), Rectangle(14, 3, 4, 3)));
            AssertClosedOfVolume(holed.RevolveAsBrep(Math.PI / 2, Vector3D.AxisY, Point3D.Origin), 96 * Math.PI / 2 * 16);
            AssertClosedOfVolume(holed.SweepAsBrep(new Line(new Point3D(16, 4.5, 0), new Point3D(16, 4.5, 5)), 0.001), 96 * 5);
        }

        [Fact]
        public void ACircleRevolvesIntoATorusOrAPartOfOne()
        {
            // A torus 6 x 2 (2 pi^2 6 4) and its half, whose face meets the two discs at the circle's points.
            var circle = new Region(new Circle(Plane.XY, new Point3D(6, 0, 0), 2));
            AssertClosedOfVolume(circle.RevolveAsBrep(2 * Math.PI, Vector3D.AxisY, Point3D.Origin), 2 * Math.PI * Math.PI * 24, true);
            AssertClosedOfVolume(circle.RevolveAsBrep(Math.PI, Vector3D.AxisY, Point3D.Origin), Math.PI * Math.PI * 24, true);
        }
    }
}
