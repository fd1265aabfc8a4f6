using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class BallDrilledOrJoinedTests
    {
        // A cylinder of the radius and length, centred on the origin along Z, or along X turned from Z a quarter turn
        // about Y either way (its seam line, on +X, to -Z or to +Z: in the ball's seam plane y = 0).
        private static Brep Cylinder(double radius, double length, double turn = 0)
        {
            Brep cylinder = Brep.CreateCylinder(radius, length);
            cylinder.Translate(0, 0, -length / 2);
            if (turn != 0)
                cylinder.Rotate(turn, Vector3D.AxisY);
            return cylinder;
        }

        // A ball r 1 less a cylinder r 1/3 through its poles: the bore's two circles each cross both seams; the ball keeps
        // 4 pi/3 (1 - 1/9)^1.5 = 3.51 (a ball r 3 drilled so kept 85.07 for 94.78: one circle, its seeds 5.66 apart).
        [Fact]
        public void ABallDrilledThroughItsPolesLosesTheBoreAndItsCaps()
        {
            Brep solid = Assert.Single(Brep.Difference(Brep.CreateSphere(1), Cylinder(1.0 / 3, 4)));
            AssertClosedOfVolume(solid, 4 * Math.PI / 3 * Math.Pow(8.0 / 9, 1.5));
        }

        // A ball r 1.5 less a cylinder r 0.5 along X, its seam up: the far circle's chain has a point on the cylinder's
        // seam itself; the ball keeps 4 pi/3 (2.25 - 0.25)^1.5 = 11.85 (13.32 before, mesh open).
        [Fact]
        public void ABallDrilledAlongItsSeamPlaneLosesTheBoreAndItsCaps()
        {
            Brep solid = Assert.Single(Brep.Difference(Brep.CreateSphere(1.5), Cylinder(0.5, 6, -Math.PI / 2)));
            AssertClosedOfVolume(solid, 4 * Math.PI / 3 * Math.Pow(2, 1.5));
        }

        // A ball r 1 joined to a cylinder r 1/3, 4 long, along X through its centre (h = 1 - sqrt(8/9) the caps' height):
        // 4 pi/3 + pi/9 (4 - 2 sqrt(8/9)) - 2 pi h^2 (3 - h)/3 = 4.91, each end of the cylinder meshed up to its rim.
        [Fact]
        public void ABallJoinedToACylinderAcrossItMeshesClosed()
        {
            double h = 1 - Math.Sqrt(8.0 / 9);
            Brep solid = Assert.Single(Brep.Union(Brep.CreateSphere(1), Cylinder(1.0 / 3, 4, Math.PI / 2)));
            AssertClosedOfVolume(solid, 4 * Math.PI / 3 + Math.PI / 9 * (4 - 2 * Math.Sqrt(8.0 / 9)) - 2 * Math.PI * h * h * (3 - h) / 3);
        }

        // A ball r 10 less a ball r 10 centred 12 along X loses the lens of two caps of height 4, 2 pi 16 (30 - 4)/3: 3317.52. Its
        // volume is meshed at the solid's tolerance, 0.001, where the cap's loop in parameter space, convex, has a side on the
        // hull of the planar mesher's points that the mesher splits (the cap meshed nothing: 3350.70).
        [Fact]
        public void ABallLessAnEqualBallBesideItLosesTheLens()
        {
            Brep other = Brep.CreateSphere(10);
            other.Translate(12, 0, 0);
            AssertClosedOfVolume(Assert.Single(Brep.Difference(Brep.CreateSphere(10), other)), 4000 * Math.PI / 3 - 2 * Math.PI * 16 * 26 / 3);
        }
    }
}
