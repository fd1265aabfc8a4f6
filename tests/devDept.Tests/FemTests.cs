/*
 * Checks FEM elements against closed-form answers. A Quad4 cantilever plate and a Tria3 strip are
 * solved by a small dense solver defined here. Tetra10 cantilevers are solved with the library
 * solver, both statically and for natural frequencies. Further tests cover how a force on a
 * solid's face is shared among nodes and how animation frames are built. Solve adds each element's
 * stiffness and distributed load into global arrays indexed by node and direction, then solves
 * with the held degrees removed. Tetra10Bar builds a regular bar on a grid of doubled resolution,
 * so neighbouring tetrahedra share their midside nodes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot;
using devDept.Eyeshot.Fem;
using devDept.Geometry;
using Xunit;
using Dense = MathNet.Numerics.LinearAlgebra.Matrix<double>;
using DenseVector = MathNet.Numerics.LinearAlgebra.Vector<double>;

namespace devDept.Tests
{
    public class FemTests
    {
        [Fact]
        public void CantileverPlateOfQuad4BendsAsBeamTheorySays()
        {
            // A plate 10 long, 1 high and 0.1 thick, clamped at x = 0, with a downward line load on
            // its free end: 80 x 8 square Quad4 elements in plane stress.
            const double length = 10, height = 1, thickness = 0.1, load = -2;
            // Each element is 10/80 = 0.125 long and 1/8 = 0.125 high, so the elements are square.
            const int columns = 80, rows = 8;
            var steel = new Material("steel", System.Drawing.Color.Gray, 2.0e5, 0.3, 250, 7.85e-9, 1.2e-5) { ElementThickness = thickness };

            var nodes = new List<Point3D>();
            for (int i = 0; i <= columns; i++)
                for (int j = 0; j <= rows; j++)
                    nodes.Add(new Node(i * length / columns, j * height / rows, 0));
            // Nodes are added one column at a time, 9 to a column; for example, Index(80, 4) =
            // 80·9 + 4 = 724, the mid-height node of the free end.
            int Index(int i, int j) => i * (rows + 1) + j;

            var elements = new List<Quad4>();
            for (int i = 0; i < columns; i++)
                for (int j = 0; j < rows; j++)
                    elements.Add(new Quad4(Index(i, j), Index(i + 1, j), Index(i + 1, j + 1), Index(i, j + 1), steel));
            Point3D[] vertices = nodes.ToArray();

            // Elements are added row by row within each column, so the last 8 form the column at
            // the free end.
            for (int e = elements.Count - rows; e < elements.Count; e++)
                elements[e].SetPressure(1, new Vector3D(0, load, 0), vertices); // edge 1-2: the free end
            // Degree d belongs to node d/2, and every degree of each node at x = 0 is held.
            double[] displacement = Solve(vertices, elements, d => vertices[d / 2].X < 1e-9, out double totalLoad);

            // The pressure on the end is a force of load x height in all.
            Assert.Equal(load * height, totalLoad, 9);

            // Timoshenko beam: bending P L^3 / 3EI plus shear P L / (5/6 G A).
            double inertia = thickness * Math.Pow(height, 3) / 12;
            double force = load * height;
            // With force -2 and I = 0.1/12, bending gives -2·1000 / (3·2e5·0.1/12) = -0.4, and the
            // shear term over an area of 0.1 adds a few thousandths.
            double expected = force * Math.Pow(length, 3) / (3 * steel.Young * inertia) + force * length / (5.0 / 6 * steel.ShearModulus * thickness * height);
            // 2·node + 1 is the Y displacement of that node.
            double tip = displacement[2 * Index(columns, rows / 2) + 1];
            Assert.InRange(tip / expected, 0.97, 1.03);

            // The stresses from the solved displacements: at mid-span the top fibre carries M c / I.
            for (int n = 0; n < vertices.Length; n++)
                ((Node)vertices[n]).Unknowns = new[] { new[] { displacement[2 * n], displacement[2 * n + 1] } };
            // Counts how many elements share each node; CalcStress receives these counts.
            int[] elementsPerNode = new int[vertices.Length];
            foreach (var element in elements)
                foreach (int n in element.Connection)
                    elementsPerNode[n]++;
            for (int e = 0; e < elements.Count; e++)
                elements[e].CalcStress(vertices, e, elementsPerNode, false);
            // Stresses[0] is read at node (40, 8), on the top edge at x = 5.
            double top = ((Node)vertices[Index(columns / 2, rows)]).Stresses[0];
            // At mid-span M = 2·5 = 10, and with c = 0.5 and I = 0.1/12, M c / I = 600, tension on
            // top.
            double beam = -force * (length / 2) * (height / 2) / inertia;
            Assert.InRange(top / beam, 0.95, 1.05);
        }
        [Fact]
        public void Tria3StripUnderTensionStretchesAsHookeSays()
        {
            // A strip 4 long and 1 high of eight Tria3 in plane stress, held at x = 0 (one node also in Y) and
            // pulled at x = 4 by a line pressure of 3: constant strain triangles give the exact stretch.
            var material = new Material("steel", System.Drawing.Color.Gray, 1000, 0.25, 0, 0, 0) { ElementThickness = 0.5 };
            var nodes = new List<Point3D>();
            for (int i = 0; i <= 4; i++)
            {
                nodes.Add(new Node(i, 0, 0));
                nodes.Add(new Node(i, 1, 0));
            }
            var elements = new List<Element2D>();
            for (int i = 0; i < 4; i++)
            {
                // Each square is split along the diagonal from its bottom-left corner to its
                // top-right corner.
                elements.Add(new Tria3(2 * i, 2 * i + 2, 2 * i + 3, material));
                elements.Add(new Tria3(2 * i, 2 * i + 3, 2 * i + 1, material));
            }
            Point3D[] vertices = nodes.ToArray();
            // elements[6] is the first triangle of the last column, on nodes 6, 8 and 9, so its
            // edge 1 runs from node 8 to node 9 along x = 4.
            elements[6].SetPressure(1, new Vector3D(3, 0, 0), vertices); // edge (8, 9)

            // Degrees 0, 1 and 2 are node 0 in X and Y and node 1 in X: this stops rigid motion
            // while leaving the strip free to stretch and narrow.
            double[] u = Solve(vertices, elements, d => d == 0 || d == 1 || d == 2, out _);

            // strain = stress / E: 3 / 0.5 / 1000 along X, and -nu times that across
            Assert.Equal(4 * 3 / 0.5 / 1000, u[2 * 8], 9);
            // The stress is 3 / 0.5 = 6 and the strain 0.006, so node 8 moves 0.024, and the
            // height narrows by 0.25·0.006 = 0.0015.
            Assert.Equal(-0.25 * 3 / 0.5 / 1000, u[2 * 9 + 1] - u[2 * 8 + 1], 9);
        }

        /// <summary>Assembles the elements' stiffness and loads (two degrees of freedom a node) and solves with the held ones at zero.</summary>
        private static double[] Solve(Point3D[] vertices, IEnumerable<Element2D> elements, Func<int, bool> held, out double totalLoad)
        {
            // Two degrees per node: X at 2n and Y at 2n + 1.
            int dofs = 2 * vertices.Length;
            var stiffness = Dense.Build.Dense(dofs, dofs);
            var forces = DenseVector.Build.Dense(dofs);
            int index = 0;
            foreach (Element2D element in elements)
            {
                element.CalcStiffness(vertices, index++);
                for (int a = 0; a < element.TotalDof; a++)
                {
                    // Local degree a is component a % 2 of the element's node a / 2; for example,
                    // a = 5 with Connection[2] = 7 maps to global degree 15.
                    int ga = 2 * element.Connection[a / 2] + a % 2;
                    // An element with no distributed load adds no force.
                    if (element.distLoad != null)
                        forces[ga] += element.distLoad[a];
                    for (int b = 0; b < element.TotalDof; b++)
                        stiffness[ga, 2 * element.Connection[b / 2] + b % 2] += element.K[a, b];
                }
            }
            // The sum of all nodal forces, which callers compare with the total applied load.
            totalLoad = forces.Sum();

            // Dropping the rows and columns of held degrees fixes them at zero; without this the
            // matrix has rigid-body modes and is singular.
            int[] free = Enumerable.Range(0, dofs).Where(d => !held(d)).ToArray();
            var reduced = Dense.Build.Dense(free.Length, free.Length, (r, c) => stiffness[free[r], free[c]]);
            var u = reduced.Solve(DenseVector.Build.Dense(free.Length, r => forces[free[r]]));
            // Held degrees keep their zero in the returned array.
            var displacement = new double[dofs];
            for (int r = 0; r < free.Length; r++)
                displacement[free[r]] = u[r];
            return displacement;
        }

        [Fact]
        public void ForceOnASolidsFaceIsSharedByTheNodesOnThatFaceOnly()
        {
            var box = devDept.Eyeshot.Entities.Brep.CreateBox(10, 10, 10);
            box.Regen(0.01);
            var nodes = new List<Point3D>
            {
                new Node(0, 0, 10), new Node(10, 0, 10), new Node(10, 10, 10), new Node(0, 10, 10), new Node(5, 5, 10),
                new Node(5, 5, 5), new Node(5, 5, 0), new Node(15, 5, 10)
            };
            var mesh = new devDept.Eyeshot.Entities.FemMesh(nodes, new Element[0]);
            // The top face: the one whose plane holds the first five nodes (the last one is on its
            // plane but outside the face).
            int top = Enumerable.Range(0, box.Faces.Length).Single(f => mesh.GetNodesByFace(f, box).Contains(4));
            Assert.Equal(new[] { 0, 1, 2, 3, 4 }, mesh.GetNodesByFace(top, box).OrderBy(i => i));

            // The test expects 50 shared equally among the five face nodes, -10 each in Z, where
            // Load[2] is the Z component.
            mesh.SetForceOnFace(new Vector3D(0, 0, -50), top, box);
            Assert.All(nodes.Take(5), n => Assert.Equal(-10, ((Node)n).Load[2], 9));
            // Node 5 lies inside the box and node 7 outside the face, so neither takes any load.
            Assert.False(((Node)nodes[5]).Loaded);
            Assert.False(((Node)nodes[7]).Loaded);
        }

        [Fact]
        public void StaticAnimationGrowsTheDeformationAndAModeShapeSwings()
        {
            // A node at x = 1 with an X displacement of 0.5 in its only result set.
            var moved = new Node(1, 0, 0) { Unknowns = new[] { new double[] { 0.5, 0, 0 } } };
            var mesh = new devDept.Eyeshot.Entities.FemMesh(new List<Point3D> { moved, new Node(0, 0, 0) }, new Element[0]) { AmplificationFactor = 2 };
            // With an amplification of 2 the full shift is 1, so three frames move x from 1 to 2
            // in equal steps.
            mesh.PrepareAnimation(3, null, null);
            Assert.Equal(1, mesh.AnimationFrames[0][0].X, 9);
            Assert.Equal(1.5, mesh.AnimationFrames[1][0].X, 9);
            Assert.Equal(2, mesh.AnimationFrames[2][0].X, 9);

            // With frequencies set, the frames swing instead: x is 1, 2, 1, 0, like a sine at 0,
            // 90, 180 and 270 degrees.
            mesh.NaturalFrequencies = new[] { 10.0 };
            mesh.PrepareAnimation(4, null, null);
            Assert.Equal(new[] { 1.0, 2, 1, 0 }, mesh.AnimationFrames.Select(f => Math.Round(f[0].X, 9)));
        }
        [Fact]
        public void CantileverOfTetra10BendsAsBeamTheorySays()
        {
            // A bar 10 long with a 1 x 1 section, clamped at x = 0, a downward force at its free end.
            var steel = new Material("steel", System.Drawing.Color.Gray, 2.0e5, 0.3, 250, 7.85e-9, 1.2e-5);
            // 20 cells along and 2 across give a doubled grid of 41 x 5 x 5 nodes.
            var mesh = Tetra10Bar(10, 1, 20, 2, steel);
            const double force = -1;
            // The end nodes share the force equally.
            var end = mesh.Vertices.Cast<Node>().Where(n => n.X > 10 - 1e-9).ToArray();
            foreach (Node node in mesh.Vertices)
                if (node.X < 1e-9)
                    node.SetRestraint(true, true, true, 0, 0, 0);
            foreach (Node node in end)
                node.SetForce(0, force / end.Length, 0);

            var solver = new Solver(mesh, 1e-10, 2 * mesh.NumberOfDegreesOfFreedom * mesh.Vertices.Length);
            solver.DoWork();

            Assert.True(mesh.Solved);
            // Timoshenko beam: bending P L^3 / 3EI plus shear P L / (5/6 G A).
            double inertia = 1 / 12.0;
            // Young / 2.6 is G = E / 2(1 + 0.3) for an area of 1, and force·1000 is P L^3; bending
            // alone gives -1000 / (3·2e5/12) = -0.02.
            double expected = force * 1000 / (3 * steel.Young * inertia) + force * 10 / (5.0 / 6 * steel.Young / 2.6);
            // The tip deflection is the average over the end nodes.
            double tip = end.Average(n => n.Unknowns[0][1]);
            Assert.InRange(tip / expected, 0.97, 1.03);
            // at mid-span the top fibre carries M c / I
            double top = mesh.Vertices.Cast<Node>().Where(n => Math.Abs(n.X - 5) < 1e-9 && n.Y > 1 - 1e-9).Average(n => n.Stresses[0]);
            // At mid-span M = 5, c = 0.5 and I = 1/12, so M c / I = 30.
            Assert.InRange(top / (-force * 5 * 0.5 / inertia), 0.95, 1.05);
        }

        [Fact]
        public void CantileverOfTetra10VibratesAsBeamTheorySays()
        {
            var steel = new Material("steel", System.Drawing.Color.Gray, 2.0e5, 0.3, 250, 7.85e-9, 1.2e-5);
            var mesh = Tetra10Bar(10, 1, 20, 2, steel);
            foreach (Node node in mesh.Vertices)
                if (node.X < 1e-9)
                    node.SetRestraint(true, true, true, 0, 0, 0);

            // The first argument, 4, matches the four frequencies and the four result sets per
            // node checked below.
            new Solver(mesh, 4, 1e-4, 5 * mesh.NumberOfDegreesOfFreedom * mesh.Vertices.Length).DoWork();

            // Euler-Bernoulli: f1 = 1.8751^2 / 2 pi sqrt(EI / rho A L^4), twice (the section is square).
            double first = 1.8751 * 1.8751 / (2 * Math.PI) * Math.Sqrt(steel.Young / 12 / (steel.Density * 1e4));
            Assert.Equal(4, mesh.NaturalFrequencies.Length);
            Assert.InRange(mesh.NaturalFrequencies[0] / first, 0.97, 1.03);
            // The first two modes are bends about Y and Z, and these are equal because the section
            // is square.
            Assert.InRange(mesh.NaturalFrequencies[1] / first, 0.97, 1.03);
            Assert.True(mesh.NaturalFrequencies[2] > 2 * first);
            // Each node holds one displacement set for each mode.
            Assert.All(mesh.Vertices.Cast<Node>(), n => Assert.Equal(4, n.Unknowns.Length));
        }

        /// <summary>A bar along X (length, square side), each of its cells cut into six quadratic tetrahedra.</summary>
        private static devDept.Eyeshot.Entities.FemMesh Tetra10Bar(double length, double side, int cellsAlong, int cellsAcross, Material material)
        {
            var nodes = new List<Point3D>();
            // Maps coordinates on the doubled grid to node indices, so that a node shared by
            // neighbouring tetrahedra is created once.
            var index = new Dictionary<(int, int, int), int>();
            // the grid is twice as fine as the cells: its odd places are the midside nodes
            int Node(int i, int j, int k)
            {
                if (!index.TryGetValue((i, j, k), out int n))
                {
                    index[(i, j, k)] = n = nodes.Count;
                    // Grid place i lies at i·length/cellsAlong/2; with length 10 and 20 cells, i =
                    // 3 gives 0.75, a midside point.
                    nodes.Add(new Node(i * length / cellsAlong / 2, j * side / cellsAcross / 2, k * side / cellsAcross / 2));
                }
                return n;
            }

            // The corners of the unit cell, four around the bottom and then four around the top.
            int[][] corners = { new[] { 0, 0, 0 }, new[] { 1, 0, 0 }, new[] { 1, 1, 0 }, new[] { 0, 1, 0 }, new[] { 0, 0, 1 }, new[] { 1, 0, 1 }, new[] { 1, 1, 1 }, new[] { 0, 1, 1 } };
            // Six tetrahedra, all sharing the diagonal from corner 0 to corner 6, fill the cell.
            int[][] tetrahedra = { new[] { 0, 1, 2, 6 }, new[] { 0, 2, 3, 6 }, new[] { 0, 3, 7, 6 }, new[] { 0, 7, 4, 6 }, new[] { 0, 4, 5, 6 }, new[] { 0, 5, 1, 6 } };
            var elements = new List<Element>();
            for (int i = 0; i < cellsAlong; i++)
                for (int j = 0; j < cellsAcross; j++)
                    for (int k = 0; k < cellsAcross; k++)
                        foreach (int[] tetrahedron in tetrahedra)
                        {
                            // Corners lie on even grid places, so the integer halving in Mid is
                            // exact.
                            int[][] c = tetrahedron.Select(t => new[] { 2 * (i + corners[t][0]), 2 * (j + corners[t][1]), 2 * (k + corners[t][2]) }).ToArray();
                            var a = new Vector3D(c[1][0] - c[0][0], c[1][1] - c[0][1], c[1][2] - c[0][2]);
                            var b = new Vector3D(c[2][0] - c[0][0], c[2][1] - c[0][1], c[2][2] - c[0][2]);
                            var h = new Vector3D(c[3][0] - c[0][0], c[3][1] - c[0][1], c[3][2] - c[0][2]);
                            // A negative triple product means the corners turn the wrong way, and
                            // swapping the second and third corners reverses the order.
                            if (Vector3D.Dot(Vector3D.Cross(a, b), h) < 0)
                                (c[1], c[2]) = (c[2], c[1]);
                            int Mid(int p, int q) => Node((c[p][0] + c[q][0]) / 2, (c[p][1] + c[q][1]) / 2, (c[p][2] + c[q][2]) / 2);
                            // Node order: corner 0, mid 0-1, corner 1, mid 1-2, corner 2, mid 2-0,
                            // the three mids towards corner 3, and then corner 3.
                            elements.Add(new Tetra10(Node(c[0][0], c[0][1], c[0][2]), Mid(0, 1), Node(c[1][0], c[1][1], c[1][2]), Mid(1, 2),
                                Node(c[2][0], c[2][1], c[2][2]), Mid(2, 0), Mid(0, 3), Mid(1, 3), Mid(2, 3), Node(c[3][0], c[3][1], c[3][2]), material));
                        }
            return new devDept.Eyeshot.Entities.FemMesh(nodes, elements);
        }
    }
}
