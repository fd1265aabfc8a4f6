using System;
using devDept.Eyeshot.Entities;
using Xunit;

namespace devDept.Tests
{
    public class SphereCutAtItsCentreTests
    {
        // A ball r 3 centred on the top face of a box 10: half of it (pi 18) lies in the box.
        private static Brep Cut(bool union)
        {
            Brep box = Brep.CreateBox(10, 10, 10), ball = Brep.CreateSphere(3);
            ball.Translate(5, 5, 10);
            Brep solid = Assert.Single(union ? Brep.Union(box, ball) : Brep.Intersection(box, ball));
            Assert.True(solid.IsClosed);
            return solid;
        }

        // Its mesh, closed, within the half sphere's area times the chordal error short of the volume.
        private static void AssertMeshVolume(Brep solid, double volume)
        {
            solid.Regen(0.05);
            Mesh mesh = solid.ConvertToMesh();
            Assert.True(mesh.IsClosed);
            Assert.InRange(mesh.GetVolume(out _), volume - 18 * Math.PI * 0.05, volume);
        }

        [Fact]
        public void TheIntersectionIsTheHalfBallInTheBox() => AssertMeshVolume(Cut(false), 18 * Math.PI);

        [Fact]
        public void TheUnionAddsTheHalfBallOutside() => AssertMeshVolume(Cut(true), 1000 + 18 * Math.PI);
    }
}
