using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using Xunit;

namespace devDept.Tests
{
    public class StlReadingTests
    {
        // The numbers the string-table stand-in gives back for the keys that ReadSTL compares.
        private const string Solid = "-1373297546", Facet = "-1373297558", Normal = "-1373297609", OuterLoop = "-1373297583",
            Vertex = "-1373243010", EndFacet = "-1373297595", EndSolid = "-1373297570";

        private static string AsciiTriangle(string normal, params string[] vertices) =>
            $"{Facet} {Normal} {normal}\n{OuterLoop}\n" + string.Concat(vertices.Select(v => $"{Vertex} {v}\n")) + EndFacet + "\n";

        [Fact]
        public void EachSolidOfAPlainAsciiStlGetsOnlyItsOwnNormals()
        {
            string text = Solid + " a\n" +
                          AsciiTriangle("0 0 1", "0 0 0", "1 0 0", "1 1 0") +
                          AsciiTriangle("0 0 1", "0 0 0", "1 1 0", "0 1 0") +
                          EndSolid + "\n" +
                          Solid + " b\n" +
                          AsciiTriangle("1 0 0", "5 5 5", "5 6 5", "5 6 6") +
                          EndSolid + "\n";

            var reader = new ReadSTL(new MemoryStream(Encoding.ASCII.GetBytes(text)), Mesh.natureType.Plain);
            reader.DoWork();

            Assert.Equal(2, reader.Entities.Count);
            var second = (Mesh)reader.Entities[1];
            Assert.Equal(second.Triangles.Length, second.Normals.Length);
            Assert.Equal(1.0, second.Normals[0].X);
        }

        [Fact]
        public void AStreamReadWithLightweightAndNatureKeepsDisjointTrianglesInOneMesh()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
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
