using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    public class BrepTests
    {
        [Fact]
        public void BoxTessellatesToItsOwnVolume()
        {
            Brep box = Brep.CreateBox(10, 20, 30);
            Assert.Equal(6, box.Faces.Length);
            Assert.Equal(8, box.Vertices.Length);
            box.Regen(0.01);
            Mesh mesh = box.ConvertToMesh();
            Assert.Equal(6000, mesh.GetVolume(out Point3D centroid), 6);
            Assert.Equal(new Point3D(5, 10, 15), centroid);
        }

        // A box 10x20x30 and a cylinder of radius 3 through it along Z, longer than the box.
        private static Brep BooleanOfBoxAndCylinder(Func<Brep, Brep, Brep[]> operation, out double volume)
        {
            Brep cylinder = Brep.CreateCylinder(3, 50);
            cylinder.Translate(5, 10, -10);
            Brep[] result = operation(Brep.CreateBox(10, 20, 30), cylinder);
            Assert.Single(result);
            result[0].Regen(0.01);
            volume = result[0].ConvertToMesh().GetVolume(out _);
            return result[0];
        }

        [Fact]
        public void BoxMinusCylinderLeavesAHoleThroughIt()
        {
            Brep difference = BooleanOfBoxAndCylinder(Brep.Difference, out double volume);
            Assert.Equal(7, difference.Faces.Length);
            Assert.Equal(6000 - Math.PI * 9 * 30, volume, 10.0);
        }

        [Fact]
        public void UnionAndIntersectionKeepTheirOwnSides()
        {
            BooleanOfBoxAndCylinder(Brep.Union, out double union);
            Assert.Equal(6000 + Math.PI * 9 * 20, union, 10.0);
            BooleanOfBoxAndCylinder(Brep.Intersection, out double intersection);
            Assert.Equal(Math.PI * 9 * 30, intersection, 10.0);
        }

        [Fact]
        public void AFaceOfTwoSurfacesCopiedIntoABooleanHasEachEdgeRenumberedOnce()
        {
            // A face carrying the surfaces of the first two faces of the box less the cylinder, copied with the solid's
            // edges renumbered one on (0 -> 1, 1 -> 2, ..., the last -> 0): every trim of both takes its edge's new number.
            Brep solid = BooleanOfBoxAndCylinder(Brep.Difference, out _);
            Brep.Face source = (Brep.Face)solid.Faces[0].Clone();
            source.SetParametric(new[] { solid.Faces[0].Parametric[0], solid.Faces[1].Parametric[0] });
            Brep.Face copy = (Brep.Face)source.Clone();
            var renumbered = new System.Collections.Generic.Dictionary<int, int>();
            for (int i = 0; i < solid.Edges.Length; i++)
                renumbered[i] = (i + 1) % solid.Edges.Length;
            Brep.CopyFaceSurfaces(source, copy, false, renumbered, solid.RebuildTolerance);
            for (int j = 0; j < 2; j++)
            {
                ICurve[] before = source.Parametric[j].Trimming.ContourList[0].GetIndividualCurves();
                ICurve[] after = copy.Parametric[j].Trimming.ContourList[0].GetIndividualCurves();
                Assert.Equal(before.Length, after.Length);
                for (int k = 0; k < after.Length; k++)
                    Assert.Equal(renumbered[before[k].EdgeIndex], after[k].EdgeIndex);
            }
        }

        [Fact]
        public void UnionWithABoxThroughACylindersSideAndEndAddsThePartOutside()
        {
            // As the simulation sample's body (008 GetDrawing129): a cylinder of radius 30 along Y,
            // 38 long, and a box x -10..0, z 0..68, y 5..45 through its side and its end cap. Outside
            // the cylinder the box leaves 680 - (5 sqrt(800) + 450 asin(1/3)) = 385.652 of its
            // section over 33, and all 680 over 7; tessellated at 0.01 the cylinder comes out about
            // 45 short.
            Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Region section = Region.CreateRectangle(Plane.XZ, -10, 0, 10, 68, 0, false);
            section.Translate(0, 5, 0);
            Assert.True(solid.ExtrudeAdd(section, -40));
            Assert.True(solid.IsClosed);
            solid.Regen(0.01);
            double expected = Math.PI * 900 * 38 + 385.652 * 33 + 680 * 7;
            Assert.InRange(solid.ConvertToMesh().GetVolume(out _), expected - 100, expected);
        }

        [Fact]
        public void UnionWithABoxFlushWithACylindersEndKeepsTheirCommonFaceOnce()
        {
            // 008 GetDrawing129's first ExtrudeAdd: the box of the test above ends at y = 38, flush
            // with the cylinder's end cap, so their end faces overlap on that plane. Outside the
            // cylinder the box leaves 385.652 of its section over 33 (y 5..38); tessellated at 0.01
            // the cylinder's side loses under (2/3)(0.01)(2 pi 30) 38 < 48, the faces along the box's
            // arcs a few more (about 15 at any finer error).
            Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Region section = Region.CreateRectangle(Plane.XZ, -10, 0, 10, 68, 0, false);
            section.Translate(0, 5, 0);
            Assert.True(solid.ExtrudeAdd(section, -33));
            Assert.True(solid.IsClosed);
            solid.Regen(0.01);
            double expected = Math.PI * 900 * 38 + 385.652 * 33;
            Assert.InRange(solid.ConvertToMesh().GetVolume(out _), expected - 65, expected);
        }

        [Fact]
        public void UnionWithABoxFlushWithABoxsTopAndBottomAddsThePartOutside()
        {
            // A box 4x4x10 standing out 2 past the side of a 10x10x10 box, flush with its top and bottom:
            // 1000 + 2 x 4 x 10 = 1080, exact (planar faces). The faces kept whole walk their
            // neighbours through the edge map (it threw 'same key' when handed the vertex map).
            Brep solid = Brep.CreateBox(10, 10, 10);
            Brep other = Brep.CreateBox(4, 4, 10);
            other.Translate(8, 2, 0);
            Brep[] result = Brep.Union(solid, other);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            Assert.Equal(1080, VolumeOf(result[0]), 6);
        }

        [Fact]
        public void UnionWithABoxTouchingABoxsSideJoinsThemWhereTheirFacesMeet()
        {
            // A 5x5x5 box against the x = 10 side of a 10x10x10 box, the two faces on one plane facing
            // each other: 1000 + 125, exact; the side keeps its face round the square where they meet.
            Brep solid = Brep.CreateBox(10, 10, 10);
            Brep other = Brep.CreateBox(5, 5, 5);
            other.Translate(10, 2, 2);
            Brep[] result = Brep.Union(solid, other);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            Assert.Equal(1125, VolumeOf(result[0]), 6);
        }

        [Fact]
        public void UnionWithABoxAlongABoxsCornerEdgeAddsWhatStandsOut()
        {
            // A 5x5x20 box along the corner edge of a 10x10x10 box (its two sides on the corner's two faces), standing
            // out 5 below and above: 1000 + 2 x 125 = 1250, exact. The corner edge lies on both solids' faces.
            Brep solid = Brep.CreateBox(10, 10, 10);
            Brep other = Brep.CreateBox(5, 5, 20);
            other.Translate(0, 0, -5);
            Brep[] result = Brep.Union(solid, other);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            Assert.Equal(1250, VolumeOf(result[0]), 6);
        }

        [Fact]
        public void DifferenceOfABoxFlushWithTopFrontAndBothSidesCutsAStep()
        {
            // A 10x10x10 box less the quarter x 0..10, y 0..5, z 5..10, the cutter flush with the top, the front and
            // both sides: 1000 - 250 = 750, exact. The top's edges along the sides are cut where the step meets them.
            Brep solid = Brep.CreateBox(10, 10, 10);
            Brep cutter = Brep.CreateBox(10, 5, 5);
            cutter.Translate(0, 0, 5);
            Brep[] result = Brep.Difference(solid, cutter);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            Assert.Equal(750, VolumeOf(result[0]), 6);
        }

        [Fact]
        public void UnionWithABoxThroughTheSideOfTheSampleBodyAddsThePartOutside()
        {
            // The sample's body after its first ExtrudeAdd (the test above) and a box x -21..-15, y 10..19, z 0..68
            // through the cylinder's side, away from the first box: outside the cylinder the new box leaves
            // 408 - (F(21) - F(15)) = 264.591 of its section over 9, F(x) = x sqrt(900 - x^2) / 2 + 450 asin(x / 30).
            // The first box's front face, whose edge on the cylinder is an intersection polyline, is copied whole.
            Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Region section = Region.CreateRectangle(Plane.XZ, -10, 0, 10, 68, 0, false);
            section.Translate(0, 5, 0);
            Assert.True(solid.ExtrudeAdd(section, -33));
            Brep other = Brep.CreateBox(6, 9, 68);
            other.Translate(-21, 10, 0);
            Brep[] result = Brep.Union(solid, other);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            double expected = Math.PI * 900 * 38 + 385.652 * 33 + 264.591 * 9;
            Assert.InRange(VolumeOf(result[0]), expected - 50, expected);
        }

        [Fact]
        public void UnionWithABoxNickingACylindersSideAddsThePartOutside()
        {
            // As the sample's p2trimmed meets its body: a box x 21..55, y 5..19, z 20..30 whose corner cuts into the side
            // of the cylinder of radius 30 along Y (0..38); its front and back cross the side in arcs about 2 long, shorter
            // than the contour grid's cells. Inside the cylinder the box keeps the integral of sqrt(900 - z^2) - 21 over
            // z 20..sqrt(459), 0.99, of its section: 34 x 10 - 0.99 over 14.
            Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Brep other = Brep.CreateBox(34, 14, 10);
            other.Translate(21, 5, 20);
            Brep[] result = Brep.Union(solid, other);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            double expected = Math.PI * 900 * 38 + (340 - 0.99) * 14;
            Assert.InRange(VolumeOf(result[0]), expected - 50, expected);
        }

        [Fact]
        public void UnionWithABoxNickingACylindersSideAndCapAddsThePartOutside()
        {
            // The box of the test above run out through the cylinder's end cap at y = 0 (y -16..19): the cap loses a
            // corner of its circle between two points, the circle's ends lying at neither. Inside the cylinder the
            // box keeps 0.99 of its section over 19.
            Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Brep other = Brep.CreateBox(34, 35, 10);
            other.Translate(21, -16, 20);
            Brep[] result = Brep.Union(solid, other);
            Assert.Single(result);
            Assert.True(result[0].IsClosed);
            double expected = Math.PI * 900 * 38 + 340 * 35 - 0.99 * 19;
            Assert.InRange(VolumeOf(result[0]), expected - 50, expected);
        }

        [Fact]
        public void TheSampleSectionRevolvesIntoAClosedSolidOfItsVolume()
        {
            // The simulation sample's third solid (008 GetDrawing129): half a section, counterclockwise
            // on XY, turned about Y; its rings 15..20.5 over 3, 15..17.5 over 20, 8.5..17.5 over 18. Its
            // circular edges are fitted by the trimmer through their points' tangents.
            Brep shape = new LinearPath(new Point3D(15, -3, 0), new Point3D(20.5, -3, 0), new Point3D(20.5, 0, 0), new Point3D(17.5, 0, 0),
                new Point3D(17.5, 38, 0), new Point3D(8.5, 38, 0), new Point3D(8.5, 20, 0), new Point3D(15, 20, 0), new Point3D(15, -3, 0))
                .RevolveAsBrep(0, Utility.TwoPI, Vector3D.AxisY, Point3D.Origin, 0);
            Assert.True(shape.IsClosed);
            double expected = Math.PI * ((20.5 * 20.5 - 15 * 15) * 3 + (17.5 * 17.5 - 15 * 15) * 20 + (17.5 * 17.5 - 8.5 * 8.5) * 18);
            Assert.InRange(VolumeOf(shape), expected - 20, expected);
        }

        [Fact]
        public void CircleRegionExtrudedBackwardsIsItsCylinder()
        {
            // As 008's GetDrawing129 builds it. The circle is chorded at a sagitta of at most 0.001:
            // each chord's lost segment is under 2/3 of chord x sagitta, under (2/3)(0.001)(2 pi 30) 38 < 4.8 in all.
            Brep cylinder = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
            Assert.Equal(Math.PI * 900 * 38, VolumeOf(cylinder), 4.8);
        }

        [Fact]
        public void ClockwiseRectangleRegionExtrudesToItsVolume()
        {
            var clockwise = new LinearPath(new Point3D(0, 0), new Point3D(0, 6), new Point3D(10, 6), new Point3D(10, 0), new Point3D(0, 0));
            Assert.Equal(300, VolumeOf(new Region(clockwise).ExtrudeAsBrep(5)), 6);
        }

        [Fact]
        public void BoxSplitByAPlaneGivesTwoSolidsThatAddUp()
        {
            Brep box = Brep.CreateBox(10, 20, 30);
            Assert.Equal(booleanFailureType.Success, box.SplitBy(new Plane(new Point3D(0, 0, 12), Vector3D.AxisZ), out Brep[] left, out Brep[] right));
            Assert.Single(left);
            Assert.Single(right);
            double below = VolumeOf(left[0]), above = VolumeOf(right[0]);
            Assert.Equal(6000, below + above, 6);
            Assert.Equal(2400, Math.Min(below, above), 6);
        }

        [Fact]
        public void BoxCutByAPlaneFlushWithItsTopIsNotCut()
        {
            // The plane z = 30 holds the box's top face and nothing of the box lies beyond it, whichever way
            // the plane faces: no cut, and the box keeps its 6 faces and 10 x 20 x 30 = 6000.
            foreach (Vector3D normal in new[] { Vector3D.AxisZ, -1 * Vector3D.AxisZ })
            {
                Brep box = Brep.CreateBox(10, 20, 30);
                Assert.Equal(booleanFailureType.NotIntersecting, box.CutBy(new Plane(new Point3D(0, 0, 30), normal)));
                Assert.Equal(6, box.Faces.Length);
                Assert.Equal(6000, VolumeOf(box), 6);
            }
        }

        [Fact]
        public void SectionAfterOneFlushWithATopIsWhole()
        {
            // The first section marks the top face as lying in its plane; the second, x = 5, must not see
            // that mark: one closed rectangle 20 x 30, 100 long.
            Brep box = Brep.CreateBox(10, 20, 30);
            box.Section(new Plane(new Point3D(0, 0, 30), Vector3D.AxisZ), 1e-6);
            ICurve[] section = box.Section(new Plane(new Point3D(5, 0, 0), Vector3D.AxisX), 1e-6);
            Assert.Single(section);
            Assert.True(section[0].IsClosed);
            Assert.Equal(100, section[0].Length(), 6);
        }

        [Fact]
        public void SectionJoinsItsPiecesWithinTheGivenTolerance()
        {
            // A box 0.0005 a side, under its own tolerance 0.001, cut halfway up with 1e-6: one closed square 0.002 round.
            ICurve[] section = Brep.CreateBox(0.0005, 0.0005, 0.0005).Section(new Plane(new Point3D(0, 0, 0.00025), Vector3D.AxisZ), 1e-6);
            Assert.Single(section);
            Assert.True(section[0].IsClosed);
            Assert.Equal(0.002, section[0].Length(), 9);
        }

        [Fact]
        public void BoxCutByAPlanarSurfaceKeepsTheSideAgainstItsNormal()
        {
            // A planar surface z = 12 facing +Z, larger than the box: the part below stays, 10 x 20 x 12 = 2400.
            Brep box = Brep.CreateBox(10, 20, 30);
            var surface = new PlanarSurface(new Plane(new Point3D(0, 0, 12), Vector3D.AxisZ), new Interval(-100, 100), new Interval(-100, 100));
            Assert.Equal(booleanFailureType.Success, box.CutBy(surface));
            Assert.Equal(2400, VolumeOf(box), 6);
        }

        [Theory]
        // An L, 20 x 20 less the 10 x 10 notch at x, y 10..20, 5 high (1500), cut by the planes of its steps (the faces y = 10,
        // x 10..20 and x = 10, y 10..20): the side against the normal stays. At +Y (+X) the part y < 10 (x < 10), 20 x 10 x 5 =
        // 1000, its side there the new cap and the step; at -Y (-X) the part beyond, 10 x 10 x 5 = 500, a box.
        [InlineData(0, 1, 1000, 7)]
        [InlineData(0, -1, 500, 6)]
        [InlineData(1, 0, 1000, 7)]
        [InlineData(-1, 0, 500, 6)]
        public void LSolidCutAtThePlaneOfAStepKeepsItsSide(double x, double y, double volume, int faces)
        {
            Brep l = new Region(new LinearPath(new Point3D(0, 0), new Point3D(20, 0), new Point3D(20, 10), new Point3D(10, 10),
                new Point3D(10, 20), new Point3D(0, 20), new Point3D(0, 0))).ExtrudeAsBrep(5);
            Assert.Equal(booleanFailureType.Success, l.CutBy(new Plane(new Point3D(10, 10, 0), new Vector3D(x, y, 0))));
            Assert.Equal(faces, l.Faces.Length);
            Assert.Equal(volume, VolumeOf(l), 6);
        }

        [Fact]
        public void CutAcrossTheCapOfACutCutsIt()
        {
            // The cap z = 12 left by the first cut is trimmed where its edges are, so the cut x = 3 crosses it: 3 x 20 x 12 = 720.
            Brep box = Brep.CreateBox(10, 20, 30);
            Assert.Equal(booleanFailureType.Success, box.CutBy(new Plane(new Point3D(0, 0, 12), Vector3D.AxisZ)));
            Assert.Equal(booleanFailureType.Success, box.CutBy(new Plane(new Point3D(3, 0, 0), Vector3D.AxisX)));
            Assert.Equal(6, box.Faces.Length);
            Assert.Equal(720, VolumeOf(box), 6);
        }

        [Theory]
        // The planar surface z = 12 of BoxCutByAPlanarSurfaceKeepsTheSideAgainstItsNormal turned over by reversing u or v,
        // or by swapping them: it faces -Z, and the part above stays, 10 x 20 x 18 = 3600.
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void BoxCutByATurnedPlanarSurfaceKeepsTheSideAgainstItsNormal(int turn)
        {
            Brep box = Brep.CreateBox(10, 20, 30);
            var surface = new PlanarSurface(new Plane(new Point3D(0, 0, 12), Vector3D.AxisZ), new Interval(-100, 100), new Interval(-50, 100));
            if (turn == 0)
                surface.ReverseU();
            else if (turn == 1)
                surface.ReverseV();
            else
                surface.SwapUV();
            Assert.Equal(booleanFailureType.Success, box.CutBy(surface));
            Assert.Equal(3600, VolumeOf(box), 6);
        }

        [Fact]
        public void BoxSubdividedByAPlaneKeepsItsVolume()
        {
            // The plane z = 12 splits the four sides, each in two (10 faces); each keeps its own half of the corner
            // edges, and the box its 10 x 20 x 30 = 6000.
            Brep box = Brep.CreateBox(10, 20, 30);
            Assert.Equal(booleanFailureType.Success, box.SubdivideBy(new Plane(new Point3D(0, 0, 12), Vector3D.AxisZ)));
            Assert.Equal(10, box.Faces.Length);
            Assert.Equal(6000, VolumeOf(box), 6);
        }

        [Fact]
        public void FilletOfAnEdgeTakesItsCornerOff()
        {
            Brep filleted = Brep.CreateBox(10, 10, 10);
            Assert.Equal(ssiFailureType.Success, filleted.Fillet(0, 2));
            Assert.Equal(1000 - (1 - Math.PI / 4) * 4 * 10, VolumeOf(filleted), 0.1);
        }

        [Fact]
        public void ChamferOfAnEdgeTakesItsCornerOff()
        {
            Brep chamfered = Brep.CreateBox(10, 10, 10);
            Assert.Equal(ssiFailureType.Success, chamfered.Chamfer(0, 2));
            Assert.Equal(1000 - 2 * 10, VolumeOf(chamfered), 6);
        }

        [Fact]
        public void OverlappingBoxesCollideAndBoxesApartDoNot()
        {
            foreach (collisionCheckType method in new[] { collisionCheckType.OB, collisionCheckType.OBWithSubdivisionTree })
            {
                Brep fixedBox = Brep.CreateBox(10, 10, 10), overlapping = Brep.CreateBox(10, 10, 10), apart = Brep.CreateBox(10, 10, 10);
                overlapping.Translate(5, 5, 5);
                apart.Translate(20, 0, 0);
                foreach (Brep box in new[] { fixedBox, overlapping, apart })
                    box.Regen(0.01);
                var detection = new CollisionDetection(new Entity[] { fixedBox }, new Entity[] { overlapping, apart }, new BlockKeyedCollection(), false, method);
                detection.DoWork(null, System.Threading.CancellationToken.None);
                CollisionResult hit = Assert.Single(detection.Result);
                Assert.Same(fixedBox, hit.CollidedEntities.first.Entity);
                Assert.Same(overlapping, hit.CollidedEntities.second.Entity);
            }
        }

        [Fact]
        public void SegmentsCrossingMidwayAreNotAContactAtTheirEnds()
        {
            // (0,0)-(10,0) and (5,-5)-(5,5) cross at (5,0), five away from every end.
            var check = typeof(CollisionHelper).GetMethod("OpCoutermineous", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            object[] args = { new[] { new Point2D(0, 0), new Point2D(10, 0) }, new[] { new Point2D(5, -5), new Point2D(5, 5) }, null };
            Assert.True((bool)check.Invoke(null, args));
            Assert.False((bool)args[2]);
        }

        [Fact]
        public void PointsInAPocketAndInAPrismAreClassifiedByTheirRays()
        {
            // A box 10x20x40 less a pocket x 0..5, y 5..19, z 38..40 cut from its top edge: the ray along x from a
            // point in the pocket crosses its wall x = 5 and the box's end x = 10 (two crossings: outside).
            Brep box = Brep.CreateBox(10, 20, 40), pocket = Brep.CreateBox(5, 14, 2);
            pocket.Translate(0, 5, 38);
            Brep body = Assert.Single(Brep.Difference(box, pocket));
            Assert.Equal(pointStatusType.Outside, body.IsPointInside(new Point3D(2.5, 12, 39)));
            Assert.Equal(pointStatusType.Inside, body.IsPointInside(new Point3D(7.5, 12, 39)));
            Assert.Equal(pointStatusType.Inside, body.IsPointInside(new Point3D(2.5, 12, 30)));
            // A prism of the triangle (0, 0), (10, 0), (5, 5) on XZ: a point in it, its hits read on the faces' own parameters.
            Brep prism = new Region(new LinearPath(Plane.XZ, new Point2D(0, 0), new Point2D(10, 0), new Point2D(5, 5), new Point2D(0, 0))).ExtrudeAsBrep(-14, 0, 0);
            Assert.Equal(pointStatusType.Inside, prism.IsPointInside(new Point3D(5, 7, 2)));
        }
    }
}
