using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class CoplanarBooleanTests
    {
        // A box 4 on the top of a box 8, flush with its side x = 0 (and at its corner, flush with y = 0 too): the top's cut
        // splits its edge along x = 0, which the side keeps whole (the first commit's Debug.Assert in
        // Brep.SplitCurveAtPoints ended the process).
        [Fact]
        public void ABoxOnATopFlushWithASideIsJoined()
        {
            foreach (double y in new[] { 2.0, 0.0 })
            {
                Brep box = Brep.CreateBox(4, 4, 4);
                box.Translate(0, y, 8);
                AssertClosedOfVolume(Assert.Single(Brep.Union(Brep.CreateBox(8, 8, 8), box)), 512 + 64);
            }
        }

        // An L of a slab 8 x 8 x 2 and a wall 2 x 8 x 8 at the origin: the slab's side x = 0 lies wholly in the wall's, the
        // wall's bottom wholly in the slab's; the union and the intersection (the box 2 x 8 x 2) keep each such overlap
        // once, on the first solid's face.
        [Fact]
        public void AnLOfTwoBoxesIsOneClosedSolid()
        {
            Brep[] union = Brep.Union(Brep.CreateBox(8, 8, 2), Brep.CreateBox(2, 8, 8));
            AssertClosedOfVolume(Assert.Single(union), 128 + 128 - 32);
            AssertClosedOfVolume(Assert.Single(Brep.Intersection(Brep.CreateBox(8, 8, 2), Brep.CreateBox(2, 8, 8))), 32);
        }

        // A disc r 1.5 on the top face of a box 8, extruded 2 up: its side (a tabulated surface) stands on the face and
        // touches the face's plane along its end circle only.
        [Fact]
        public void ABossExtrudedFromAFaceIsAdded()
        {
            Brep box = Brep.CreateBox(8, 8, 8);
            Region disc = Region.CreateCircle(new Plane(new Point3D(4, 4, 8), Vector3D.AxisX, Vector3D.AxisY), 0, 0, 1.5);
            Assert.True(box.ExtrudeAdd(disc, 2));
            AssertClosedOfVolume(box, 512 + Math.PI * 2.25 * 2);
        }

        // The top face of a box 8 (found by its plane) extruded 3 out and 3 in: the extrusion's start cap is glued onto
        // the face, its loop running against the face's.
        [Fact]
        public void ATopFaceExtrudedOutOrInGrowsOrShrinksTheBox()
        {
            foreach (double amount in new[] { 3.0, -3.0 })
            {
                Brep box = Brep.CreateBox(8, 8, 8);
                int top = Array.FindIndex(box.Faces, f => f.IsPlanar() is Plane p && p.AxisZ.Z > 0.999 && Math.Abs(p.Origin.Z - 8) < 1e-9);
                box.ExtrudeFace(top, amount);
                AssertClosedOfVolume(box, 64 * (8 + amount));
            }
        }
    }
}
