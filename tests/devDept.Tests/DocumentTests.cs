using System;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void BlockReferencePlacesTheBlockAndLayersKeepDefault()
        {
            var doc = new DesignDocument();
            var block = new Block("Arrow");
            block.Entities.Add(new Line(new Point3D(0, 0), new Point3D(2, 0)));
            doc.Blocks.Add(block);
            var reference = new BlockReference(new Point3D(10, 5), "arrow", Math.PI / 2);
            doc.Entities.Add(reference);

            var placed = (Line)reference.Explode(doc.Blocks).Single();
            Assert.True(Point3D.AreEqual(new Point3D(10, 5), placed.StartPoint, 1e-9));
            Assert.True(Point3D.AreEqual(new Point3D(10, 7), placed.EndPoint, 1e-9));
            Assert.True(Point3D.AreEqual(new Point3D(0, 0), block.Entities[0].Vertices[0], 1e-12));

            doc.Layers.Add(new Layer("Glass", Color.Blue));
            doc.Layers.Clear();
            doc.Layers["default"].Color = Color.White;
            Assert.Single(doc.Layers);
        }

        [Fact]
        public void LinearDimMeasuresAlongItsPlaneAndTextsHaveABox()
        {
            var vertical = new Plane(Point3D.Origin, Vector3D.AxisY, -Vector3D.AxisX);
            var dim = new LinearDim(vertical, new Point3D(3, 1), new Point3D(7, 4.5), new Point3D(-2, 2), 1) { Precision = 1, TextSuffix = "\"" };
            Assert.Equal(3.5, dim.Distance, 12);
            Assert.Equal("3.5\"", dim.GetDimensionText());

            var text = new Text(1, 2, "ABCD", 1) { Alignment = Text.alignmentType.MiddleCenter };
            Assert.Equal(1 - 2 * Text.CharacterWidthRatio, text.BoxMin.X, 9);
            Assert.Equal(1.5, text.BoxMin.Y, 9);
        }
    }
}
