/*
 * ReadSTL must split an ASCII text of two solids into two meshes, each holding one normal per
 * triangle taken from its own facets. It must also keep a binary stream of two disjoint triangles,
 * read with false and Smooth, as one mesh.
 */
using System.IO;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using Xunit;
using static devDept.Tests.TranslatorTests;

namespace devDept.Tests
{
    public class StlReadingTests
    {
        // The string-table keys (K1373297546 solid, K1373297570 endsolid) and the ASCII facet are TranslatorTests'.
        [Fact]
        public void EachSolidOfAPlainAsciiStlGetsOnlyItsOwnNormals()
        {
            string text = K1373297546 + " a\n" +
                          AsciiTriangle("0 0 1", "0 0 0", "1 0 0", "1 1 0") +
                          AsciiTriangle("0 0 1", "0 0 0", "1 1 0", "0 1 0") +
                          K1373297570 + "\n" +
                          K1373297546 + " b\n" +
                          AsciiTriangle("1 0 0", "5 5 5", "5 6 5", "5 6 6") +
                          K1373297570 + "\n";

            var reader = new ReadSTL(new MemoryStream(Encoding.ASCII.GetBytes(text)), Mesh.natureType.Plain);
            reader.DoWork();

            Assert.Equal(2, reader.Entities.Count);
            var second = (Mesh)reader.Entities[1];
            Assert.Equal(second.Triangles.Length, second.Normals.Length);
            // The second solid's facet has normal 1 0 0 and the first's have 0 0 1, so an X of 1
            // shows the normal was not taken from the first solid.
            Assert.Equal(1.0, second.Normals[0].X);
        }

        [Fact]
        public void AStreamReadWithLightweightAndNatureKeepsDisjointTrianglesInOneMesh()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            // Binary layout: an 80-byte header, a 32-bit facet count, then for each facet twelve
            // floats (normal and three vertices) and a 16-bit attribute.
            w.Write(new byte[80]);
            w.Write(2);
            foreach (var f in new[] { new float[] { 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new float[] { 0, 0, 1, 5, 5, 0, 6, 5, 0, 5, 6, 0 } })
            {
                foreach (var value in f) w.Write(value);
                w.Write((ushort)0);
            }
            ms.Position = 0;

            var reader = new ReadSTL(ms, false, Mesh.natureType.Smooth);
            reader.DoWork();

            var mesh = (Mesh)Assert.Single(reader.Entities);
            Assert.Equal(2, mesh.Triangles.Length);
        }
    }
}
