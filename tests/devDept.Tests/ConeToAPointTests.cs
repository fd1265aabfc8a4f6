using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class ConeToAPointTests
    {
        // Box 4 and a cone r 1 to a point 4 high, its base sunk 1 into the top at (2, 2, 3): the box keeps the frustum
        // r 1 to 0.75 inside it, 64 + 4 pi/3 - pi/3 (1 + 0.75 + 0.5625) = 65.77, and the apex tops the union.
        [Fact]
        public void TheUnionWithAConeSunkIntoTheTopIsClosedUpToItsApex()
        {
            Brep cone = Brep.CreateCone(1, 4);
            cone.Translate(2, 2, 3);
            Brep solid = Assert.Single(Brep.Union(Brep.CreateBox(4, 4, 4), cone));
            TestGeometry.AssertClosedOfVolume(solid, 64 + 4 * Math.PI / 3 - Math.PI / 3 * 2.3125);
        }
    }
}
