using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class SphereCutAtItsCentreTests
    {
        // A ball r 3 moved to the given centre, cut from, by or joined to a box 10 (or a ball r 3 at the origin).
        private static Brep Cut(int operation, double x, double y, double z, bool twoBalls = false)
        {
            Brep first = twoBalls ? Brep.CreateSphere(3) : Brep.CreateBox(10, 10, 10), ball = Brep.CreateSphere(3);
            ball.Translate(x, y, z);
            Brep[] result = operation == 0 ? Brep.Difference(first, ball) : operation == 1 ? Brep.Intersection(first, ball) : Brep.Union(first, ball);
            Brep solid = Assert.Single(result);
            Assert.True(solid.IsClosed);
            return solid;
        }

        // Its mesh within the curved faces' area times the chordal error of the volume, and closed.
        private static void AssertMeshVolume(Brep solid, double volume, double curvedArea)
        {
            solid.Regen(0.05);
            Mesh mesh = solid.ConvertToMesh();
            Assert.InRange(mesh.GetVolume(out _), volume - curvedArea * 0.05, volume + curvedArea * 0.05);
            Assert.True(mesh.IsClosed);
        }

        // Centred on the top face, half the ball (pi 18, its half sphere's area pi 18) lies in the box.
        [Fact]
        public void TheIntersectionIsTheHalfBallInTheBox() => AssertMeshVolume(Cut(1, 5, 5, 10), 18 * Math.PI, 18 * Math.PI);

        [Fact]
        public void TheUnionAddsTheHalfBallOutside() => AssertMeshVolume(Cut(2, 5, 5, 10), 1000 + 18 * Math.PI, 18 * Math.PI);

        // Centred on the side x = 0: its face's circle runs through the ball's poles.
        [Fact]
        public void TheDifferenceOfABallOnASideTakesItsHalf() => AssertMeshVolume(Cut(0, 0, 5, 5), 1000 - 18 * Math.PI, 18 * Math.PI);

        // Centred on the side y = 10, the plane of the ball's seam: half its face's circle is the seam.
        [Fact]
        public void TheUnionWithABallWhoseSeamLiesOnASideAddsItsHalf() => AssertMeshVolume(Cut(2, 5, 10, 5), 1000 + 18 * Math.PI, 18 * Math.PI);

        // Centred 1 inside the side x = 10: the cap of height 2 outside (pi 4 (9 - 2) / 3) is cut off along a circle
        // across the ball's seam; the sphere's area in the box is pi 36 less the cap's pi 12.
        [Fact]
        public void TheIntersectionOfABallJustInsideASideLosesItsCap() => AssertMeshVolume(Cut(1, 9, 5, 5), 36 * Math.PI - 28 * Math.PI / 3, 24 * Math.PI);

        // Two balls r 3 five apart: each loses a cap of height 1/2 (pi 17 / 24) to the lens.
        [Fact]
        public void TheUnionOfTwoBallsIsOneSolid() => AssertMeshVolume(Cut(2, 5, 0, 0, true), 72 * Math.PI - 17 * Math.PI / 12, 66 * Math.PI);
    }
}
