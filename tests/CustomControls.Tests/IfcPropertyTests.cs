using System.Globalization;
using System.Threading;
using devDept.CustomControls;
using Xunit;

public class IfcPropertyTests
{
  // What the property grid shows for an element: the box size and elevations (an unset bound as 0.00),
  // and each transformation matrix row by row.
  [Fact]
  public void An_element_shows_its_box_elevations_and_matrix_as_text()
  {
    var culture = Thread.CurrentThread.CurrentCulture;
    Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    try
    {
      var beam = new IfcBeam();
      beam.Location.XMin = 1.234;
      beam.Location.XMax = 5.678;
      beam.Location.ZMin = -0.5;
      beam.Location.ZMax = 3;
      beam.Transformations.GlobalMatrix = new double[,] { { 1, 2, 3 }, { 4, 5, 6 } };

      Assert.Equal("4.44", beam.Location.Length);
      Assert.Equal("0.00", beam.Location.Width);
      Assert.Equal("3.50", beam.Location.Height);
      Assert.Equal("-0.50", beam.Location.BottomElevation);
      Assert.Equal("3.00", beam.Location.TopElevation);
      Assert.Equal("{1,2,3},{4,5,6}", beam.Transformations.GlobalTransformation);
      Assert.Equal(string.Empty, beam.Transformations.LocalTransformation);
    }
    finally
    {
      Thread.CurrentThread.CurrentCulture = culture;
    }
  }
}
