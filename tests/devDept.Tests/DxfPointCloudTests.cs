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
    /// <summary>A point cloud (as GM3D imports one from ASC or LAS) in a drawing written as DXF.</summary>
    public class DxfPointCloudTests
    {
        [Fact]
        public void APointCloudIsWrittenAsItsPoints()
        {
            var document = new DesignDocument();
            var points = new[] { new Point3D(1, 2, 3), new Point3D(4.5, 5, 6), new Point3D(-7, 8, 9.25) };
            document.Entities.Add(new FastPointCloud(points));
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            try
            {
                new WriteAutodesk(document, path, false).DoWork();
                var reader = new ReadAutodesk(new MemoryStream(File.ReadAllBytes(path)));
                reader.DoWork();

                Assert.True(reader.Result, reader.Log);
                Assert.Equal(points, reader.Entities.Select(e => Assert.IsType<Point>(e).Position));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
