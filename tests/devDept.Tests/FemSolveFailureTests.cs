/*
 * Solves a clamped strip of Quad4 elements once, successfully, and then again with the load
 * doubled and an iteration limit of 2. After the failed solve, the test requires a non-convergence
 * message in the log, an unsolved mesh, and no displacements or stresses left on the tip node.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Fem;
using devDept.Geometry;
using Xunit;

namespace devDept.Tests
{
    public class FemSolveFailureTests
    {
        [Fact]
        public void ASolveThatDoesNotConvergeLeavesNoAnswer()
        {
            // A strip of eight Quad4, 8 x 1, clamped at x = 0 and loaded at its free corner.
            var steel = new Material("steel", System.Drawing.Color.Gray, 2.0e5, 0.3, 250, 7.85e-9, 1.2e-5) { ElementThickness = 0.1 };
            var nodes = new Point3D[18];
            for (int i = 0; i <= 8; i++)
            {
                nodes[2 * i] = new Node(i, 0, 0);
                nodes[2 * i + 1] = new Node(i, 1, 0);
            }
            var elements = new Element[8];
            for (int i = 0; i < 8; i++)
                elements[i] = new Quad4(2 * i, 2 * i + 2, 2 * i + 3, 2 * i + 1, steel);
            var mesh = new FemMesh(nodes, elements);
            ((Node)nodes[0]).SetRestraint(true, true, true, 0, 0, 0);
            ((Node)nodes[1]).SetRestraint(true, true, true, 0, 0, 0);
            var tip = (Node)nodes[17];
            tip.SetForce(0, -1, 0);
            new Solver(mesh, 1e-10, 1000).DoWork();
            Assert.True(mesh.Solved);
            // Unknowns[0][1] is the Y displacement of the tip in the first result set, and the
            // downward force makes it negative.
            Assert.True(tip.Unknowns[0][1] < 0);

            tip.SetForce(0, -2, 0);
            // The same mesh, whose first solve converged within 1000, now has only 2 to work with,
            // and the test expects it not to converge.
            var solver = new Solver(mesh, 1e-10, 2);
            solver.DoWork();
            Assert.Contains("did not converge", solver.Log);
            Assert.False(mesh.Solved);
            Assert.Null(tip.Unknowns);
            Assert.Null(tip.Stresses);
        }
    }
}
