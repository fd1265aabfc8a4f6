/*
 * Meshes curved solids, alone or after a boolean with a box, and checks that each mesh is closed
 * and that its volume lies in a band of the surface area times the chordal error; each solid is
 * regenerated at that error before ConvertToMesh. The torus test also looks for each edge curve's
 * points among the mesh vertices. The last test runs CollisionDetection with two methods on a box
 * and a ball that overlap.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class SphereMeshTests
    {
        // A closed mesh whose vertices lie on the surface: its volume falls short of the solid's by
        // under the surface's area times the chordal error.
        private static void AssertMeshVolume(Brep solid, double volume, double area, double chordalError)
        {
            solid.Regen(chordalError);
            Mesh mesh = solid.ConvertToMesh();
            Assert.True(mesh.IsClosed);
            // The upper bound is the exact volume itself, so a mesh that bulged outside the
            // surface would fail.
            Assert.InRange(mesh.GetVolume(out _), volume - area * chordalError, volume);
        }

        [Fact]
        public void SpheresAndRevolvedHalfDiscsMeshClosedToTheirVolume()
        {
            // Radius 5: volume 500 pi / 3, about 523.6, and area 100 pi, so the band is about 3.14
            // wide.
            AssertMeshVolume(Brep.CreateSphere(5), 4 * Math.PI * 125 / 3, 4 * Math.PI * 25, 0.01);

            // A semicircle of radius 4 in the XZ plane, closed by the chord between its ends,
            // which runs along Z, so a full turn about Z sweeps a ball of volume 256 pi / 3.
            var arc = new Arc(Plane.XZ, Point3D.Origin, 4, -Math.PI / 2, Math.PI / 2);
            var halfDisc = new Region(new CompositeCurve(arc, new Line(arc.EndPoint, arc.StartPoint)));
            AssertMeshVolume(halfDisc.RevolveAsBrep(0, 2 * Math.PI, Vector3D.AxisZ, Point3D.Origin), 4 * Math.PI * 64 / 3, 4 * Math.PI * 16, 0.01);
        }

        [Fact]
        public void ATorusMeshesClosedThroughItsSeamsPoints()
        {
            Brep torus = Brep.CreateTorus(10, 3);
            // R 10, r 3: volume 2 pi^2 10 9 = 180 pi^2, area 4 pi^2 10 3 = 120 pi^2.
            AssertMeshVolume(torus, 2 * Math.PI * Math.PI * 10 * 9, 4 * Math.PI * Math.PI * 10 * 3, 0.01);
            Mesh mesh = torus.ConvertToMesh();
            // Each vertex of each edge curve must have a mesh vertex within 1e-5 of it.
            foreach (Brep.Edge edge in torus.Edges)
                foreach (Point3D point in ((Entity)edge.Curve).Vertices)
                    Assert.Contains(mesh.Vertices, v => v.DistanceTo(point) < 1e-5);
        }

        [Fact]
        public void BooleansOfABoxAndASphereAreClosedSolidsOfTheirVolumes()
        {
            // The sphere (r 5 at x 12) reaches 2 into the 10 x 10 x 10 box: a cap 3 high, pi 9 (15 - 3) / 3.
            // The difference keeps the same pieces of the sphere as the intersection.
            double sphere = 4 * Math.PI * 125 / 3, cap = 36 * Math.PI;
            var expected = new[] { 1000 + sphere - cap, cap };
            for (int operation = 0; operation < 2; operation++)
            {
                Brep box = Brep.CreateBox(10, 10, 10), ball = Brep.CreateSphere(5);
                ball.Translate(12, 5, 5);
                Brep[] result = operation == 0 ? Brep.Union(box, ball) : Brep.Intersection(box, ball);
                Brep solid = Assert.Single(result);
                Assert.True(solid.IsClosed);
                solid.Regen(0.01);
                Mesh mesh = solid.ConvertToMesh();
                Assert.True(mesh.IsClosed);
                // The band is the full sphere's area times 0.01 on either side, about 3.14.
                Assert.InRange(mesh.GetVolume(out _), expected[operation] - 4 * Math.PI * 25 * 0.01, expected[operation] + 4 * Math.PI * 25 * 0.01);
            }
        }

        [Fact]
        public void ASphereReachingIntoABoxCollides()
        {
            foreach (collisionCheckType method in new[] { collisionCheckType.OB, collisionCheckType.SubdivisionTree })
            {
                Brep box = Brep.CreateBox(10, 10, 10), ball = Brep.CreateSphere(5);
                // At x 14 the ball spans x 9 to 19, so it reaches 1 into the box.
                ball.Translate(14, 5, 5);
                box.Regen(0.01);
                ball.Regen(0.01);
                var detection = new CollisionDetection(new List<Entity> { box }, new List<Entity> { ball }, null, true, method);
                detection.DoWork(null, default);
                Assert.Single(detection.Result);
            }
        }
    }
}
