using System;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Eyeshot.Meshing;
using Xunit;

namespace devDept.Tests
{
    public class VolumeSimulationTests
    {
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void BarMeshedIntoTetrahedraAndStretchedHasTheUniformStressOfHookesLaw(bool quadratic)
        {
            // A 40 x 10 x 10 solid meshed at 5 (8 x 2 x 2 cubes of five tetrahedra), held on its
            // three symmetry planes and stretched by 0.02 along X at its far end (quadratic: a node at
            // each edge's middle).
            Brep bar = Brep.CreateBox(40, 10, 10);
            var materials = new MaterialKeyedCollection();
            var steel = new Material("steel", System.Drawing.Color.Gray, 2.0e5, 0.3, 250, 7.85e-9, 1.2e-5);
            materials.Add(steel);
            bar.MaterialName = "steel";
            var mesher = new VolumeMesher(new[] { bar }, 5, materials) { Quadratic = quadratic };
            mesher.DoWork();
            FemMesh mesh = mesher.Result;
            Assert.Equal(8 * 2 * 2 * 5, mesh.Elements.Length);
            // quadratic: one more node at the middle of each of the 312 edges, shared by the elements around it
            Assert.Equal(quadratic ? 9 * 3 * 3 + 312 : 9 * 3 * 3, mesh.Vertices.Length);

            foreach (Node node in mesh.Vertices.Cast<Node>())
            {
                bool end = Math.Abs(node.X - 40) < 1e-9;
                node.SetRestraint(node.X < 1e-9 || end, node.Y < 1e-9, node.Z < 1e-9, end ? 0.02 : 0, 0, 0);
            }
            var solver = new Solver(mesh, 1e-12, 1000);
            solver.DoWork();

            double strain = 0.02 / 40;
            foreach (Node node in mesh.Vertices.Cast<Node>())
            {
                Assert.Equal(strain * node.X, node.Unknowns[0][0], 9);
                Assert.Equal(-0.3 * strain * node.Y, node.Unknowns[0][1], 9);
                Assert.Equal(2.0e5 * strain, node.Stresses[0], 6);
                Assert.Equal(0, node.Stresses[1], 6);
            }
        }
    }
}
