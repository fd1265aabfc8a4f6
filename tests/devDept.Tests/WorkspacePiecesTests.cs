using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class WorkspacePiecesTests
    {
        [Fact]
        public void EntitiesOnTheDefaultLayerTakeTheLayerOfTheirBlockReference()
        {
            var layers = new LayerKeyedCollection();
            layers.Add("Red", Color.Red);
            layers.Add("Blue", Color.Blue);
            var reference = new BlockReference(new Translation(0, 0, 0), "Part") { LayerName = "Red" };
            var onDefault = new Line(0, 0, 1, 0) { LayerName = LayerKeyedCollection.DefaultLayerName, ColorMethod = colorMethodType.byLayer };
            var onBlue = new Line(0, 0, 1, 0) { LayerName = "Blue", ColorMethod = colorMethodType.byLayer };

            // the workspace's walk: the reference's attributes, then the layer its default-layer entities take
            var top = new GfxAttributesWire(layers);
            top.Propagate(reference, layers["Red"], (MaterialKeyedCollection)null);
            top.PropagateLayer0(reference, layers["Red"]);

            var child = top.Clone();
            child.Propagate(onDefault, layers[LayerKeyedCollection.DefaultLayerName], (MaterialKeyedCollection)null);
            Assert.Equal(Color.Red.ToArgb(), child.GetColor().ToArgb());

            child = top.Clone();
            child.Propagate(onBlue, layers["Blue"], (MaterialKeyedCollection)null);
            Assert.Equal(Color.Blue.ToArgb(), child.GetColor().ToArgb());

            // at the top, an entity on the default layer keeps its own layer's color
            var plain = new GfxAttributesWire(layers);
            plain.Propagate(onDefault, layers[LayerKeyedCollection.DefaultLayerName], (MaterialKeyedCollection)null);
            Assert.Equal(layers[LayerKeyedCollection.DefaultLayerName].Color.ToArgb(), plain.GetColor().ToArgb());
        }

        [Fact]
        public void APickedTriangleSelectsTheTrianglesOfItsFlatSideOnly()
        {
            Mesh box = Mesh.CreateBox(2, 3, 4);
            var face = box.GetFaceTriangles(0, 0);

            Assert.Equal(2, face.Count);
            Assert.Contains(0, face);
            foreach (int other in face)
            {
                IndexTriangle t = box.Triangles[other];
                Vector3D normal = Vector3D.Cross(new Vector3D(box.Vertices[t.V1], box.Vertices[t.V2]), new Vector3D(box.Vertices[t.V1], box.Vertices[t.V3]));
                IndexTriangle s = box.Triangles[0];
                Vector3D seed = Vector3D.Cross(new Vector3D(box.Vertices[s.V1], box.Vertices[s.V2]), new Vector3D(box.Vertices[s.V1], box.Vertices[s.V3]));
                normal.Normalize();
                seed.Normalize();
                Assert.True(Vector3D.Dot(normal, seed) > 1 - 1e-9);
            }
            Assert.Empty(box.GetFaceTriangles(box.Triangles.Length, 0));
        }
    }
}
