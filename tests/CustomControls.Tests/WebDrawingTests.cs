using System.Linq;
using devDept.CustomControls.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

public class WebDrawingTests
{
  // 008's web drawing (Builder.GetWebModel, unlicensed): the part's outline closes (every end meets another
  // curve's end), with the hole too: its round end (Arc(center, 1, pi/2, -pi/2)) runs clockwise from the
  // tangent line down to the 63.5 arc. The hole's offset arc is the 64.5 of its dimension, ending on the round
  // end's side, where no curve ends, at its second point there (by hand: the circles about (-50.474, 0), 64.5
  // and (12.52, 9), 1 meet at (13.4468, 8.6244)).
  [Fact]
  public void The_web_drawing_outline_closes_and_the_hole_offset_arc_meets_the_round_end()
  {
    var outline = Builder.GetWebModel(50, false, "Red").Entities.Where(e => e.LayerName != "Dimension").OfType<ICurve>().ToList();
    var ends = outline.SelectMany(c => new[] { c.StartPoint, c.EndPoint }).ToList();
    Assert.Equal(14, outline.Count);
    Assert.All(ends, p => Assert.Equal(2, ends.Count(q => Point3D.AreEqual(p, q, 1e-9))));

    outline = Builder.GetWebModel(50, true, "Red").Entities.Where(e => e.LayerName != "Dimension").OfType<ICurve>().ToList();
    ends = outline.SelectMany(c => new[] { c.StartPoint, c.EndPoint }).ToList();
    Assert.Equal(26, outline.Count);
    Assert.All(outline, c => Assert.Equal(2, ends.Count(q => Point3D.AreEqual(c.StartPoint, q, 1e-9))));
    Assert.All(outline, c => Assert.Equal(c is Arc arc && arc.Radius > 64 ? 1 : 2, ends.Count(q => Point3D.AreEqual(c.EndPoint, q, 1e-9))));

    var offsetArc = outline.OfType<Arc>().First(a => a.Radius > 64);
    Assert.Equal(64.5, offsetArc.Radius, 9);
    Assert.True(Point3D.AreEqual(new Point3D(13.4468, 8.6244, 0), offsetArc.EndPoint, 1e-4));
  }
}
