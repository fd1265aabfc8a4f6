using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class BrepTests
    {
        [Fact]
        public void BoxTessellatesToItsOwnVolume()
        {
            Brep box = Brep.CreateBox(10, 20, 30);
            Assert.Equal(6, box.Faces.Length);
            Assert.Equal(8, box.Vertices.Length);
            box.Regen(0.01);
            Mesh mesh = box.ConvertToMesh();
            Assert.Equal(6000, mesh.GetVolume(out Point3D centroid), 6);
            Assert.Equal(new Point3D(5, 10, 15), centroid);
        }
    }
}
