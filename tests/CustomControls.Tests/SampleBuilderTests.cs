using System;
using devDept.CustomControls.Geometry;
using devDept.Eyeshot.Entities;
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
}
