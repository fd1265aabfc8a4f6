using System;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class TransformationTests
    {
        [Fact]
        public void PointMovedByTranslationThenRotationLandsWhereExpected()
        {
            // Translate (1,0,0) by (1,2,3) to (2,2,3), then turn a quarter about Z through (0,0,0): (-2,2,3).
            var p = new Point3D(1, 0, 0);
            var t = new Rotation(Math.PI / 2, Vector3D.AxisZ) * new Translation(1, 2, 3);
            p.TransformBy(t);
            Assert.Equal(-2, p.X, 9);
            Assert.Equal(2, p.Y, 9);
            Assert.Equal(3, p.Z, 9);

            // A rotation about an axis through a center keeps the center fixed.
            var q = new Rotation(Math.PI, Vector3D.AxisZ, new Point3D(1, 1, 0)) * new Point3D(2, 1, 5);
            Assert.Equal(0, q.X, 9);
            Assert.Equal(1, q.Y, 9);
            Assert.Equal(5, q.Z, 9);
        }
    }
}
