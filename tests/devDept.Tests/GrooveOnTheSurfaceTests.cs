using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class GrooveOnTheSurfaceTests
    {
        [Fact]
        public void AGrooveWhoseSideLiesOnTheCylinderIsCutOut()
        {
            // The rectangle x 4 to 5, z 4 to 6 turned about the axis of a cylinder r 5: a ring whose outer side lies on
            // the cylinder's, pi (25 - 16) 2 taken off.
            Brep cylinder = Brep.CreateCylinder(5, 10);
            var rectangle = new Region(new LinearPath(new Point3D(4, 0, 4), new Point3D(5, 0, 4), new Point3D(5, 0, 6), new Point3D(4, 0, 6), new Point3D(4, 0, 4)));
            Assert.True(cylinder.RevolveRemove(rectangle, 2 * Math.PI, Vector3D.AxisZ, Point3D.Origin));
            AssertClosedOfVolume(cylinder, Math.PI * (250 - 18));
        }
    }
}
