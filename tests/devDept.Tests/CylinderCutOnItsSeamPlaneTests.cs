using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class CylinderCutOnItsSeamPlaneTests
    {
        // Box 2 less a cylinder r 0.5, 4 high from z = -1, centred on the face y = 2: the face holds the cylinder's seam (on +X),
        // which the Boolean splits into three edges; the box loses the half cylinder in it, 8 - pi 0.25 = 7.2146 by hand.
        [Fact]
        public void TheDifferenceOfACylinderCentredOnTheFaceHoldingItsSeamMeshesClosed()
        {
            Brep cylinder = Brep.CreateCylinder(0.5, 4);
            cylinder.Translate(1, 2, -1);
            Brep solid = Assert.Single(Brep.Difference(Brep.CreateBox(2, 2, 2), cylinder));
            TestGeometry.AssertClosedOfVolume(solid, 8 - Math.PI / 4);
        }
    }
}
