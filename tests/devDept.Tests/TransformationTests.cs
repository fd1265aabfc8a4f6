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

        [Fact]
        public void InvertUndoesAndVectorsIgnoreTranslation()
        {
            var t = new Rotation(0.3, new Vector3D(1, 1, 1), new Point3D(4, -2, 1)) * new Translation(5, 6, 7) * new Scaling(2);
            var p = new Point3D(1.5, -3, 8);
            var inverse = (Transformation)t.Clone();
            inverse.Invert();
            var back = inverse * (t * p);
            Assert.True(Point3D.AreEqual(p, back, 1e-9));

            var v = new Translation(5, 6, 7) * new Vector3D(1, 2, 3);
            Assert.Equal(new Vector3D(1, 2, 3), v);
        }

        [Fact]
        public void AlignmentMapsOnePlaneOntoAnother()
        {
            var from = new Plane(new Point3D(1, 2, 3), new Point3D(2, 2, 3), new Point3D(1, 3, 3));
            var to = new Plane(new Point3D(0, 0, 10), Vector3D.AxisY, Vector3D.AxisZ);
            var t = Transformation.CreateAlignment(from, to);
            Assert.True(Point3D.AreEqual(t * new Point3D(1, 2, 3), new Point3D(0, 0, 10), 1e-9));
            // One unit along the first plane's X lands one unit along the second plane's X (world Y).
            Assert.True(Point3D.AreEqual(t * new Point3D(2, 2, 3), new Point3D(0, 1, 10), 1e-9));
        }

        [Fact]
        public void PlaneProjectsAndMeasuresSignedDistance()
        {
            var plane = new Plane(new Point3D(0, 0, 1), new Vector3D(0, 0, 2));
            var p = new Point3D(3, 4, -1);
            Assert.Equal(-2, plane.DistanceTo(p), 9);
            var uv = plane.Project(p);
            Assert.True(Point3D.AreEqual(plane.PointAt(uv), new Point3D(3, 4, 1), 1e-9));

            Assert.True(Plane.Intersection(Plane.XY, new Plane(new Point3D(0, 0, 5), new Point3D(0, 1, 5), new Point3D(0, 0, 6)), out Segment3D line));
            Assert.Equal(0, line.P0.X, 9);
            Assert.Equal(0, line.P0.Z, 9);
        }
    }
}
