using System.Globalization;
using System.Threading;
using System.Xml;
using devDept.CustomControls;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

// A feature history's file, as DesignHistory writes and reads it one feature element at a time.
public class FeatureFileTests
{
  // Feature<T>.FromXmlElement picks the feature's type among all the assembly's types, which under Mono fail to
  // load (WPF's); these read an element as FromXmlElement does once the type is picked.
  private class ReadPlaneParallel : PlaneParallel<Brep>
  {
    public ReadPlaneParallel(XmlElement element) => FromXmlElementInternal(element, null, null, null, null, null);
  }

  private class ReadFillet : Fillet<Brep>
  {
    public ReadFillet(XmlElement element) => FromXmlElementInternal(element, null, null, null, null, null);
  }

  // Saved where the decimal separator is a comma, opened where it is a point: the plane's origin and axis, its
  // offset and the fillet's radius read back as they were (not 125 for 12,5).
  [Fact]
  public void Features_saved_under_a_comma_culture_read_back_the_same_under_a_point_culture()
  {
    var culture = Thread.CurrentThread.CurrentCulture;
    try
    {
      Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
      var doc = new XmlDocument();
      var root = doc.CreateElement("Features");
      doc.AppendChild(root);
      var source = new Plane(new Point3D(0, 0, 2.5), new Vector3D(0.6, 0.8, 0), new Vector3D(-0.8, 0.6, 0));
      root.AppendChild(new PlaneParallel<Brep>(source, 12.5).AsXmlElement(doc, null, null));
      root.AppendChild(new Fillet<Brep>(null, 3, null, 1.5).AsXmlElement(doc, null, null));
      string saved = doc.OuterXml;

      Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
      var read = new XmlDocument();
      read.LoadXml(saved);
      var plane = new ReadPlaneParallel((XmlElement)read.DocumentElement.ChildNodes[0]).Plane;
      Assert.Equal(15, plane.Origin.Z, 9);
      Assert.Equal(0.6, plane.AxisX.X, 9);
      Assert.Equal(0.8, plane.AxisX.Y, 9);
      Assert.Equal(1.5, new ReadFillet((XmlElement)read.DocumentElement.ChildNodes[1]).Radius);
    }
    finally
    {
      Thread.CurrentThread.CurrentCulture = culture;
    }
  }
}
