/*
 * Tests two workspace pieces: how block references hand their layer down to entities inside them,
 * and how one picked mesh triangle grows into the triangles of its flat side. GfxAttributesWire
 * carries attributes down the walk: Propagate applies an entity and its layer, PropagateLayer0
 * records the layer that default-layer entities below will take, and Clone gives each child a copy
 * of its parent's state.
 */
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
            // Records Red as the layer that default-layer entities under this reference take on.
            top.PropagateLayer0(reference, layers["Red"]);

            // Each child starts from a clone, so one child's Propagate never leaks into the next.
            var child = top.Clone();
            child.Propagate(onDefault, layers[LayerKeyedCollection.DefaultLayerName], (MaterialKeyedCollection)null);
            Assert.Equal(Color.Red.ToArgb(), child.GetColor().ToArgb());

            child = top.Clone();
            child.Propagate(onBlue, layers["Blue"], (MaterialKeyedCollection)null);
            // An entity on a layer of its own keeps that layer's color instead of the reference's.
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

            // One rectangular side of the box is two triangles, and the picked triangle 0 is one
            // of them.
            Assert.Equal(2, face.Count);
            Assert.Contains(0, face);
            Vector3D Normal(int index)
            {
                IndexTriangle t = box.Triangles[index];
                Vector3D normal = devDept.Geometry.Utility.TriangleNormal(box.Vertices[t.V1], box.Vertices[t.V2], box.Vertices[t.V3]);
                normal.Normalize();
                return normal;
            }
            Vector3D seed = Normal(0);
            foreach (int other in face)
                Assert.True(Vector3D.Dot(Normal(other), seed) > 1 - 1e-9);
            // An index one past the last triangle gives an empty result instead of throwing.
            Assert.Empty(box.GetFaceTriangles(box.Triangles.Length, 0));
        }
    }
}
