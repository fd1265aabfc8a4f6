using System;
using System.Linq;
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

        // The planar mesher on a convex loop whose right sides (two sides of a ball r 10's cap less a ball r 10 12 along X, in
        // its parameter space at 0.001) lie on the hull, with three grid sides inside: it splits the upper side at the foot
        // of the last grid side's end and meshes the loop whole (its point location ran round a sliver there before).
        [Fact]
        public void ThePlanarMesherMeshesAConvexLoopWhoseSideOnTheHullItSplits()
        {
            var builder = new PlanarMeshBuilder();
            var loop = new[] { (4.028349652403711, -0.31410475949532024), (4.039206216224169, -0.2621868473763123), (4.047742863766437, -0.20971547553733078), (3.9, -0.2), (3.9, -0.4) }
                .Select(p => new BoundaryVertex(p.Item1, p.Item2)).ToList();
            loop.ForEach(builder.AddVertex);
            builder.Loops.Add((new ContourLoop(loop), false));
            foreach ((double x0, double x1, double y) in new[] { (4.002379272777663, 4.022167470919913, -0.30004929929675406), (4.002379272777663, 4.022167470919913, -0.2400394394374037), (4.022167470919913, 4.041955669062164, -0.22003615281762012) })
            {
                BoundaryVertex start = new BoundaryVertex(x0, y), end = new BoundaryVertex(x1, y);
                builder.AddVertex(start);
                builder.AddVertex(end);
                builder.AddBoundary(new EndpointPair(start, end), false);
            }
            double area = 0, meshed = 0;
            for (int i = 0; i < loop.Count; i++)
                area += (loop[i].GetX() * loop[(i + 1) % loop.Count].GetY() - loop[(i + 1) % loop.Count].GetX() * loop[i].GetY()) / 2;
            foreach (MeshCell cell in Utility.TriangulatePlanar(builder, null, null).GetLabels())
            {
                BoundaryVertex[] v = cell.Vertices;
                meshed += ((v[1].GetX() - v[0].GetX()) * (v[2].GetY() - v[0].GetY()) - (v[1].GetY() - v[0].GetY()) * (v[2].GetX() - v[0].GetX())) / 2;
            }
            Assert.Equal(area, meshed, area * 1e-9);
        }
    }
}
