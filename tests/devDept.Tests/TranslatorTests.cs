/*
 * Drives the library's translators through DoWork on data built in memory: ReadSTL on ASCII and
 * binary STL streams, WriteNastran and ReadNastran round trips of small FEM meshes, and WriteIFC
 * on a box, plus a check of StringInserter.InsertRepeated. The key constants and AsciiTriangle are
 * shared with StlReadingTests by static import, which builds its ASCII text the same way. After
 * DoWork each test reads Result, Log and Entities, or searches the written text for the expected
 * cards and records.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class TranslatorTests
    {
        // The numbers the string-table stand-in gives back for the keys that ReadSTL compares.
        internal const string K1373297546 = "-1373297546", K1373297558 = "-1373297558", K1373297609 = "-1373297609",
            K1373297583 = "-1373297583", K1373243010 = "-1373243010", K1373297595 = "-1373297595", K1373297570 = "-1373297570";

        /// <summary>
        /// Builds one facet's text: a first line of two keys followed by the normal, a line holding
        /// one key, one line per vertex led by a key and then its coordinates, and a line with a
        /// closing key, each indented as given.
        /// </summary>
        internal static string AsciiTriangle(string normal, params string[] vertices)
        {
            var sb = new StringBuilder();
            sb.AppendLine("  " + K1373297558 + " " + K1373297609 + " " + normal);
            sb.AppendLine("    " + K1373297583);
            foreach (var v in vertices)
                sb.AppendLine("      " + K1373243010 + " " + v);
            sb.AppendLine("    " + K1373297595);
            return sb.ToString();
        }

        [Fact]
        public void ReadsAnAsciiStlIntoOneMeshPerSolid()
        {
            // Two triangles of a unit square, then a second solid with one triangle.
            string text = K1373297546 + " square\n" +
                          AsciiTriangle("0 0 1", "0 0 0", "1 0 0", "1 1 0") +
                          AsciiTriangle("0 0 1", "0 0 0", "1 1 0", "0 1 0") +
                          K1373297570 + "\n" +
                          K1373297546 + " other\n" +
                          AsciiTriangle("0 0 1", "5 5 5", "6 5 5", "5.5 6 5.25E+000") +
                          K1373297570 + "\n";

            var reader = new ReadSTL(new MemoryStream(Encoding.ASCII.GetBytes(text)));
            reader.DoWork();

            Assert.True(reader.Result);
            Assert.Equal(2, reader.Entities.Count);
            var square = (Mesh)reader.Entities[0];
            // The shared corners are merged: 4 vertices for 2 triangles.
            Assert.Equal(4, square.Vertices.Length);
            Assert.Equal(2, square.Triangles.Length);
            // The second triangle lists 0 0 0, 1 1 0, 0 1 0, so its V2 is the merged corner
            // (1,1,0).
            Assert.Equal(new Point3D(1, 1, 0), square.Vertices[square.Triangles[1].V2]);
            var other = (Mesh)reader.Entities[1];
            Assert.Single(other.Triangles);
            // That Z is written 5.25E+000, so the exponent form must parse to 5.25.
            Assert.Equal(5.25, other.Vertices[other.Triangles[0].V3].Z, 9);
        }

        [Fact]
        public void ReadsABinaryStl()
        {
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(new byte[80]);
            // The facet count, written as a 32-bit int.
            w.Write(2);
            // Both facets share (0,0,0) and (2,2,0), so merging leaves 4 of the 6 vertices.
            float[][] facets =
            {
                new float[] { 0, 0, 1, 0, 0, 0, 2, 0, 0, 2, 2, 0 },
                new float[] { 0, 0, 1, 0, 0, 0, 2, 2, 0, 0, 2, 3 },
            };
            foreach (var f in facets)
            {
                foreach (var value in f) w.Write(value);
                w.Write((ushort)0);
            }
            ms.Position = 0;

            var reader = new ReadSTL(ms);
            reader.DoWork();

            var mesh = (Mesh)Assert.Single(reader.Entities);
            Assert.Equal(2, mesh.Triangles.Length);
            Assert.Equal(4, mesh.Vertices.Length);
            // No nature is passed here, and the binary read comes out Smooth.
            Assert.Equal(Mesh.natureType.Smooth, mesh.MeshNature);
            Assert.Equal(new Point3D(0, 2, 3), mesh.Vertices[mesh.Triangles[1].V3]);
            Assert.True(reader.Result);
        }

        [Fact]
        public void ShortOrEmptyStlFilesGiveNoMesh()
        {
            // A binary header that promises more facets than the file holds is logged, not thrown.
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(new byte[80]);
            // Ten facets are promised, but the 50 bytes that follow hold only one: twelve 4-byte
            // floats and a 2-byte attribute.
            w.Write(10);
            w.Write(new byte[50]);
            ms.Position = 0;
            var reader = new ReadSTL(ms);
            reader.DoWork();
            Assert.Empty(reader.Entities);
            Assert.False(reader.Result);

            // An empty file is a success with no entities.
            var empty = new ReadSTL(new MemoryStream());
            empty.DoWork();
            Assert.True(empty.Result);
            Assert.Empty(empty.Entities);
        }

        [Fact]
        public void InsertRepeatedHandsTheNewTextBack()
        {
            string text = "ab";
            // At index 1 of "ab" the "-" goes in three times, giving "a---b" back through the ref
            // argument.
            StringInserter.InsertRepeated(ref text, 1, 3, "-");
            Assert.Equal("a---b", text);
        }

        [Fact]
        public void WritesANastranFileAndReadsItBack()
        {
            // A square plate of two triangles with one corner fixed and a force on the opposite one.
            var nodes = new Point3D[] { new Node(0, 0, 0), new Node(2, 0, 0), new Node(2, 2, 0), new Node(0, 2, 0) };
            ((Node)nodes[0]).SetRestraint(true, true, true, 0, 0, 0);
            ((Node)nodes[2]).SetForce(0, 0, -5);
            var steel = Material.StructuralSteel;
            // Element connections are 0-based indices into nodes: 0 1 2 and 0 2 3.
            var plate = new FemMesh(nodes, new Element[] { new Tria3(0, 1, 2, steel), new Tria3(0, 2, 3, steel) });
            var document = new Document();
            document.Entities.Add(plate);

            var file = new MemoryStream();
            new WriteNastran(document, file).DoWork();
            string text = Encoding.ASCII.GetString(file.ToArray());
            // Written ids are 1-based: index 1, at (2,0,0), is GRID 2, and element 2 of property 1
            // joins indices 0 2 3 as nodes 1, 3, 4.
            Assert.Contains("GRID,2,,2.0,0.0,0.0", text);
            Assert.Contains("CTRIA3,2,1,1,3,4", text);

            // The same stream is rewound so the reader starts at its first byte.
            file.Position = 0;
            var reader = new ReadNastran(file);
            reader.DoWork();

            Assert.True(reader.Result);
            var read = (FemMesh)Assert.Single(reader.Entities);
            Assert.Equal(4, read.Vertices.Length);
            Assert.Equal(new Point3D(2, 2, 0), (Point3D)new Point3D(read.Vertices[2].X, read.Vertices[2].Y, read.Vertices[2].Z));
            Assert.Equal(2, read.Elements.Length);
            Assert.All(read.Elements, e => Assert.IsType<Tria3>(e));
            // Read back, the connection is 0-based again.
            Assert.Equal(new[] { 0, 2, 3 }, read.Elements[1].Connection);
            var fixedNode = (Node)read.Vertices[0];
            Assert.True(fixedNode.Restrained);
            // The force set on node index 2 comes back as its Load.
            Assert.Equal(new[] { 0.0, 0.0, -5.0 }, ((Node)read.Vertices[2]).Load);
            // The material's Young modulus and Poisson ratio survive the round trip.
            Assert.Equal(steel.Young, read.Elements[0].Material.Young);
            Assert.Equal(steel.Poisson, read.Elements[0].Material.Poisson);
        }

        [Fact]
        public void WritingANastranFileTwiceWritesTheSameForcesAndLeavesTheNodesUnloaded()
        {
            // A tetra's weight is an element load: the FORCE cards carry it, the nodes keep none.
            var tetra = new FemMesh(new Point3D[] { new Node(0, 0, 0), new Node(1, 0, 0), new Node(0, 1, 0), new Node(0, 0, 1) },
                new Element[] { new Tetra4(0, 1, 2, 3, Material.Aluminium) });
            // Gravity on the aluminium tetra gives it the weight that the writer turns into FORCE
            // cards.
            tetra.SetGravity(new Vector3D(0, 0, -9.81));
            var document = new Document();
            document.Entities.Add(tetra);

            string Write() { var file = new MemoryStream(); new WriteNastran(document, file).DoWork(); return Encoding.ASCII.GetString(file.ToArray()); }
            string first = Write();
            Assert.Contains("FORCE,2,1,", first);
            // A second write must match the first character for character, and afterwards no node
            // may report Loaded.
            Assert.Equal(first, Write());
            Assert.All(tetra.Vertices.Cast<Node>(), n => Assert.False(n.Loaded));
        }

        [Fact]
        public void AShellMeshOfPlainNodesGetsAShellPropertyAndReadsBack()
        {
            // A plate of two triangles on ordinary nodes: its triangles point to a PSHELL, not a PSOLID.
            var plate = new FemMesh(new Point3D[] { new Node(0, 0, 0), new Node(2, 0, 0), new Node(2, 2, 0), new Node(0, 2, 0) },
                new Element[] { new Tria3(0, 1, 2, Material.StructuralSteel), new Tria3(0, 2, 3, Material.StructuralSteel) });
            var document = new Document();
            document.Entities.Add(plate);
            var file = new MemoryStream();
            new WriteNastran(document, file).DoWork();
            string text = Encoding.ASCII.GetString(file.ToArray());
            // PSHELL with id 1 and material 1 is the shell property the triangles point to.
            Assert.Contains("PSHELL,1,1,", text);
            Assert.DoesNotContain("PSOLID", text);

            // The reader gets a fresh stream over the written bytes, starting at position 0.
            var reader = new ReadNastran(new MemoryStream(file.ToArray()));
            reader.DoWork();
            // The log is shown as the message if reading fails.
            Assert.True(reader.Result, reader.Log);
            Assert.Equal(2, ((FemMesh)Assert.Single(reader.Entities)).Elements.Length);
        }

        [Fact]
        public void ANastranNumberInExponentFormWithoutADotReadsBackAsWritten()
        {
            // 1E-05 gets its dot before the exponent (1.0E-05), not ".0" after it.
            var steel = Material.StructuralSteel;
            steel.CoeffOfThermalExp = 1e-5;
            var document = new Document();
            document.Entities.Add(new FemMesh(new Point3D[] { new Node(0, 0, 0), new Node(1, 0, 0), new Node(0, 1, 0) }, new Element[] { new Tria3(0, 1, 2, steel) }));
            var file = new MemoryStream();
            new WriteNastran(document, file).DoWork();
            Assert.Contains(",1.0E-05", Encoding.ASCII.GetString(file.ToArray()));

            var reader = new ReadNastran(new MemoryStream(file.ToArray()));
            reader.DoWork();
            Assert.True(reader.Result, reader.Log);
            // The exponent form written above must read back as exactly 1e-5.
            Assert.Equal(1e-5, ((FemMesh)Assert.Single(reader.Entities)).Elements[0].Material.CoeffOfThermalExp);
        }

        [Fact]
        public void WritesABoxAsAnIfcAdvancedBrepOfItsSixFacesAndEightCorners()
        {
            var document = new DesignDocument();
            document.Entities.Add(Brep.CreateBox(2, 3, 4));
            // A fresh name under the temp folder, removed in the finally block whatever the
            // asserts do.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".ifc");
            try
            {
                new WriteIFC(document, path).DoWork();

                // label -> record, from the file's DATA section (#n=TYPE(...);)
                var records = File.ReadAllLines(path).Select(l => Regex.Match(l, @"^#(\d+)=(.*);$"))
                    .Where(m => m.Success).ToDictionary(m => "#" + m.Groups[1].Value, m => m.Groups[2].Value);
                // Ref gives the i-th #n reference in a record's text, counted from 0.
                string Ref(string record, int i) => Regex.Matches(record, @"#\d+")[i].Value;

                // The proxy element's body is the advanced brep, whose closed shell holds the six faces.
                string proxy = records.Values.Single(r => r.StartsWith("IFCBUILDINGELEMENTPROXY("));
                // The proxy's second reference leads to a record whose first reference is the
                // shape representation.
                string shape = records[Ref(records[Ref(proxy, 1)], 0)];
                Assert.StartsWith("IFCSHAPEREPRESENTATION(", shape);
                Assert.Contains("'AdvancedBrep'", shape);
                // The representation's second reference is the advanced brep, whose first
                // reference is its closed shell.
                string brep = records[Ref(shape, 1)];
                Assert.StartsWith("IFCADVANCEDBREP(", brep);
                string shell = records[Ref(brep, 0)];
                // The shell record must hold exactly six references, one per face.
                Assert.Equal(6, Regex.Matches(shell, @"#\d+").Count);

                // Its vertices are the box's corners.
                var corners = records.Values.Where(r => r.StartsWith("IFCVERTEXPOINT(")).Select(r => records[Ref(r, 0)]).OrderBy(c => c).ToArray();
                // The eight corners of a 2 x 3 x 4 box at the origin, written with trailing dots
                // as the file writes reals; both lists are sorted, so their order does not matter.
                var expected = from x in new[] { "0.", "2." } from y in new[] { "0.", "3." } from z in new[] { "0.", "4." }
                               select "IFCCARTESIANPOINT((" + x + "," + y + "," + z + "))";
                Assert.Equal(expected.OrderBy(c => c), corners);
            }
            finally
            {
                // The file is deleted even when an assert fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void AnIfcFileThatCannotBeSavedFailsTheExport()
        {
            var document = new DesignDocument();
            document.Entities.Add(Brep.CreateBox(2, 3, 4));
            // The folder does not exist, so the file cannot be written.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "box.ifc");
            // A missing folder surfaces as an EyeshotException out of DoWork.
            Assert.Throws<EyeshotException>(() => new WriteIFC(document, path).DoWork());
            // No file may be left at that path after the failure.
            Assert.False(File.Exists(path));
        }
    }
}
