using System;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class AngularDimTests
    {
        // 60 degrees at (5, 5) from its X axis, the text 8 from the vertex: the dimension reads 60 and its arc in the
        // hidden-lines view has radius 8 and sweeps the 60 degrees.
        [Fact]
        public void AnAngularDimMeasuresAtItsPlanesOriginAndDrawsItsArcThroughTheText()
        {
            Point3D At(double radius, double degrees) => new Point3D(5 + radius * Math.Cos(degrees * Math.PI / 180), 5 + radius * Math.Sin(degrees * Math.PI / 180), 0);
            var dim = new AngularDim(new Plane(new Point3D(5, 5, 0), Vector3D.AxisZ), At(10, 0), At(10, 60), At(8, 30), 1);
            Assert.Equal("60.00", dim.TextString);

            var doc = new DesignDocument();
            doc.Entities.Add(dim);
            var settings = new HiddenLinesViewSettings(viewType.Top, doc, new Size(100, 100));
            var view = new HiddenLinesView(settings);
            view.DoWork();
            var arc = view.Wires.OfType<HiddenLinesView.HdlArc>().Single();
            Assert.Equal(8, arc.Radius * settings.ViewToWorldConversion(), 6);
            Assert.Equal(Math.PI / 3, arc.Angle.t1 - arc.Angle.t0, 9);
        }
    }
}
