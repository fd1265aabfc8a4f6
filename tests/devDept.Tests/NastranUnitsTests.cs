using System;
using System.IO;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Meshing;
using devDept.Eyeshot.Translators;
using Xunit;

namespace devDept.Tests
{
    public class NastranUnitsTests
    {
        [Fact]
        public void AMillimetreBarWrittenAndReadBackVibratesAsTheModel()
        {
            // The aluminium bar 30 x 6 x 6 (mm, MPa, 2700 kg/m³), Tetra10 at size 3, written to Nastran and read back
            // (a unitless material), clamped at x = 0: f1 5372 Hz as the model's (0.005372 with the density written in kg/m³).
            Brep bar = Brep.CreateBox(30, 6, 6);
            bar.MaterialName = nameof(Material.Aluminium);
            var mesher = new VolumeMesher(new[] { bar }, 3, new MaterialKeyedCollection { Material.Aluminium }) { Quadratic = true };
            mesher.DoWork();
            var document = new Document();
            document.Entities.Add(mesher.Result);
            var file = new MemoryStream();
            new WriteNastran(document, file).DoWork();
            file.Position = 0;
            var reader = new ReadNastran(file);
            reader.DoWork();

            var mesh = (FemMesh)Assert.Single(reader.Entities);
            foreach (Node node in mesh.Vertices.Cast<Node>())
                node.SetRestraint(node.X < 1e-9, node.X < 1e-9, node.X < 1e-9, 0, 0, 0);
            new Solver(mesh, 1, 1e-4, 5 * mesh.NumberOfDegreesOfFreedom * mesh.Vertices.Length).DoWork();
            Assert.InRange(mesh.NaturalFrequencies[0] / 5372, 0.99, 1.01);
        }
    }
}
