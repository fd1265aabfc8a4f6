using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class ExportTests
    {
        private static DesignDocument BoxDocument()
        {
            var box = Brep.CreateBox(10, 20, 30);
            // The viewport regenerates what the document holds before any export.
            box.Regen(0.01);
            var document = new DesignDocument();
            document.Entities.Add(box);
            return document;
        }

        [Fact]
        public void WritesABoxToBinaryStl()
        {
            var file = new MemoryStream();
            new WriteSTL(BoxDocument(), file).DoWork();
            // An 80-byte header, the count and 50 bytes a facet.
            Assert.Equal(80 + 4 + 12 * 50, file.Length);

            // Each facet's normal is its own, of unit length, by the right-hand rule of its corners.
            var bytes = new BinaryReader(new MemoryStream(file.ToArray()));
            bytes.ReadBytes(84);
            for (int i = 0; i < 12; i++)
            {
                var f = Enumerable.Range(0, 12).Select(_ => (double)bytes.ReadSingle()).ToArray();
                bytes.ReadUInt16();
                var facet = new Vector3D(new Point3D(f[3], f[4], f[5]), new Point3D(f[6], f[7], f[8]), new Point3D(f[9], f[10], f[11]));
                Assert.True(Point3D.AreEqual(facet, new Vector3D(f[0], f[1], f[2]), 1e-6));
            }

            file.Position = 0;
            var reader = new ReadSTL(file);
            reader.DoWork();

            var mesh = (Mesh)Assert.Single(reader.Entities);
            Assert.Equal(12, mesh.Triangles.Length);
            Assert.Equal(2200, mesh.GetArea(out _), 3);
            Assert.Equal(6000, mesh.GetVolume(out Point3D centroid), 3);
            Assert.True(Point3D.AreEqual(new Point3D(5, 10, 15), centroid, 1e-4));
        }

        [Fact]
        public void AsciiStlFacetsCarryTheirOwnNormal()
        {
            // The solid's mesh is smooth: its normals are the corners', not one a triangle.
            var file = new MemoryStream();
            new WriteSTL(BoxDocument(), file, true).DoWork();
            var lines = Encoding.ASCII.GetString(file.ToArray()).Split('\n').Select(l => l.Trim()).ToList();

            var facets = lines.Select((l, i) => (l, i)).Where(p => p.l.StartsWith("facet normal")).ToList();
            Assert.Equal(12, facets.Count);
            foreach (var (line, index) in facets)
            {
                Vector3D normal = Numbers(line, 2);
                var v = Enumerable.Range(index + 2, 3).Select(k => Numbers(lines[k], 1)).ToArray();
                Vector3D facet = new Vector3D(new Point3D(v[0].X, v[0].Y, v[0].Z), new Point3D(v[1].X, v[1].Y, v[1].Z), new Point3D(v[2].X, v[2].Y, v[2].Z));
                Assert.True(Point3D.AreEqual(facet, normal, 1e-5), line);
            }
        }

        private static Vector3D Numbers(string line, int skip)
        {
            var n = line.Split(' ').Skip(skip).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return new Vector3D(n[0], n[1], n[2]);
        }
    }
}
