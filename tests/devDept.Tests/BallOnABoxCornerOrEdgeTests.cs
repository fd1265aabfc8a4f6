using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class BallOnABoxCornerOrEdgeTests
    {
        // Box 4 and a ball r 1.2 (4/3 pi 1.728 = pi 2.304) centred at the point, joined or intersected: the ball's poles lie on
        // its axis Z, its seam in y = 0 toward +X.
        private static Brep Boolean(bool union, double x, double y, double z)
        {
            Brep box = Brep.CreateBox(4, 4, 4), ball = Brep.CreateSphere(1.2);
            ball.Translate(x, y, z);
            return Assert.Single(union ? Brep.Union(box, ball) : Brep.Intersection(box, ball));
        }

        // Centred on the corner (0, 0, 0): the faces x = 0 and y = 0 hold its poles, y = 0 its seam, and the eighth left out
        // reaches the north pole; the union adds seven eighths, 64 + pi 2.016.
        [Fact]
        public void TheUnionWithABallOnTheCornerAtTheOriginAddsSevenEighths() => TestGeometry.AssertClosedOfVolume(Boolean(true, 0, 0, 0), 64 + 2.016 * Math.PI);

        // Centred on the corner (4, 4, 4): the eighth in the box reaches the south pole; 64 + pi 2.016.
        [Fact]
        public void TheUnionWithABallOnTheFarCornerAddsSevenEighths() => TestGeometry.AssertClosedOfVolume(Boolean(true, 4, 4, 4), 64 + 2.016 * Math.PI);

        // Centred on the edge at (0, 2, 0), the face x = 0 through its poles and z = 0 its equator: three quarters lie outside,
        // 64 + pi 1.728.
        [Fact]
        public void TheUnionWithABallOnAnEdgeThroughItsPolesAddsThreeQuarters() => TestGeometry.AssertClosedOfVolume(Boolean(true, 0, 2, 0), 64 + 1.728 * Math.PI);

        // Centred on the edge at (2, 0, 4), the face y = 0 through its seam and z = 4 its equator: a quarter lies inside, pi 0.576.
        [Fact]
        public void TheIntersectionWithABallOnAnEdgeThroughItsSeamIsAQuarter() => TestGeometry.AssertClosedOfVolume(Boolean(false, 2, 0, 4), 0.576 * Math.PI);
    }
}
