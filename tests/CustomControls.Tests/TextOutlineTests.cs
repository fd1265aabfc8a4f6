using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

// A text's characters as outlines in its font (MySketcher's font dialog).
public class TextOutlineTests
{
  // "HI" 10 high: its capitals span 10 up from the baseline, -5..5 centred on the middle, -10..0 hung from the top.
  [Fact]
  public void Capitals_are_as_high_as_the_text_and_the_alignments_follow()
  {
    foreach (var (alignment, bottom) in new[] { (Text.alignmentType.BaselineLeft, 0.0), (Text.alignmentType.MiddleCenter, -5.0), (Text.alignmentType.TopLeft, -10.0) })
    {
      var points = new Text(new Point3D(0, 0), "HI", 10, alignment, null).ConvertToLinearPaths(0.01, null).SelectMany(p => p.Vertices).ToList();
      Assert.Equal(bottom, points.Min(p => p.Y), 3);
      Assert.Equal(bottom + 10, points.Max(p => p.Y), 3);
    }
  }
}
