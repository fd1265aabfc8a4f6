using System;
using System.Linq;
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

  // 008's simulation sample (Builder.GetDrawing129). The pin `box`: c2 (r 5 at (-36, 58) on XZ) extruded 38
  // along y, 950 pi = 2984.51. SubdivideBy(Plane) imprints the plane's section on the faces it crosses and keeps one
  // solid: the arm's front plane y = 5 and that plane moved 14 along its normal (-y), y = 19, cut the side in three
  // (5 faces with the caps). `shape`: the section (x 15..20.5 over y -3..0, 15..17.5 over 0..20, 8.5..17.5 over 20..38)
  // revolved about y, pi (585.75 + 1625 + 4212) = 20177.61 (Pappus), a face for each of its 8 segments. Its face on XZ
  // (r 17.5..20.5) starts its outer loop with the r 20.5 circle, which splits the body's cap on XZ (r 17.5..30, after
  // the hole c4) in two. The body takes the arm p2trimmed ((40, 10, 25) lies in it) and c3's pocket ((2.5, 12, 39) lies in it: outside) after it.
  // The body: 138085.45 before the arm (the steps before it, each tested through 020), the arm's profile 903.416
  // over 10 less the 13.9 it shares with the cylinder (0.99 of its section by the integral of sqrt(900 - z^2) - 21 over
  // z 20..sqrt(459), over its 14 between the quarter round and y 19), c3's pocket 5 x 2 x 14 (its part at y 0..5 is
  // empty) and c4's hole 17.5^2 pi 38 = 36560.94: 110404.8. Chorded walls: the pin's mesh comes out a little under,
  // the shape's and the body's (outer and inner walls) either way.
  [Fact]
  public void The_simulation_samples_body_pin_and_section_have_their_volumes_and_the_body_cap_is_split()
  {
    Brep[] solids = Builder.GetDrawing129();
    Brep body = solids[0], box = solids[1], shape = solids[2];
    Assert.True(box.IsClosed);
    Assert.Equal(5, box.Faces.Length);
    Assert.InRange(VolumeOf(box), 2984.51 - 5, 2984.51);
    Assert.True(shape.IsClosed);
    Assert.Equal(8, shape.Faces.Length);
    Assert.InRange(VolumeOf(shape), 20177.61 - 10, 20177.61 + 10);
    Assert.True(body.IsClosed);
    Assert.InRange(VolumeOf(body), 110404.8 - 20, 110404.8 + 20);
    Assert.Equal(pointStatusType.Inside, body.IsPointInside(new Point3D(40, 10, 25)));
    Assert.Equal(pointStatusType.Outside, body.IsPointInside(new Point3D(2.5, 12, 39)));
    Assert.Equal(2, body.Faces.Count(f => f.IsPlanar() is Plane p && Math.Abs(p.AxisZ.Y) > 1 - 1e-9 && Math.Abs(p.Origin.Y) < 1e-9));
  }

  // GetDrawing129's c3 meets the arm's face (x = 0) above p4 flush: the edge where they meet is split where the cut ends
  // and the cut runs along it. Here (under Mono: in the Debug build of devDept.Tests the first commit's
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

  // GetDrawing129's p2trimmed meets p4 face to face at x = 21 where both cut into the body's cylinder: on the
  // cylinder (r 30 along Y, y 0..38) joined with a box x 0..21, y 5..38, z 0..40 (840 - F(21) = 266.116 of its section
  // outside over 33, F(x) = x sqrt(900 - x^2) / 2 + 450 asin(x / 30)), a box x 21..55, y 5..19, z 20..30 keeps all but
  // 0.99 of its section (the integral of sqrt(900 - z^2) - 21 over z 20..sqrt(459)) over 14. Its front y = 5 carries on
  // the first box's, so its section of the side runs on along the first box's arc, on the side's trimming, to x = 21.
  [Fact]
  public void A_box_flush_with_a_box_on_the_cylinder_adds_the_part_outside()
  {
    Brep solid = new Region(new Circle(Plane.XZ, new Point2D(0, 0), 30)).ExtrudeAsBrep(-38, 0, 0);
    Region section = Region.CreateRectangle(Plane.XZ, 0, 0, 21, 40, 0, false);
    section.Translate(0, 5, 0);
    Assert.True(solid.ExtrudeAdd(section, -33));
    Region arm = Region.CreateRectangle(Plane.XY, 21, 5, 34, 14, 0, false);
    arm.Translate(0, 0, 30);
    Assert.True(solid.ExtrudeAdd(arm, -10));
    Assert.True(solid.IsClosed);
    double expected = Math.PI * 900 * 38 + 266.116 * 33 + (340 - 0.99) * 14;
    Assert.InRange(VolumeOf(solid), expected - 50, expected);
  }

  // GetDrawing129's p2trimmed: its quarter round (r 6 about (21, -1), z 20..30) ends on its flank x = 21 at y = 5, where it
  // touches the plane y = 5 of p4's front along that edge, which runs on past the front's own edge x = 21.
  // Here a prism of the XZ section (0, 0), (15, 0), (15, 25), (21, 25), (21, 40), (0, 40) along y 5..19 (690 x 14 = 9660)
  // and an arm x 21..35, y -1..19 less that quarter round (280 - 9 pi over z 20..30) meet face to face at x = 21, z 25..30.
  [Fact]
  public void An_arm_touching_a_face_along_its_rounds_edge_is_joined()
  {
    Region section = new Region(new LinearPath(Plane.XZ, new Point2D(0, 0), new Point2D(15, 0), new Point2D(15, 25), new Point2D(21, 25),
      new Point2D(21, 40), new Point2D(0, 40), new Point2D(0, 0)));
    Brep solid = section.ExtrudeAsBrep(-14, 0, 0);
    solid.Translate(0, 5, 0);
    Region arm = new Region(new CompositeCurve(new Line(Plane.XY, 21, 5, 21, 19), new Line(Plane.XY, 21, 19, 35, 19), new Line(Plane.XY, 35, 19, 35, -1),
      new Line(Plane.XY, 35, -1, 27, -1), new Arc(Plane.XY, new Point3D(21, -1, 0), 6, Utility.HalfPI)));
    arm.Translate(0, 0, 30);
    Assert.True(solid.ExtrudeAdd(arm, -10));
    Assert.True(solid.IsClosed);
    Assert.Equal(9660 + (280 - 9 * Math.PI) * 10, VolumeOf(solid), 0);
  }

  // 008's Gordon sample (Builder.GetGordonSurface): sections c1, c2, c3 at x = 0, 40, 80 and guides l1, l2
  // at y = 0 and about 60. The surface passes within its 0.01 of points of every curve: c1's (0, 20, 15), the middle
  // section c2's (40, 30, 15), c3's (80, 30, 20), l2's (60, 40, 0), and l1 (through (0, 0, 0), (40, 0, 10), (80, 0, 0)
  // at 0, 1/2, 1: x = 80 t, z = 40 t (1 - t)) at t = 1/4, (20, 0, 7.5).
  [Fact]
  public void The_Gordon_sample_passes_through_all_its_curves()
  {
    Surface surface = Builder.GetGordonSurface();
    foreach (var point in new[] { new Point3D(0, 20, 15), new Point3D(40, 30, 15), new Point3D(80, 30, 20), new Point3D(60, 40, 0), new Point3D(20, 0, 7.5) })
    {
      Assert.InRange(surface.ClosestPointTo(point, out double _, out double _).DistanceTo(point), 0, 0.01);
    }
  }
}
