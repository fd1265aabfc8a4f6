/*
 * Exports a regenerated box and other entities to STEP and STL and checks the contents of the
 * output. The STEP tests parse each "#id=TYPE(...)" record with a regex, then count the records by
 * type and follow the ids they refer to. The binary STL tests read the 80-byte header, the facet
 * count and the 50-byte facets. The ASCII test reads the normal line and the vertex lines of each
 * facet. In both STL forms, the stored normal is compared with the one computed from the facet's
 * three corners.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class ExportTests
    {
        /// <summary>
        /// Builds a document holding one regenerated 10 x 20 x 30 box, which most of the tests
        /// below export.
        /// </summary>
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
        public void WritesABoxToStepAsAnAdvancedBrep()
        {
            var document = BoxDocument();
            var box = (Brep)document.Entities[0];
            var file = new MemoryStream();
            new WriteSTEP(document, file).DoWork();

            // Entity instances by id: their type name and their parameters.
            var records = new Dictionary<string, (string Name, string Text)>();
            // Group 1 is the id, group 2 the type name and group 3 the parameters before the final
            // semicolon; lines of another shape are skipped. Dictionary.Add throws on a repeated
            // id, so this also requires every id to be unique.
            foreach (Match m in Regex.Matches(Encoding.ASCII.GetString(file.ToArray()), @"^(#\d+)=([A-Z_0-9]*)(.*);\r?$", RegexOptions.Multiline))
                records.Add(m.Groups[1].Value, (m.Groups[2].Value, m.Groups[3].Value));
            int Count(string name) => records.Values.Count(r => r.Name == name);
            // A box has 8 vertices and 12 edges, and its faces appear only as ADVANCED_FACE
            // records, never as plain FACE.
            Assert.Equal(8, Count("VERTEX_POINT"));
            Assert.Equal(12, Count("EDGE_CURVE"));
            Assert.Equal(0, Count("FACE"));
            // Each face is written on its plane, with the sense the solid gives it.
            var faces = records.Where(r => r.Value.Name == "ADVANCED_FACE").ToList();
            // Each face's text ends in ",.T.)" or ",.F.)", so the 3 characters starting 4 from the
            // end are the sense flag, compared in face order.
            Assert.Equal(box.Faces.Select(f => f.Sense ? ".T." : ".F."), faces.Select(f => f.Value.Text.Substring(f.Value.Text.Length - 4, 3)));
            // The last id in an ADVANCED_FACE's parameters is its surface, which must be a PLANE
            // for every face of the box.
            Assert.All(faces, f => Assert.Equal("PLANE", records[Regex.Matches(f.Value.Text, @"#\d+").Last().Value].Name));
            var shell = records.Single(r => r.Value.Name == "CLOSED_SHELL");
            // The closed shell must list exactly the written faces, in the order they were
            // written.
            Assert.Equal(faces.Select(f => f.Key), Regex.Matches(shell.Value.Text, @"#\d+").Select(m => m.Value));
            // The solid has an empty name and refers to nothing but the shell.
            Assert.Equal("(''," + shell.Key + ")", records.Single(r => r.Value.Name == "MANIFOLD_SOLID_BREP").Value.Text);
            // Every instance named is written.
            Assert.All(records.Values.SelectMany(r => Regex.Matches(r.Text, @"#\d+").Select(m => m.Value)), id => Assert.True(records.ContainsKey(id), id));
        }

        [Fact]
        public void WritesTheModelBesideItsBlockReferencesToStep()
        {
            // On the assembly path the model's own box is written beside the block's.
            var document = BoxDocument();
            var block = new Block("Part");
            block.Entities.Add(Brep.CreateBox(5, 5, 5));
            document.Blocks.Add(block);
            document.Entities.Add(new BlockReference(new Point3D(50, 0, 0), "Part", 0));
            var file = new MemoryStream();
            new WriteSTEP(document, file).DoWork();

            // Only type names are captured here, since this test only counts records.
            var records = Regex.Matches(Encoding.ASCII.GetString(file.ToArray()), @"^#\d+=([A-Z_0-9]*)", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToList();
            // Two solids and two products: one each for the model's own box and for the block's
            // box.
            Assert.Equal(2, records.Count(r => r == "MANIFOLD_SOLID_BREP"));
            Assert.Equal(2, records.Count(r => r == "PRODUCT"));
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
            // Skips the header and the 4-byte facet count.
            bytes.ReadBytes(84);
            for (int i = 0; i < 12; i++)
            {
                // Each facet holds 12 floats: the normal first, then the three corners.
                var f = Enumerable.Range(0, 12).Select(_ => (double)bytes.ReadSingle()).ToArray();
                // The 2-byte attribute word that closes each facet.
                bytes.ReadUInt16();
                var facet = new Vector3D(new Point3D(f[3], f[4], f[5]), new Point3D(f[6], f[7], f[8]), new Point3D(f[9], f[10], f[11]));
                Assert.True(Point3D.AreEqual(facet, new Vector3D(f[0], f[1], f[2]), 1e-6));
            }

            file.Position = 0;
            var reader = new ReadSTL(file);
            reader.DoWork();

            var mesh = (Mesh)Assert.Single(reader.Entities);
            Assert.Equal(12, mesh.Triangles.Length);
            // Area 2(10·20 + 20·30 + 10·30) = 2200, volume 10·20·30 = 6000, and the centroid lies
            // at half of each size.
            Assert.Equal(2200, mesh.GetArea(out _), 3);
            Assert.Equal(6000, mesh.GetVolume(out Point3D centroid), 3);
            Assert.True(Point3D.AreEqual(new Point3D(5, 10, 15), centroid, 1e-4));
        }

        [Fact]
        public void WritesFramesQuadsAndFastMeshesToBinaryStl()
        {
            // Each kind is written as its own triangles: the rod's and the ball's tessellation, the
            // quad's two and the flat mesh's.
            var bar = new Bar(new Point3D(0, 0, 0), new Point3D(0, 0, 10), 1);
            var joint = new Joint(new Point3D(0, 0, 10), 1.5);
            var document = new DesignDocument();
            document.Entities.AddRange(new Entity[] { bar, joint, new Quad(new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(1, 1, 0), new Point3D(0, 1, 0)),
                new FastMesh(new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(1, 1, 0), new Point3D(0, 1, 0) }, new[] { new IndexTriangle(0, 1, 2), new IndexTriangle(0, 2, 3) }) });
            // Regen builds each entity's triangles; the bar and joint counts read below depend on
            // it.
            foreach (var entity in document.Entities)
                entity.Regen(0.01);
            var file = new MemoryStream();
            new WriteSTL(document, file).DoWork();

            Assert.True(bar.Triangles.Length > 0 && joint.Triangles.Length > 0);
            // Bytes 80 to 83 hold the facet count, which must equal the bar's and the joint's
            // triangles plus 2 for the quad and 2 for the fast mesh.
            Assert.Equal(bar.Triangles.Length + joint.Triangles.Length + 2 + 2, new BinaryReader(new MemoryStream(file.ToArray(), 80, 4)).ReadInt32());
        }

        [Fact]
        public void AsciiStlFacetsCarryTheirOwnNormal()
        {
            // The solid's mesh is smooth: its normals are the corners', not one a triangle.
            var file = new MemoryStream();
            new WriteSTL(BoxDocument(), file, true).DoWork();
            var lines = Encoding.ASCII.GetString(file.ToArray()).Split('\n').Select(l => l.Trim()).ToList();

            // Pairs each line with its index so that the vertex lines can be found below it.
            var facets = lines.Select((l, i) => (l, i)).Where(p => p.l.StartsWith("facet normal")).ToList();
            Assert.Equal(12, facets.Count);
            foreach (var (line, index) in facets)
            {
                Vector3D normal = Numbers(line, 2);
                // The vertex lines start two below the facet line, after "outer loop", and Numbers
                // skips the word "vertex".
                var v = Enumerable.Range(index + 2, 3).Select(k => Numbers(lines[k], 1)).ToArray();
                Vector3D facet = new Vector3D(new Point3D(v[0].X, v[0].Y, v[0].Z), new Point3D(v[1].X, v[1].Y, v[1].Z), new Point3D(v[2].X, v[2].Y, v[2].Z));
                Assert.True(Point3D.AreEqual(facet, normal, 1e-5), line);
            }
        }

        /// <summary>
        /// Parses the three numbers that follow the first skip space-separated words, using the
        /// invariant culture so that the dot is always the decimal point. For example, "facet
        /// normal 0 0 1" with skip 2 gives (0, 0, 1).
        /// </summary>
        private static Vector3D Numbers(string line, int skip)
        {
            var n = line.Split(' ').Skip(skip).Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return new Vector3D(n[0], n[1], n[2]);
        }
    }
}
