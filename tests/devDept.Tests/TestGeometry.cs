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

        /// <summary>
        /// One closed solid, its welded mesh at 0.01 closed too, of the volume within 0.5 % (GetVolume's, at the solid's own
        /// tolerance; the mesh's when ofTheMesh, quicker for a torus).
        /// </summary>
        public static void AssertClosedOfVolume(Brep solid, double volume, bool ofTheMesh = false)
        {
            Assert.True(solid.IsClosed);
            Mesh mesh = solid.ConvertToMesh(0.01, 0, Mesh.natureType.Plain, true);
            Assert.True(mesh.IsClosed);
            Assert.Equal(volume, ofTheMesh ? mesh.GetVolume(out _) : solid.GetVolume(out _), volume * 0.005);
        }

        public static double VolumeOf(Brep solid)
        {
            solid.Regen(0.001);
            return solid.ConvertToMesh().GetVolume(out _);
        }
    }
}
