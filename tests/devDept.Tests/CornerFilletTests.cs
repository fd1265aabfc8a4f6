using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class CornerFilletTests
    {
        private static int EdgeThrough(Brep solid, Point3D point)
            => Array.FindIndex(solid.Edges, e => e.Curve is Line line && line.StartPoint.DistanceTo(point) + point.DistanceTo(line.EndPoint) - line.Length() < 1e-6);

        [Fact]
        public void ASecondChamferOrFilletAtACornerMeetsTheFirstInAMitre()
        {
            // Box 10, its top front edge and then its top right edge: each takes off its section along 10, less what
            // the two take off twice at the corner (the chamfers' pyramid 1/3, the fillets' 5/3 - pi/2).
            foreach ((bool chamfer, double volume) in new[] { (true, 1000 - 10 + 1.0 / 3), (false, 1000 - 20 * (1 - Math.PI / 4) + 5.0 / 3 - Math.PI / 2) })
            {
                Brep box = Brep.CreateBox(10, 10, 10);
                foreach (Point3D point in new[] { new Point3D(5, 0, 10), new Point3D(10, 5, 10) })
                    Assert.Equal(ssiFailureType.Success, chamfer ? box.Chamfer(EdgeThrough(box, point), 1) : box.Fillet(EdgeThrough(box, point), 1));
                AssertClosedOfVolume(box, volume);
            }
        }

        [Fact]
        public void AVariableFilletGrowsFromTheFirstRadiusToTheSecond()
        {
            // The section 1 - pi/4 of r squared, r from 1 to 4 along 10: 10 (1 - pi/4) 7 taken off (a radius of 1 takes 1/7 of it).
            Brep box = Brep.CreateBox(10, 10, 10);
            Assert.Equal(ssiFailureType.Success, box.Fillet(EdgeThrough(box, new Point3D(5, 0, 10)), radius1: 1, radius2: 4));
            AssertClosedOfVolume(box, 1000 - 70 * (1 - Math.PI / 4));
        }
    }
}
