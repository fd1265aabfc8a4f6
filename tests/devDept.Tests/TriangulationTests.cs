using System;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Triangulation;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class TriangulationTests
    {
        [Fact]
        public void MarchingCubesOverABallGivesAClosedSurfaceFacingOut()
        {
            // A ball of radius 1.6 in a grid of 8 x 8 x 8 cells of 0.5, denser towards its centre;
            // the surface where the density falls to zero.
            var cubes = new MarchingCubes(new Point3D(-2, -2, -2), 8, 8, 8, 0.5, 0.5, 0.5, (x, y, z) => 1.6f - MathF.Sqrt(x * x + y * y + z * z));
            cubes.DoWork();
            Mesh ball = cubes.Result;

            Assert.True(ball.IsClosed);
            foreach (Point3D p in ball.Vertices)
                Assert.InRange(Math.Sqrt(p.X * p.X + p.Y * p.Y + p.Z * p.Z), 1.45, 1.61);

            // the triangles face out of the dense body: the enclosed volume is positive, near 4/3 pi r^3
            double volume = 0;
            foreach (IndexTriangle t in ball.Triangles)
            {
                Point3D a = ball.Vertices[t.V1], b = ball.Vertices[t.V2], c = ball.Vertices[t.V3];
                volume += (a.X * (b.Y * c.Z - b.Z * c.Y) - a.Y * (b.X * c.Z - b.Z * c.X) + a.Z * (b.X * c.Y - b.Y * c.X)) / 6;
            }
            Assert.InRange(volume, 0.85 * 4 / 3.0 * Math.PI * Math.Pow(1.6, 3), 4 / 3.0 * Math.PI * Math.Pow(1.6, 3));
        }
    }
}
