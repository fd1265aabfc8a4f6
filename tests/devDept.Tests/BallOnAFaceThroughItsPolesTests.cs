using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class BallOnAFaceThroughItsPolesTests
    {
        // Box 4 and a ball r 1.2 centred on its face y = 0, the plane of the ball's seam (its half circle x > 2): the union adds
        // the half ball outside, 64 + pi 1.152.
        [Fact]
        public void TheUnionWithABallWhoseSeamLiesOnTheFaceAddsItsHalf()
        {
            Brep box = Brep.CreateBox(4, 4, 4), ball = Brep.CreateSphere(1.2);
            ball.Translate(2, 0, 2);
            TestGeometry.AssertClosedOfVolume(Assert.Single(Brep.Union(box, ball)), 64 + 1.152 * Math.PI);
        }

        // Box 4 and a ball r 1.2 centred on its face x = 4, whose plane holds the ball's poles (its circle runs through both):
        // the intersection is the half ball in the box, pi 1.152.
        [Fact]
        public void TheIntersectionWithABallCutThroughItsPolesIsItsHalf()
        {
            Brep box = Brep.CreateBox(4, 4, 4), ball = Brep.CreateSphere(1.2);
            ball.Translate(4, 2, 2);
            TestGeometry.AssertClosedOfVolume(Assert.Single(Brep.Intersection(box, ball)), 1.152 * Math.PI);
        }
    }
}
