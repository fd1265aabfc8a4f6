/*
 * Runs the file translators end to end on input built in memory: OBJ text into meshes, a drawing
 * written to DXF and read back, a binary LAS point cloud, and a vector PDF page into curves, plus
 * the mesh a zero-area region gives. Each reader takes a stream and does its work in DoWork.
 * Afterwards Result reports success and Entities holds what was built, and broken inputs are
 * checked by Result coming back false. Only the drawing test touches the disk, through temporary
 * files that its finally blocks delete.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;
using Region = devDept.Eyeshot.Entities.Region;

namespace devDept.Tests
{
    /// <summary>The translators GM3D imports structures and exports drawings with.</summary>
    public class TranslatorsGm3dTests
    {
        [Fact]
        public void ReadsAnObjIntoOneMeshPerObject()
        {
            // A box as GM3D's assistant writes it, then a second object whose quad face uses
            // v/vt/vn corners and indices counted back from the last vertex.
            var obj = new StringBuilder();
            // Each "o" line starts a new object, and the reader is expected to give every object
            // its own mesh.
            obj.AppendLine("# box").AppendLine("o box");
            // The corners of a 2 x 1 rectangle, written at z 0 and then at z 3.5, so vertices 1 to
            // 4 form the bottom and 5 to 8 the top.
            double[][] corners = { new double[] { 0, 0 }, new double[] { 2, 0 }, new double[] { 2, 1 }, new double[] { 0, 1 } };
            foreach (double z in new[] { 0.0, 3.5 })
                foreach (var c in corners) obj.AppendLine($"v {c[0]} {c[1]} {z}");
            // Twelve triangles, two for each side of the box, with 1-based indices into those
            // eight vertices.
            int[][] faces = { new[] { 1, 2, 3 }, new[] { 1, 3, 4 }, new[] { 5, 7, 6 }, new[] { 5, 8, 7 }, new[] { 1, 2, 6 }, new[] { 1, 6, 5 },
                new[] { 2, 3, 7 }, new[] { 2, 7, 6 }, new[] { 3, 4, 8 }, new[] { 3, 8, 7 }, new[] { 4, 1, 5 }, new[] { 4, 5, 8 } };
            foreach (var f in faces) obj.AppendLine($"f {f[0]} {f[1]} {f[2]}");
            // The plate's four vertices come last in the file, so the negative indices below count
            // back from them.
            obj.AppendLine("o plate").AppendLine("v 10 10 0").AppendLine("v 11 10 0").AppendLine("v 11 11 0").AppendLine("v 10 11 0");
            // Here -4 names (10, 10, 0) and -1 names (10, 11, 0); the four-corner face is expected
            // to come back split into two triangles.
            obj.AppendLine("f -4/1/1 -3/2/1 -2/3/1 -1/4/1");

            var reader = new ReadOBJ(new MemoryStream(Encoding.ASCII.GetBytes(obj.ToString())), Mesh.edgeStyleType.Sharp);
            reader.DoWork();

            Assert.True(reader.Result);
            // One mesh for each of the two "o" groups, in file order.
            Assert.Equal(2, reader.Entities.Count);
            var box = (Mesh)reader.Entities[0];
            // Eight, not the file's twelve: each mesh keeps only the vertices its own object
            // defines.
            Assert.Equal(8, box.Vertices.Length);
            Assert.Equal(12, box.Triangles.Length);
            Assert.Equal(3.5, box.BoxMax.Z, 9);
            var plate = (Mesh)reader.Entities[1];
            Assert.Equal(4, plate.Vertices.Length);
            Assert.Equal(2, plate.Triangles.Length);
            // The plate keeps its absolute coordinates rather than being moved to the origin.
            Assert.Equal(new Point3D(10, 10, 0), plate.BoxMin);

            // A face naming a vertex that is not there is logged and fails the reading.
            var broken = new ReadOBJ(new MemoryStream(Encoding.ASCII.GetBytes("v 0 0 0\nf 1 2 3\n")), Mesh.edgeStyleType.Sharp);
            // Only one vertex exists, so indices 2 and 3 in the face point past the list.
            broken.DoWork();
            // The bad index shows up as a false Result; DoWork does not throw.
            Assert.False(broken.Result);
        }

        [Fact]
        public void ADrawingWrittenAsDxfIsReadBackWithItsLayersBlocksAndEntities()
        {
            // One document holds the layers, the block and the entities that the DXF must carry
            // across.
            var document = new DesignDocument();
            document.Layers.Add("Walls", Color.Red);
            // Built invisible so the round trip can show that visibility survives.
            document.Layers.Add(new Layer("Hidden") { Visible = false });
            document.Entities.Add(new Line(0, 0, 0, 5, 0, 0), "Walls");
            // The blue given here overrides the layer's red, which the read-back circle must keep.
            document.Entities.Add(new Circle(new Point3D(1, 2, 0), 0.5), "Walls", Color.Blue);
            document.Entities.Add(new Arc(new Point3D(0, 0, 0), 2, Math.PI * 1.5, Math.PI * 2.25));
            document.Entities.Add(new Text(new Point3D(3, 3, 0), "S1", 0.25) { Alignment = Text.alignmentType.MiddleCenter });
            var block = new Block("Pier");
            block.Entities.Add(new Line(0, 0, 0, 0, 1, 0));
            document.Blocks.Add(block);
            // The reference sits at (10, 0, 0), turned a quarter turn counterclockwise.
            document.Entities.Add(new BlockReference(new Point3D(10, 0, 0), "Pier", Math.PI / 2));
            document.Entities.Add(new LinearPath(0, 0, 4, 3), "Hidden");

            // A fresh GUID name keeps runs from clashing over one temporary file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            try
            {
                new WriteAutodesk(document, path, false).DoWork();
                // The test expects the default layer "0" to come back in the ForegroundColor set
                // here.
                var reader = new ReadAutodesk(new MemoryStream(File.ReadAllBytes(path))) { ForegroundColor = Color.Black };
                reader.DoWork();

                Assert.True(reader.Result);
                // Compared with FromArgb rather than Color.Red, because System.Drawing colors
                // built from a name and from ARGB values are not equal even when their channels
                // match.
                Assert.Equal(Color.FromArgb(255, 0, 0), reader.Layers["Walls"].Color);
                Assert.False(reader.Layers["Hidden"].Visible);
                Assert.Equal(Color.Black, reader.Layers["0"].Color);

                var entities = reader.Entities;
                // One entity for each of the six added, in the order they were added.
                Assert.Equal(6, entities.Count);
                // The single Line is expected back as a two-vertex LinearPath, so its end is
                // checked through Vertices.
                var line = Assert.IsType<LinearPath>(entities[0]);
                Assert.Equal("Walls", line.LayerName);
                Assert.Equal(new Point3D(5, 0, 0), line.Vertices[1]);
                var circle = Assert.IsType<Circle>(entities[1]);
                // byEntity, because the circle was given its own color on top of its layer.
                Assert.Equal(colorMethodType.byEntity, circle.ColorMethod);
                Assert.Equal(Color.FromArgb(0, 0, 255), circle.Color);
                Assert.Equal(0.5, circle.Radius, 9);
                // The arc crosses angle zero: from 270 to 405 degrees.
                var arc = Assert.IsType<Arc>(entities[2]);
                // Radius 2 at 270 degrees gives (0, -2); at 405 degrees, which is 45, it gives (2
                // cos 45, 2 sin 45) = (sqrt 2, sqrt 2).
                Assert.True(Point3D.AreEqual(new Point3D(0, -2, 0), arc.StartPoint, 1e-9));
                Assert.True(Point3D.AreEqual(new Point3D(Math.Sqrt(2), Math.Sqrt(2), 0), arc.EndPoint, 1e-9));
                var text = Assert.IsType<Text>(entities[3]);
                Assert.Equal("S1", text.TextString);
                Assert.Equal(Text.alignmentType.MiddleCenter, text.Alignment);
                Assert.Equal(new Point3D(3, 3, 0), text.InsertionPoint);
                var reference = Assert.IsType<BlockReference>(entities[4]);
                Assert.Equal("Pier", reference.BlockName);
                // The block's content arrives once, in the reader's Blocks, and is not copied out
                // into Entities.
                Assert.Single(reader.Blocks["Pier"].Entities);
                // Rotated a quarter turn at (10, 0): the block's line runs from (10, 0) to (9, 0).
                Assert.Equal(9, reference.BoxMin.X, 9);
                // The block's line, from (0, 0) to (0, 1), turned counterclockwise runs from (10,
                // 0) to (9, 0); turned the other way it would reach x 11.
                Assert.Equal(10, reference.BoxMax.X, 9);
                // A closed rectangle on the hidden layer: written there, its four corners closed once.
                var rectangle = Assert.IsType<LinearPath>(entities[5]);
                Assert.Equal("Hidden", rectangle.LayerName);
                // Compared with a freshly built rectangle, so the expected corner order is not
                // written out by hand.
                Assert.Equal(new LinearPath(0, 0, 4, 3).Vertices, rectangle.Vertices);
            }
            finally
            {
                // In finally, so a failed assertion still removes the temporary file.
                File.Delete(path);
            }

            // A .dwg path goes to WriteDWG, which writes the file at that path (the DWG library's
            // stand-in encodes no drawing in it); DWG is not read.
            string dwgPath = path.Replace(".dxf", ".dwg");
            try
            {
                // The same writer is given a path ending in .dwg and is expected to create that
                // file.
                new WriteAutodesk(document, dwgPath, false).DoWork();
                Assert.True(File.Exists(dwgPath));
            }
            finally
            {
                File.Delete(dwgPath);
            }
            // Bytes that are not DXF text: the reader must report failure rather than throw.
            var dwg = new ReadAutodesk(new MemoryStream(Encoding.ASCII.GetBytes("AC1032\0\0\0\0\0binary")));
            dwg.DoWork();
            Assert.False(dwg.Result);
            // After a failed read, Entities is an empty list, not null.
            Assert.Empty(dwg.Entities);
        }

        /// <summary>
        /// The header is written field by field, little-endian as BinaryWriter writes, in the order
        /// the LAS 1.2 layout sets.
        /// </summary>
        [Fact]
        public void ReadsTheScaledPointsAndColorsOfALasFile()
        {
            // A LAS 1.2 header (227 bytes), then point records of format 2 (20 bytes and RGB).
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write(Encoding.ASCII.GetBytes("LASF"));
            // File source ID, global encoding and project GUID, all zero.
            w.Write(new byte[20]);
            w.Write((byte)1); w.Write((byte)2);
            // System identifier and generating software (32 bytes each), then creation day and
            // year.
            w.Write(new byte[68]);
            // Header size, offset to the point data and zero variable-length records, so the
            // points start straight after the 227-byte header.
            w.Write((ushort)227); w.Write(227u); w.Write(0u);
            // Point data format 2, records of 26 bytes, two point records.
            w.Write((byte)2); w.Write((ushort)26); w.Write(2u);
            // The five 4-byte counts of points by return.
            w.Write(new byte[20]);
            foreach (double scale in new[] { 0.01, 0.01, 0.001 }) w.Write(scale);
            foreach (double offset in new[] { 1000.0, 2000.0, 0.0 }) w.Write(offset);
            // Maximum and minimum of X, Y and Z: six doubles.
            w.Write(new byte[48]);
            // Checks the header adds up to 227 bytes, so a miscounted field fails here and not
            // inside the reader.
            Assert.Equal(227, ms.Length);
            void Record(int x, int y, int z, ushort r, ushort g, ushort b)
            {
                w.Write(x); w.Write(y); w.Write(z);
                // Intensity, return bits, classification, scan angle, user data and point source
                // ID: 8 bytes, which brings the record to 26.
                w.Write(new byte[8]);
                w.Write(r); w.Write(g); w.Write(b);
            }
            // Coordinates are integers scaled and offset: 150 * 0.01 + 1000 = 1001.5, -25 * 0.01 +
            // 2000 = 1999.75 and 12500 * 0.001 = 12.5, the values asserted below.
            Record(150, -25, 12500, 65535, 0, 32768);
            Record(0, 0, 0, 0, 65535, 0);
            // Rewound so the reader starts at the signature.
            ms.Position = 0;

            var reader = new ReadLAS(ms, ReadFastPointCloudBase.formatType.Undefined);
            reader.DoWork();

            Assert.True(reader.Result);
            // Both records land in a single FastPointCloud entity.
            var cloud = Assert.IsType<FastPointCloud>(Assert.Single(reader.Entities));
            Assert.Equal(2, cloud.Vertices.Length);
            var first = Assert.IsType<PointRGB>(cloud.Vertices[0]);
            Assert.Equal(1001.5, first.X, 9);
            Assert.Equal(1999.75, first.Y, 9);
            Assert.Equal(12.5, first.Z, 9);
            // The 16-bit channels come back as 8-bit values: 65535 as 255, 0 as 0 and 32768 as
            // 128.
            Assert.Equal(Color.FromArgb(255, 0, 128), first.Color);

            // A file shorter than its header says is logged.
            ms.SetLength(227 + 30);
            // The new length of 257 bytes holds one whole 26-byte record and 4 bytes of the
            // second, fewer than the two the header declares.
            ms.Position = 0;
            var truncated = new ReadLAS(ms, ReadFastPointCloudBase.formatType.Undefined);
            truncated.DoWork();
            Assert.False(truncated.Result);
        }

        [Fact]
        public void AZeroAreaRegionGivesAnEmptyMeshThatMergesAsNothing()
        {
            // A groundwater border wall whose top and bottom points coincide at both ends, as
            // DisegnoSupLateraleFalda builds it: its four lines go there and back on one segment.
            Point3D a = new Point3D(0, 0, 5), b = new Point3D(4, 0, 5);
            // Two zero-length lines and one segment walked there and back: a closed loop with no
            // area.
            var wall = new Region(new CompositeCurve(new Line(a, a), new Line(a, b), new Line(b, b), new Line(b, a)));

            Mesh empty = wall.ConvertToMesh(0, Mesh.natureType.Plain);

            // The degenerate loop yields a mesh with no triangles and no vertices, rather than an
            // exception.
            Assert.Empty(empty.Triangles);
            Assert.Empty(empty.Vertices);
            var groundwater = Mesh.CreatePlanar(new[] { new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(0, 1, 0) }, null, Mesh.natureType.Plain);
            // Merging that empty mesh must leave the single triangle as it was.
            groundwater.MergeWith(empty, true, true);
            Assert.Single(groundwater.Triangles);
        }

        [Fact]
        public void ReadsTheStrokedAndFilledPathsOfAVectorPdfPageIntoCurves()
        {
            // One 200 x 100 point page: a red line, a filled rectangle and a circle (four Bezier arcs).
            var builder = new UglyToad.PdfPig.Writer.PdfDocumentBuilder();
            // 200 points wide and 100 high; the height sets the shift applied to y below.
            var page = builder.AddPage(200, 100);
            page.SetStrokeColor(255, 0, 0);
            page.DrawLine(new UglyToad.PdfPig.Core.PdfPoint(10, 20), new UglyToad.PdfPig.Core.PdfPoint(110, 70));
            page.SetStrokeColor(0, 0, 255);
            // A 50 x 20 rectangle with its corner at (30, 40), line width 1, filled.
            page.DrawRectangle(new UglyToad.PdfPig.Core.PdfPoint(30, 40), 50, 20, 1, true);
            // 40 is the diameter: the test expects the circle's points 20 from the centre.
            page.DrawCircle(new UglyToad.PdfPig.Core.PdfPoint(150, 50), 40);

            // As GM3D reads a ".pdf": from a memory stream, DoWork, then the reader's entities.
            var reader = new ReadPDF(new MemoryStream(builder.Build()));
            reader.DoWork();

            Assert.True(reader.Result);
            // Cast throws if any entity is not a LinearPath, so every path must come back as one.
            var paths = reader.Entities.Cast<LinearPath>().ToList();
            Assert.Equal(3, paths.Count);
            // In PDF units, the page laid below the origin: y less the page's height.
            Assert.Equal(new[] { new Point3D(10, -80, 0), new Point3D(110, -30, 0) }, paths[0].Vertices);
            // The stroke color set before the line travels with it.
            Assert.Equal(Color.FromArgb(255, 0, 0), paths[0].Color);
            // With the height of 100 taken off, y 40 and 60 become -60 and -40; the rectangle's
            // four corners close by repeating the first, giving five vertices.
            Assert.Equal(new[] { new Point3D(30, -60, 0), new Point3D(80, -60, 0), new Point3D(80, -40, 0), new Point3D(30, -40, 0), new Point3D(30, -60, 0) }, paths[1].Vertices);
            Assert.Equal(Color.FromArgb(0, 0, 255), paths[1].Color);
            // More than 16 points: each of the four Bezier arcs is expected to be split into
            // several segments.
            Assert.True(paths[2].Vertices.Length > 16);
            // Tolerance of one decimal place, since straight segments along a Bezier only
            // approximate the radius of 20.
            Assert.All(paths[2].Vertices, p => Assert.Equal(20, p.DistanceTo(new Point3D(150, -50, 0)), 1));
            // First and last vertex match, so the circle comes back closed.
            Assert.Equal(paths[2].Vertices[0], paths[2].Vertices[paths[2].Vertices.Length - 1]);
        }
    }
}
