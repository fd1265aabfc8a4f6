using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class BrepDifferenceTests
    {
        [Fact]
        public void ABlindHoleFlushWithAFaceIsCutOutOfIt()
        {
            // A box 10x20x30 less a cylinder of radius 3, 5 long, standing on the box's bottom face: the two
            // bottom faces lie on one plane, facing the same way; the box's keeps all but the disc.
            Brep cylinder = Brep.CreateCylinder(3, 5);
            cylinder.Translate(5, 10, 0);
            Brep difference = Assert.Single(Brep.Difference(Brep.CreateBox(10, 20, 30), cylinder));
            Assert.True(difference.IsClosed);
            Assert.Equal(8, difference.Faces.Length);
            Assert.Equal(6000 - Math.PI * 9 * 5, VolumeOf(difference), 1.0);
        }
        [Fact]
        public void ACounterboreFlushWithAFaceRoundAHoleTakesOnlyTheRing()
        {
            // As 008's GetDrawing153 cuts its counterbore: the box 10x20x30 with a hole of radius 2 through it,
            // less a cylinder of radius 3, 5 long, on the bottom face round the hole. The bottom faces overlap in a
            // ring; the hole's wall is chorded short by under 2 at that tessellation.
            Brep hole = Brep.CreateCylinder(2, 50);
            hole.Translate(5, 10, -10);
            Brep holed = Assert.Single(Brep.Difference(Brep.CreateBox(10, 20, 30), hole));
            Brep counterbore = Brep.CreateCylinder(3, 5);
            counterbore.Translate(5, 10, 0);
            Brep difference = Assert.Single(Brep.Difference(holed, counterbore));
            Assert.True(difference.IsClosed);
            Assert.Equal(9, difference.Faces.Length);
            Assert.Equal(6000 - Math.PI * (4 * 30 + 5 * 5), VolumeOf(difference), 3.0);
        }
        [Fact]
        public void AnExtrudedCircleFlushWithAFaceIsCutOutOfIt()
        {
            // As 008's feature cuts are made (a region extruded): the cylinder's side is a tabulated surface whose
            // end lies on the box's bottom plane, and the plane section finds that whole circle.
            Brep cylinder = Region.CreateCircle(Plane.XY, new Point2D(5, 10), 3).ExtrudeAsBrep(5, 0, 0);
            Brep[] difference = Brep.Difference(Brep.CreateBox(10, 20, 30), cylinder);
            Assert.NotNull(difference);
            Assert.True(Assert.Single(difference).IsClosed);
            Assert.Equal(6000 - Math.PI * 9 * 5, VolumeOf(difference[0]), 1.0);
        }
        [Fact]
        public void ACutFlushWithAFaceAndOutThroughAnotherIsClosed()
        {
            // A cylinder of radius 3, 5 long, standing on the box's bottom face with its axis on the side face x = 0:
            // half of it is cut out. The box's face takes the cylinder's own edge pieces (not the plane section's
            // chords), so the faces on both sides of the circle share them.
            Brep cylinder = Brep.CreateCylinder(3, 5);
            cylinder.Translate(0, 10, 0);
            Brep difference = Assert.Single(Brep.Difference(Brep.CreateBox(10, 20, 30), cylinder));
            Assert.True(difference.IsClosed);
            Assert.Equal(6000 - Math.PI * 9 / 2 * 5, VolumeOf(difference), 0.5);
        }

        // 008 GetDrawing129's cuts flush with the body built before.
        [Fact]
        public void ACoaxialHoleFlushWithBothCapsLeavesARing()
        {
            // As the sample's c4 (the body's cylinder less the hole along its axis): r 30 less r 17.5, both 38 long. The
            // caps' inner circles are the hole's own edges; a cap whose inner loop ran as its outer one meshed as both discs.
            Brep difference = Assert.Single(Brep.Difference(Brep.CreateCylinder(30, 38), Brep.CreateCylinder(17.5, 38)));
            Assert.True(difference.IsClosed);
            Assert.Equal(Math.PI * (900 - 17.5 * 17.5) * 38, VolumeOf(difference), 5.0);
        }
            [Fact]
        public void AHoleAlongAFaceTrimmedByAnEarlierUnionCutsOnlyWhatIsLeft()
        {
            // As the sample's c4 after p1: the cylinder r 30 (y 0..38) joined with the box x -10..0, y 5..38, z 0..68, less
            // the coaxial hole r 17.5. The box's faces x = 0 and x = -10 keep only their part outside the cylinder, which the
            // hole does not reach: their planar copies took no trimming, so the section's curves crossed the part cut away.
            Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Region box = Region.CreateRectangle(Plane.XZ, -10, 0, 10, 68, 0, false);
            box.Translate(0, 5, 0);
            Assert.True(solid.ExtrudeAdd(box, -33));
            Assert.True(solid.ExtrudeRemove(Region.CreateCircle(Plane.XZ, new Point2D(0, 0), 17.5), -38));
            Assert.True(solid.IsClosed);
            double boxInCylinder = 33 * (5 * Math.Sqrt(800) + 450 * Math.Asin(1.0 / 3));
            Assert.Equal(Math.PI * (900 - 17.5 * 17.5) * 38 + 10 * 33 * 68 - boxInCylinder, VolumeOf(solid), 30.0);
        }
}
}
