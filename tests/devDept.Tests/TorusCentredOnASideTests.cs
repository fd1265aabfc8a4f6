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
    }
}
