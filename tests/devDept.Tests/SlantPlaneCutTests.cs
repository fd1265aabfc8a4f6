using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class SlantPlaneCutTests
    {
        [Theory]
        // A 12 x 7 x 5 box (420) split by slanted planes: through its centre, two halves of 210; x + y + z = 13, which cuts
        // the corner of x = 12 off, and -x + 2y + z / 2 = 1.75, which crosses x = 0 at a shallow angle to its edge, five
        // faces each (the side against the normal by inclusion and exclusion of the corner tetrahedra).
        [InlineData(6, 1, 0, 1, 210)]
        [InlineData(6, 1, 1, 1, 210)]
        [InlineData(6, 1, 1, 0, 210)]
        [InlineData(6, 0, 1, 1, 210)]
        [InlineData(7, 1, 1, 1, 1469.0 / 6)]
        [InlineData(6.5, -1, 2, 0.5, 24969.0 / 128)]
        public void BoxSplitAtASlantGivesTwoClosedPiecesOfItsVolume(double x, double nx, double ny, double nz, double below)
        {
            Brep box = Brep.CreateBox(12, 7, 5);
            Assert.Equal(booleanFailureType.Success, box.SplitBy(new Plane(new Point3D(x, 3.5, 2.5), new Vector3D(nx, ny, nz)), out Brep[] left, out Brep[] right));
            Assert.True(left.Length == 1 && right.Length == 1 && left[0].IsClosed && right[0].IsClosed);
            Assert.Equal(below, VolumeOf(left[0]), 5);
            Assert.Equal(420 - below, VolumeOf(right[0]), 5);
        }
    }
}
