/*
 * Extrudes an annulus, the difference of circles of radius 7 and 3, by 2.5 and checks that the
 * tube is closed, holds its volume and leaves the hole outside.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class RegionExtrusionTests
    {
        [Fact]
        public void AnAnnulusExtrudesIntoAClosedTubeOfItsVolume()
        {
            // The region's hole comes out of the difference running the same way as its outer circle.
            Region annulus = Assert.Single(Region.Difference(new Region(new Circle(Plane.XY, 7)), new Region(new Circle(Plane.XY, 3))));
            Brep tube = annulus.ExtrudeAsBrep(2.5);
            Assert.True(tube.IsClosed);
            // Area π(49 − 9) = 40π times 2.5 gives 100π, about 314.16.
            Assert.Equal(Math.PI * 40 * 2.5, VolumeOf(tube), 0.1);
            Assert.Equal(pointStatusType.Inside, tube.IsPointInside(new Point3D(0, 5, 1.2)));
            Assert.Equal(pointStatusType.Outside, tube.IsPointInside(new Point3D(0, 0, 1.2)));
        }
    }
}
