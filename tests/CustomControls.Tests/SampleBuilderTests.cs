using System;
using devDept.CustomControls.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;
using static devDept.Tests.TestGeometry;

public class SampleBuilderTests
{
  // 008's machined part (Builder.GetDrawing153): a 50 thick plate (YZ section 50 x 76.58 under an arc of radius 30,
  // 4301.18 in all) with a filleted 30 wide slot down to z = 15, a hole of radius 10 through its floor under a
  // counterbore of 17.5 x 2, cross holes of 2.5 and 11 through both 10 thick walls, and a 4 deep step on each side
  // above the line from (y 51, z 25) to (-1, 44.10) (2573.65 of the section, the 11 hole inside it). By hand:
  // 77020.03. The holes' walls are chorded inside their circles, so the mesh comes out a little over.
  [Fact]
  public void The_machined_part_is_a_closed_solid_of_its_volume()
  {
    Brep part = Builder.GetDrawing153();
    Assert.True(part.IsClosed);
    Assert.Equal(23, part.Faces.Length);
    Assert.InRange(VolumeOf(part), 77020.03, 77020.03 + 80);
  }

  // GetDrawing129's c3 meets the arm's face (x = 0) above p4 flush: the edge where they meet is split where the cut ends
  // and the cut runs along it (issue 23, c129b). Here (under Mono: in the Debug build of devDept.Tests the first commit's
  // Debug.Assert(Parents.Length == 1) in Brep.SplitCurveAtPoints stops every trim split at an edge's pieces) an L section
  // (x -10..21 up to z 40, x -10..0 up to 68) along y 5..19 less a box x 0..5, y 8..14, z 38..40 in its inner corner edge.
  [Fact]
  public void A_pocket_along_a_concave_edge_keeps_the_edges_pieces()
  {
    Region section = new Region(new LinearPath(Plane.XZ, new Point2D(-10, 0), new Point2D(21, 0), new Point2D(21, 40),
      new Point2D(0, 40), new Point2D(0, 68), new Point2D(-10, 68), new Point2D(-10, 0)));
    Brep body = section.ExtrudeAsBrep(-14, 0, 0);
    body.Translate(0, 5, 0);
    Brep pocket = Brep.CreateBox(5, 6, 2);
    pocket.Translate(0, 8, 38);
    Brep difference = Assert.Single(Brep.Difference(body, pocket));
    Assert.True(difference.IsClosed);
    Assert.Equal((31 * 40 + 10 * 28) * 14 - 5 * 6 * 2, VolumeOf(difference), 6);
  }
}
