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

        // Centred on the side x = 0, the union keeps the half off the seam, its face bounded by two meridians meeting at the poles.
        [Fact]
        public void TheUnionWithABallOnASideAddsItsHalf() => AssertMeshVolume(Cut(2, 0, 5, 5), 1000 + 18 * Math.PI, 18 * Math.PI);

        // The box 20 less a torus 6 x 2 cut by the top face through its middle plane, meshed at 0.01: the outer equator
        // lies on the torus' seam, the inner one is the plane's polyline; the box loses the half tube, pi^2 24 (its area as much).
        [Fact]
        public void TheDifferenceOfATorusCutAtItsMiddlePlaneTakesItsHalf()
        {
            Brep box = Brep.CreateBox(20, 20, 20), torus = Brep.CreateTorus(6, 2);
            torus.Translate(10, 10, 20);
            Brep solid = Assert.Single(Brep.Difference(box, torus));
            Assert.True(solid.IsClosed);
            solid.Regen(0.01);
            Mesh mesh = solid.ConvertToMesh();
            double volume = 8000 - 24 * Math.PI * Math.PI;
            Assert.InRange(mesh.GetVolume(out _), volume - 0.24 * Math.PI * Math.PI, volume + 0.24 * Math.PI * Math.PI);
            Assert.True(mesh.IsClosed);
        }

        // Centred on the side y = 10, the plane of the ball's seam: half its face's circle is the seam.
        [Fact]
        public void TheUnionWithABallWhoseSeamLiesOnASideAddsItsHalf() => AssertMeshVolume(Cut(2, 5, 10, 5), 1000 + 18 * Math.PI, 18 * Math.PI);

        // Centred 1 inside the side x = 10: the cap of height 2 outside (pi 4 (9 - 2) / 3) is cut off along a circle
        // across the ball's seam; the sphere's area in the box is pi 36 less the cap's pi 12.
        [Fact]
        public void TheIntersectionOfABallJustInsideASideLosesItsCap() => AssertMeshVolume(Cut(1, 9, 5, 5), 36 * Math.PI - 28 * Math.PI / 3, 24 * Math.PI);

        // The box 20 and ball r 6, 2 inside the side x = 20, by GetVolume (tessellated at the solid's tolerance, 0.001,
        // where each half of the cap outside is a thin strip along the seam): 8000 and the cap of height 4, pi 16 (18 - 4) / 3.
        [Fact]
        public void TheUnionWithABallTwoInsideASideHasItsCapsVolume()
        {
            Brep box = Brep.CreateBox(20, 20, 20), ball = Brep.CreateSphere(6);
            ball.Translate(18, 10, 10);
            double volume = 8000 + 16 * Math.PI * 14 / 3;
            Assert.InRange(Assert.Single(Brep.Union(box, ball)).GetVolume(out _), volume * 0.995, volume * 1.005);
        }

        // Two balls r 3 five apart: each loses a cap of height 1/2 (pi 17 / 24) to the lens.
        [Fact]
        public void TheUnionOfTwoBallsIsOneSolid() => AssertMeshVolume(Cut(2, 5, 0, 0, true), 72 * Math.PI - 17 * Math.PI / 12, 66 * Math.PI);
    }
}
