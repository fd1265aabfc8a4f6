using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    /// <summary>The checks that several test classes share (CustomControls.Tests links this file too).</summary>
    internal static class TestGeometry
    {
        public static void AssertAt(Point3D expected, Point3D actual)
        {
            Assert.True(expected.DistanceTo(actual) < 1e-6, $"expected {expected}, got {actual}");
        }

        public static double VolumeOf(Brep solid)
        {
            solid.Regen(0.001);
            return solid.ConvertToMesh().GetVolume(out _);
        }
    }
}
