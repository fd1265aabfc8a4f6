using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class TorusCentredOnASideTests
    {
        // Box 4 united with a torus 1.2 x 0.4 centred on its side y = 0, which holds the torus' seam circle (about (3.2, 0, 2)):
        // the half tube outside, 64 + pi^2 1.2 0.16 = 65.90, and its mesh closed.
        [Fact]
        public void TheUnionWithATorusWhoseSeamCircleLiesOnTheSideMeshesClosed()
        {
            Brep box = Brep.CreateBox(4, 4, 4), torus = Brep.CreateTorus(1.2, 0.4);
            torus.Translate(2, 0, 2);
            TestGeometry.AssertClosedOfVolume(Assert.Single(Brep.Union(box, torus)), 64 + Math.PI * Math.PI * 1.2 * 0.16);
        }

        // Box 30 intersected with a torus 12 x 0.25 centred on its side x = 0, which cuts it across through its hole: the half
        // tube in the box, pi^2 12 0.0625 = 7.40, meshed at 7e-4, closed. Each quarter's grid there has over 99 columns of cells
        // seven times as high as wide (in its parameters), a trim point on the cut beside one of them.
        [Fact]
        public void TheIntersectionWithATorusCutThroughItsHoleMeshesFinely()
        {
            Brep box = Brep.CreateBox(30, 30, 30), torus = Brep.CreateTorus(12, 0.25);
            torus.Translate(0, 15, 15);
            Brep solid = Assert.Single(Brep.Intersection(box, torus));
            Assert.True(solid.IsClosed);
            Mesh mesh = solid.ConvertToMesh(7e-4, 0, Mesh.natureType.Plain, true);
            Assert.True(mesh.IsClosed);
            Assert.Equal(0.75 * Math.PI * Math.PI, mesh.GetVolume(out _), 0.0075 * Math.PI * Math.PI);
        }
    }
}
