/*
 * Writes a point cloud and a cylinder mesh to a temporary DXF file and reads the file back. Each
 * cloud point must return as a Point at the same position, in order. Each mesh triangle must
 * return as one triangle on the mesh's layer, and those triangles together must span the
 * cylinder's height. The file is deleted in finally, even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    /// <summary>A model's meshes and point clouds (as GM3D builds and imports them) in a drawing written as DXF.</summary>
    public class DxfModelTests
    {
        [Fact]
        public void MeshesAreWrittenAsTheirTrianglesAndPointCloudsAsTheirPoints()
        {
            var document = new DesignDocument();
            var points = new[] { new Point3D(1, 2, 3), new Point3D(4.5, 5, 6), new Point3D(-7, 8, 9.25) };
            document.Entities.Add(new FastPointCloud(points));
            // Radius 2 on an axis from z = -5 to z = 5 with 8 slices; the bounds checked below
            // come from these two ends.
            Mesh cylinder = Mesh.CreateCylinder(2, new Point3D(0, 0, -5), new Point3D(0, 0, 5), 8);
            cylinder.LayerName = "Strato";
            document.Layers.Add("Strato");
            document.Entities.Add(cylinder);
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            try
            {
                new WriteAutodesk(document, path, false).DoWork();
                // Reading a copy of the bytes from memory leaves the file free to be deleted in
                // finally.
                var reader = new ReadAutodesk(new MemoryStream(File.ReadAllBytes(path)));
                reader.DoWork();

                Assert.True(reader.Result);
                // Points must come back with their exact coordinates, fractional ones included,
                // and in the order they were written.
                Assert.Equal(points, reader.Entities.OfType<Point>().Select(e => e.Position));
                // One 3DFACE a triangle, on the mesh's layer, spanning its height.
                var faces = reader.Entities.Where(e => e.LayerName == "Strato").ToList();
                Assert.Equal(cylinder.Triangles.Length, faces.OfType<Triangle>().Count());
                // This count equals the triangle count above, so the layer holds triangles and
                // nothing else.
                Assert.Equal(cylinder.Triangles.Length, faces.Count);
                // The lowest and highest faces reach the cylinder's two ends, within 1e-6.
                Assert.Equal(-5, faces.Min(f => f.BoxMin.Z), 6);
                Assert.Equal(5, faces.Max(f => f.BoxMax.Z), 6);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
