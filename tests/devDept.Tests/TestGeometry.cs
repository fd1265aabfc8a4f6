using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The checks the geometry tests share: a point where it is expected, a solid's volume.</summary>
    internal static class TestGeometry
    {
        internal static void AssertAt(Point3D expected, Point3D actual)
        {
            Assert.True(expected.DistanceTo(actual) < 1e-6, $"expected {expected}, got {actual}");
        }

        internal static double VolumeOf(Brep solid)
        {
            solid.Regen(0.001);
            return solid.ConvertToMesh().GetVolume(out _);
        }
    }
}
