/*
 * Checks that exploding a block reference moves and rotates the block's line to where the
 * reference places it, while the block's own entities stay unchanged. The reference names the
 * block in a different case, and the test expects it to be found.
 */
using System;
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
        public void BlockReferencePlacesTheBlock()
        {
            var doc = new DesignDocument();
            var block = new Block("Arrow");
            block.Entities.Add(new Line(new Point3D(0, 0), new Point3D(2, 0)));
            doc.Blocks.Add(block);
            var reference = new BlockReference(new Point3D(10, 5), "arrow", Math.PI / 2);
            doc.Entities.Add(reference);

            // Rotating (0,0)-(2,0) by pi/2 gives (0,0)-(0,2), and moving that by (10,5) gives
            // (10,5)-(10,7).
            var placed = (Line)reference.Explode(doc.Blocks).Single();
            Assert.True(Point3D.AreEqual(new Point3D(10, 5), placed.StartPoint, 1e-9));
            Assert.True(Point3D.AreEqual(new Point3D(10, 7), placed.EndPoint, 1e-9));
            Assert.True(Point3D.AreEqual(new Point3D(0, 0), block.Entities[0].Vertices[0], 1e-12));
        }
    }
}
