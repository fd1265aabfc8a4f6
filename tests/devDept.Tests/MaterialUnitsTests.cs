using System;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Meshing;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class MaterialUnitsTests
    {
        [Fact]
        public void APresetsDensityInKgPerCubicMetreGivesTheBarsFrequencyAndWeightInMillimetres()
        {
            // An aluminium bar 30 x 6 x 6 (mm; 69000 MPa, 2700 kg/m³, that is 2.7e-9 t/mm³), Tetra10 at size 3, clamped at x = 0.
            FemMesh Bar()
            {
                Brep bar = Brep.CreateBox(30, 6, 6);
                bar.MaterialName = nameof(Material.Aluminium);
                var mesher = new VolumeMesher(new[] { bar }, 3, new MaterialKeyedCollection { Material.Aluminium }) { Quadratic = true };
                mesher.DoWork();
                return mesher.Result;
            }
            FemMesh mesh = Bar();
            foreach (Node node in mesh.Vertices.Cast<Node>())
                node.SetRestraint(node.X < 1e-9, node.X < 1e-9, node.X < 1e-9, 0, 0, 0);
            new Solver(mesh, 1, 1e-4, 5 * mesh.NumberOfDegreesOfFreedom * mesh.Vertices.Length).DoWork();
            // Euler-Bernoulli: f1 = 1.8751^2 / 2 pi sqrt(E I / rho A L^4) = 5444 Hz (5372 in this short, coarse bar; 0.005372 with the density as it stood)
            double first = 1.8751 * 1.8751 / (2 * Math.PI) * Math.Sqrt(69000 * 36 / 12.0 / (2.7e-9 * Math.Pow(30, 4)));
            Assert.InRange(mesh.NaturalFrequencies[0] / first, 0.97, 1.03);

            // its weight under the simulation panel's gravity, 9.80665 m/s², 2700 x 1080e-9 x 9.80665 = 0.02860 N (2.861e10 under 9810 as the density stood; 2.860e-5 with the acceleration taken in mm/s²)
            FemMesh weighed = Bar();
            weighed.SetGravity(new Vector3D(0, 0, -9.80665));
            double weight = weighed.Elements.Sum(e => Enumerable.Range(0, e.Connection.Length).Sum(n => e.distLoad[n * e.NumberOfDofPerNode + 2]));
            Assert.Equal(-2700 * 1080e-9 * 9.80665, weight, 9);
        }
    }
}
