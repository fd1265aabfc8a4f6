using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class MeshWeldTests
    {
        [Fact]
        public void WeldJoinsVerticesCloserThanTheToleranceAcrossACellSide()
        {
            // Two unit squares whose shared side lies at x = 0.005 in one and 2e-6 further in the other.
            double a = 0.005, b = a + 2e-6;
            var mesh = new Mesh(new[]
            {
                new Point3D(a - 1, 0, 0), new Point3D(a, 0, 0), new Point3D(a, 1, 0), new Point3D(a - 1, 1, 0),
                new Point3D(b, 0, 0), new Point3D(b + 1, 0, 0), new Point3D(b + 1, 1, 0), new Point3D(b, 1, 0)
            }, new[] { new IndexTriangle(0, 1, 2), new IndexTriangle(0, 2, 3), new IndexTriangle(4, 5, 6), new IndexTriangle(4, 6, 7) });

            mesh.Weld(0.01);

            Assert.Equal(6, mesh.Vertices.Length);
        }
    }
}
