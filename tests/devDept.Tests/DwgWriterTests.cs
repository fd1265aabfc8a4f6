/*
 * Runs the DWG writer's shared conversion on a small design and inspects the drawing object it
 * builds, not encoded bytes. A subclass catches that drawing in both write overrides. The test
 * then checks the header's version and password, the layer's colour and weight, the block record
 * and the insert that refers to it, a circle's own colour and the face written for a mesh.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Translators;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class DwgWriterTests
    {
        // The DWG writers' base, keeping the drawing it hands on (the DWG library's stand-in encodes none).
        private sealed class Kept : WriteCadDocument
        {
            /// <summary>
            /// Set by whichever write override the base calls, and null until DoWork has run.
            /// </summary>
            public ACadSharp.CadDocument Drawing;

            /// <summary>
            /// The Acad2010 version given here is expected to come out as the header version AC1024
            /// below.
            /// </summary>
            public Kept(DesignDocument design) : base(design, "kept.dwg", autodeskVersionType.Acad2010, "secret", 0.01, false, false, lineWeightUnitsType.Millimeters, false) { }

            internal override void WriteToStream(Stream stream, ACadSharp.CadDocument acadDocument) => Drawing = acadDocument;

            internal override void WriteToFile(string path, ACadSharp.CadDocument acadDocument) => Drawing = acadDocument;

            internal override WriteCadDocument CreateWriter(string filePath, autodeskVersionType version, string password, double deviation, bool aciColors) => null;
        }

        [Fact]
        public void The_drawing_handed_to_the_dwg_writer_holds_the_layers_blocks_entities_and_options()
        {
            var design = new DesignDocument();
            design.Layers.Add(new Layer("Walls", Color.Red) { LineWeight = 0.5f });
            var door = new Block("Door");
            door.Entities.Add(new Line(0, 0, 0, 1, 0, 0));
            design.Blocks.Add(door);
            design.Entities.Add(new BlockReference(new Point3D(5, 0, 0), "Door"), "Walls");
            design.Entities.Add(new Circle(Point3D.Origin, 2) { ColorMethod = colorMethodType.byEntity, Color = Color.FromArgb(10, 20, 30) }, "Walls");
            design.Entities.Add(new Mesh(new[] { Point3D.Origin, new Point3D(1, 0, 0), new Point3D(0, 1, 0) }, new[] { new IndexTriangle(0, 1, 2) }));
            var writer = new Kept(design);

            // DoWork builds the drawing and passes it to a write override, which keeps it in
            // Drawing for the assertions.
            writer.DoWork();

            ACadSharp.CadDocument drawing = writer.Drawing;
            Assert.Equal(ACadSharp.ACadVersion.AC1024, drawing.Header.Version);
            Assert.Equal("secret", drawing.Header.Password);
            var walls = drawing.Layers.Single(l => l.Name == "Walls");
            // Red set on the layer is expected as a true colour 255, 0, 0 rather than an indexed
            // one.
            Assert.Equal((true, 255, 0, 0), (walls.Color.IsTrueColor, (int)walls.Color.R, (int)walls.Color.G, (int)walls.Color.B));
            // A line weight of 0.5 mm is expected as 50, a weight in hundredths of a millimetre.
            Assert.Equal(50, (int)walls.LineWeight);
            var record = drawing.BlockRecords.Single();
            Assert.Equal("Door", record.Name);
            // The door's single line is expected as a Polyline3D of two vertices inside the block
            // record.
            Assert.Equal(2, Assert.IsType<ACadSharp.Entities.Polyline3D>(record.Entities.Single()).Vertices.Count);
            var insert = drawing.Entities.OfType<ACadSharp.Entities.Insert>().Single();
            // The insert must refer to the same record and layer objects held in the drawing's
            // tables, not to copies.
            Assert.Same(record, insert.Block);
            Assert.Same(walls, insert.Layer);
            Assert.Equal(5, insert.InsertPoint.X);
            var circle = drawing.Entities.OfType<ACadSharp.Entities.Circle>().Single();
            Assert.Equal((2.0, 10, 20, 30), (circle.Radius, (int)circle.Color.R, (int)circle.Color.G, (int)circle.Color.B));
            // The mesh's one triangle is expected as one Face3D.
            Assert.Single(drawing.Entities.OfType<ACadSharp.Entities.Face3D>());
        }
    }
}
