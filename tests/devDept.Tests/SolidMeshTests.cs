/*
 * A cylinder r 3, h 7, regenerated at 0.01 and welded into a plain mesh, must mesh closed, with
 * its volume just under the exact 63 pi.
 */
using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class SolidMeshTests
    {
        [Fact]
        public void TheWeldedMeshOfACylinderIsClosed()
        {
            Brep cylinder = Brep.CreateCylinder(3, 7);
            cylinder.Regen(0.01);
            Mesh mesh = cylinder.ConvertToMesh(0, 0, Mesh.natureType.Plain, true);
            Assert.True(mesh.IsClosed);
            // The lower bound allows the side area, 42 pi, times the 0.01 chordal error.
            Assert.InRange(mesh.GetVolume(out _), Math.PI * 9 * 7 - 2 * Math.PI * 3 * 7 * 0.01, Math.PI * 9 * 7);
        }
    }
}
