/*
 * Checks that a plane passing through mesh vertices yields a single closed section curve.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class MeshSectionTests
    {
        [Fact]
        public void SectionThroughARingOfVerticesIsOneLoop()
        {
            // The equator of the sphere is a ring of its vertices.
            ICurve equator = Assert.Single(Mesh.CreateSphere(10, 64, 32).Section(Plane.XY, 0));
            Assert.True(equator.IsClosed);
            // As 64 chords of a radius 10 circle, the loop measures 1280 sin(π/64) ≈ 62.807, which
            // rounds to 62.81.
            Assert.Equal(62.81, equator.Length(), 2);

            ICurve face = Assert.Single(Mesh.CreateBox(25, 25, 25).Section(Plane.XY, 0));
            Assert.True(face.IsClosed);
            // The square's perimeter is 4 × 25 = 100.
            Assert.Equal(100, face.Length(), 9);
        }
    }
}
