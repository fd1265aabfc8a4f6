using System;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

namespace devDept.Tests
{
    // 008 GetDrawing129's arm on its body: the body's cylinder of radius 30 along Y (y 0..38, 34200π = 107442.5)
    // and a pin of radius 6 along Z crossing its side, joined and cut. The body's side keeps the pin's hole, meshed from its
    // trims' points alone (the first commit's SurfaceTessellator on a tabulated surface): chords up to 0.1 inside the
    // surface across the hole take up to 20 off the volume.
    public class CrossingCylinderTests
    {
        private static Brep Body() => new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);

        private static Brep Pin(double x, double y, double bottom, double top)
        {
            Region section = Region.CreateCircle(Plane.XY, new Point2D(x, y), 6);
            section.Translate(0, 0, top);
            return section.ExtrudeAsBrep(bottom - top, 0, 0);
        }

        [Fact]
        public void APinThroughTheTopOfACylinderIsJoinedAndCutOfItsVolume()
        {
            // The pin at (10, 19), z 20..40, goes in through the top (z = √(900 - x²), 25.4..29.7 over it), its bottom inside.
            // Outside the body: ∫ from x = 4 to 16 of 2√(36 - (x - 10)²)·(40 - √(900 - x²)) dx = 1345.5 (midpoint rule);
            // inside, the rest of its 720π = 2261.9: 916.5. The pin's side is cut where it crosses its seam (x = 16).
            Brep[] union = Brep.Union(Body(), Pin(10, 19, 20, 40));
            Assert.True(Assert.Single(union).IsClosed);
            Assert.Equal(107442.5 + 1345.5, VolumeOf(union[0]), 25.0);
            Brep[] difference = Brep.Difference(Body(), Pin(10, 19, 20, 40));
            Assert.True(Assert.Single(difference).IsClosed);
            Assert.Equal(107442.5 - 916.5, VolumeOf(difference[0]), 25.0);
        }

        [Fact]
        public void APinOverTheCapOfACylinderIsJoinedAndCutOfItsVolume()
        {
            // As the arm's quarter round: the pin at (21, -1), z 20..30 (360π = 1131.0), its axis 1 before the body's cap y = 0.
            // Its side's curve on the body's side ends on the cap and on the pin's bottom. They share where y > 0 (to
            // x = 21 - √35 = 15.08) and z < √(900 - x²) (to x = √500 = 22.36): ∫ from 15.08 to 22.36 of
            // (√(36 - (x - 21)²) - 1)·(√(900 - x²) - 20) dx = 82.6 (midpoint rule).
            Brep[] union = Brep.Union(Body(), Pin(21, -1, 20, 30));
            Assert.True(Assert.Single(union).IsClosed);
            Assert.Equal(107442.5 + 1131.0 - 82.6, VolumeOf(union[0]), 10.0);
            Brep[] difference = Brep.Difference(Body(), Pin(21, -1, 20, 30));
            Assert.True(Assert.Single(difference).IsClosed);
            Assert.Equal(107442.5 - 82.6, VolumeOf(difference[0]), 10.0);
        }

        [Fact]
        public void APinTakenFirstIsJoinedToACylinderAndCutByIt()
        {
            // The first case with the pin first: the curve is walked on the pin's grid, round it across its seam (x = 16).
            // The union as there; the pin less the body is its part outside, 1345.5.
            Brep[] union = Brep.Union(Pin(10, 19, 20, 40), Body());
            Assert.True(Assert.Single(union).IsClosed);
            Assert.Equal(107442.5 + 1345.5, VolumeOf(union[0]), 25.0);
            Brep[] difference = Brep.Difference(Pin(10, 19, 20, 40), Body());
            Assert.True(Assert.Single(difference).IsClosed);
            Assert.Equal(1345.5, VolumeOf(difference[0]), 2.0);
        }

        [Fact]
        public void APinOverTheCapTakenFirstIsJoinedToACylinderAndCutByIt()
        {
            // The second case with the pin first. The pin's side keeps all but the part under the curve; its loop's last
            // piece (the bottom's, to the curve's start 2e-8 off its end) runs on into its first past the seams, a gap the
            // trimming must join (the face meshed empty). The union as there; the pin less the body: 1131.0 - 82.6.
            Brep[] union = Brep.Union(Pin(21, -1, 20, 30), Body());
            Assert.True(Assert.Single(union).IsClosed);
            Assert.Equal(107442.5 + 1131.0 - 82.6, VolumeOf(union[0]), 10.0);
            Brep[] difference = Brep.Difference(Pin(21, -1, 20, 30), Body());
            Assert.True(Assert.Single(difference).IsClosed);
            Assert.Equal(1131.0 - 82.6, VolumeOf(difference[0]), 2.0);
        }
    }
}
