using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class CircularFilletTests
    {
        [Fact]
        public void FilletsOfACylindersRimAndOfAHolesRimAreClosedSolidsOfTheirVolumes()
        {
            // A fillet of radius 1 on a right-angled edge takes off 1 - pi/4, revolved about the axis at its
            // centroid, (5/6 - pi/4) / (1 - pi/4) = 0.2234 from the corner: inside the cylinder's rim, outside the hole's.
            double area = 1 - Math.PI / 4, centroid = (5.0 / 6 - Math.PI / 4) / area;
            Brep cylinder = Brep.CreateCylinder(5, 10);
            Brep hole = Brep.CreateCylinder(3, 40);
            hole.Translate(10, 10, -10);
            Brep holed = Assert.Single(Brep.Difference(Brep.CreateBox(20, 20, 20), hole));
            foreach ((Brep solid, double before, double radius) in new[] { (cylinder, Math.PI * 25 * 10, 5 - centroid), (holed, 8000 - Math.PI * 9 * 20, 3 + centroid) })
            {
                int rim = Array.FindIndex(solid.Edges, e => !(e.Curve is Line) && Math.Abs(e.Curve.StartPoint.Z - (solid == holed ? 20 : 10)) < 1e-9);
                Assert.Equal(ssiFailureType.Success, solid.Fillet(rim, 1));
                Assert.True(solid.IsClosed);
                solid.Regen(0.01);
                Mesh mesh = solid.ConvertToMesh(0, 0, Mesh.natureType.Plain, true);
                Assert.True(mesh.IsClosed);
                double expected = before - area * 2 * Math.PI * radius;
                Assert.InRange(mesh.GetVolume(out _), expected * 0.995, expected * 1.005);
            }
        }
    }
}
