using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class CoplanarBooleanTests
    {
        // One closed solid whose welded mesh at 0.01 is closed and encloses the volume within 0.5 %.
        private static void AssertClosedOfVolume(Brep solid, double volume)
        {
            Assert.True(solid.IsClosed);
            Mesh mesh = solid.ConvertToMesh(0.01, 0, Mesh.natureType.Plain, true);
            Assert.True(mesh.IsClosed);
            Assert.InRange(mesh.GetVolume(out _), volume * 0.995, volume * 1.005);
        }

        // A disc r 1.5 on the top face of a box 8, extruded 2 up: its side (a tabulated surface) stands on the face and
        // touches the face's plane along its end circle only.
        [Fact]
        public void ABossExtrudedFromAFaceIsAdded()
        {
            Brep box = Brep.CreateBox(8, 8, 8);
            Region disc = Region.CreateCircle(new Plane(new Point3D(4, 4, 8), Vector3D.AxisX, Vector3D.AxisY), 0, 0, 1.5);
            Assert.True(box.ExtrudeAdd(disc, 2));
            AssertClosedOfVolume(box, 512 + Math.PI * 2.25 * 2);
        }
    }
}
