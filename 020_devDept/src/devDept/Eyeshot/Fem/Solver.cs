using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using MathNet.Numerics.LinearAlgebra;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// The linear elastic analysis of a mesh of 4-noded tetrahedra, in the units its nodes and
    /// materials share: static (the displacements under the nodes' forces and imposed
    /// displacements, and the stresses, averaged at the nodes) or modal (the lowest natural
    /// frequencies and their mode shapes, with the mass lumped at the nodes). The system is solved
    /// by preconditioned conjugate gradients; the modes by subspace iteration.
    /// </summary>
    public class Solver : WorkUnit
    {
        private readonly FemMesh mesh;
        private readonly int numberOfModes;
        private readonly double tolerance;
        private readonly int maxIterations;

        /// <summary>A static analysis: conjugate gradients to the relative residual <paramref name="tolerance"/>, in at most <paramref name="maxIterations"/> steps.</summary>
        public Solver(FemMesh mesh, double tolerance, int maxIterations) : this(mesh, 0, tolerance, maxIterations)
        {
        }

        /// <summary>A modal analysis of the lowest <paramref name="numberOfModes"/> modes.</summary>
        public Solver(FemMesh mesh, int numberOfModes, double tolerance, int maxIterations)
        {
            this.mesh = mesh;
            this.numberOfModes = numberOfModes;
            this.tolerance = tolerance;
            this.maxIterations = maxIterations;
        }

        /// <summary>The stiffness over the free degrees of freedom, row by row (column, value).</summary>
        private (int, double)[][] stiffness;
        private double[] mass;
        private int[] free;

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            Node[] nodes = mesh.Vertices.Cast<Node>().ToArray();
            var tetras = mesh.Elements.Cast<Tetra4>().ToArray();
            int dofs = 3 * nodes.Length;

            // the free degrees of freedom are numbered in order; a restrained one is -1
            free = new int[dofs];
            int count = 0;
            for (int d = 0; d < dofs; d++)
                free[d] = nodes[d / 3].Restraints[d % 3] ? -1 : count++;

            var rows = new Dictionary<int, double>[count];
            for (int i = 0; i < count; i++)
                rows[i] = new Dictionary<int, double>();
            var rhs = new double[count];
            mass = new double[count];
            for (int d = 0; d < dofs; d++)
                if (free[d] >= 0 && nodes[d / 3].Load != null)
                    rhs[free[d]] = nodes[d / 3].Load[d % 3];

            foreach (Tetra4 tetra in tetras)
            {
                double[,] k = ElementStiffness(tetra, nodes, out double volume);
                for (int a = 0; a < 12; a++)
                {
                    int ga = 3 * tetra.Connection[a / 3] + a % 3;
                    if (free[ga] < 0)
                        continue;
                    mass[free[ga]] += tetra.Material.Density * volume / 4;
                    for (int b = 0; b < 12; b++)
                    {
                        int gb = 3 * tetra.Connection[b / 3] + b % 3;
                        if (free[gb] >= 0)
                        {
                            rows[free[ga]].TryGetValue(free[gb], out double v);
                            rows[free[ga]][free[gb]] = v + k[a, b];
                        }
                        else
                            rhs[free[ga]] -= k[a, b] * nodes[gb / 3].Displacement[gb % 3];
                    }
                }
            }
            stiffness = rows.Select(r => r.Select(e => (e.Key, e.Value)).ToArray()).ToArray();

            if (numberOfModes <= 0)
            {
                double[] u = Solve(rhs);
                for (int i = 0; i < nodes.Length; i++)
                    nodes[i].Unknowns = new[] { Displacements(i, nodes[i], u) };
                ComputeStresses(nodes, tetras);
                mesh.NaturalFrequencies = null;
            }
            else
                SolveModes(nodes, progress, cancellationToken);
        }

        /// <summary>The node's displacements: the solved ones, the imposed ones where it is restrained.</summary>
        private double[] Displacements(int index, Node node, double[] u)
        {
            int first = 3 * index;
            return Enumerable.Range(0, 3).Select(i => free[first + i] >= 0 ? u[free[first + i]] : node.Displacement[i]).ToArray();
        }

        /// <summary>The stresses (sx, sy, sz, sxy, syz, sxz) of each element, averaged at its nodes.</summary>
        private static void ComputeStresses(Node[] nodes, Tetra4[] tetras)
        {
            var sums = new double[nodes.Length, 6];
            var counts = new int[nodes.Length];
            foreach (Tetra4 tetra in tetras)
            {
                double[,] b = StrainMatrix(tetra, nodes, out _);
                double[,] d = Elasticity(tetra.Material);
                var strain = new double[6];
                for (int r = 0; r < 6; r++)
                    for (int c = 0; c < 12; c++)
                        strain[r] += b[r, c] * nodes[tetra.Connection[c / 3]].Unknowns[0][c % 3];
                foreach (int n in tetra.Connection)
                {
                    counts[n]++;
                    for (int r = 0; r < 6; r++)
                        for (int c = 0; c < 6; c++)
                            sums[n, r] += d[r, c] * strain[c];
                }
            }
            for (int n = 0; n < nodes.Length; n++)
                nodes[n].Stresses = Enumerable.Range(0, 6).Select(r => counts[n] > 0 ? sums[n, r] / counts[n] : 0).ToArray();
        }

        /// <summary>
        /// Subspace iteration: a block of vectors is solved through the stiffness again and again and
        /// reduced to the small eigenproblem of the block, until the lowest eigenvalues change by less
        /// than the tolerance.
        /// </summary>
        private void SolveModes(Node[] nodes, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            int n = mass.Length;
            int size = Math.Min(n, Math.Max(2 * numberOfModes, numberOfModes + 8));
            int modes = Math.Min(numberOfModes, n);
            var random = new Random(1);
            var block = Enumerable.Range(0, size).Select(_ => Enumerable.Range(0, n).Select(i => mass[i] * (random.NextDouble() - 0.5)).ToArray()).ToArray();
            double[] previous = null, values = null;
            double[][] vectors = null;
            for (int iteration = 0; iteration < 100; iteration++)
            {
                double[][] x = block.Select(Solve).ToArray();
                var kr = Matrix<double>.Build.Dense(size, size, (i, j) => Dot(x[i], Multiply(x[j])));
                var mr = Matrix<double>.Build.Dense(size, size, (i, j) => Enumerable.Range(0, n).Sum(k => x[i][k] * mass[k] * x[j][k]));
                // the reduced generalized problem, made standard through the mass's Cholesky factor
                var l = mr.Cholesky().Factor;
                var li = l.Inverse();
                var evd = (li * kr * li.Transpose()).Evd(MathNet.Numerics.LinearAlgebra.Symmetricity.Symmetric);
                var q = li.Transpose() * evd.EigenVectors;
                int[] order = Enumerable.Range(0, size).OrderBy(i => evd.EigenValues[i].Real).ToArray();
                values = order.Select(i => evd.EigenValues[i].Real).ToArray();
                vectors = order.Select(c => Enumerable.Range(0, n).Select(k => Enumerable.Range(0, size).Sum(j => x[j][k] * q[j, c])).ToArray()).ToArray();
                block = vectors.Select(v => v.Select((e, k) => mass[k] * e).ToArray()).ToArray();
                bool converged = previous != null && Enumerable.Range(0, modes).All(i => Math.Abs(values[i] - previous[i]) <= tolerance * Math.Abs(values[i]));
                previous = values;
                if (!UpdateProgressAndCheckCancelled(iteration, 100, null, progress, cancellationToken) || converged)
                    break;
            }

            mesh.NaturalFrequencies = values.Take(modes).Select(v => Math.Sqrt(Math.Max(v, 0)) / (2 * Math.PI)).ToArray();
            for (int index = 0; index < nodes.Length; index++)
            {
                int first = 3 * index;
                nodes[index].Unknowns = Enumerable.Range(0, modes).Select(m => Enumerable.Range(0, 3).Select(i => free[first + i] >= 0 ? vectors[m][free[first + i]] : 0).ToArray()).ToArray();
            }
        }

        private double[] Multiply(double[] v)
        {
            var result = new double[v.Length];
            for (int i = 0; i < v.Length; i++)
                foreach ((int column, double value) in stiffness[i])
                    result[i] += value * v[column];
            return result;
        }

        private static double Dot(double[] a, double[] b)
        {
            double sum = 0;
            for (int i = 0; i < a.Length; i++)
                sum += a[i] * b[i];
            return sum;
        }

        /// <summary>Conjugate gradients, preconditioned by the stiffness's diagonal.</summary>
        private double[] Solve(double[] b)
        {
            int n = b.Length;
            var diagonal = stiffness.Select((row, i) => row.Where(e => e.Item1 == i).Select(e => e.Item2).DefaultIfEmpty(1).First()).ToArray();
            var x = new double[n];
            var r = (double[])b.Clone();
            var z = r.Select((e, i) => e / diagonal[i]).ToArray();
            var p = (double[])z.Clone();
            double rz = Dot(r, z), norm = Math.Sqrt(Dot(b, b));
            for (int iteration = 0; iteration < maxIterations && Math.Sqrt(Dot(r, r)) > tolerance * norm; iteration++)
            {
                double[] ap = Multiply(p);
                double alpha = rz / Dot(p, ap);
                for (int i = 0; i < n; i++)
                {
                    x[i] += alpha * p[i];
                    r[i] -= alpha * ap[i];
                    z[i] = r[i] / diagonal[i];
                }
                double next = Dot(r, z);
                for (int i = 0; i < n; i++)
                    p[i] = z[i] + next / rz * p[i];
                rz = next;
            }
            return x;
        }

        /// <summary>The isotropic elasticity matrix of the material.</summary>
        private static double[,] Elasticity(Material material)
        {
            double e = material.Young, nu = material.Poisson;
            double lambda = e * nu / ((1 + nu) * (1 - 2 * nu)), mu = e / (2 * (1 + nu));
            var d = new double[6, 6];
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++)
                    d[i, j] = lambda;
                d[i, i] = lambda + 2 * mu;
                d[i + 3, i + 3] = mu;
            }
            return d;
        }

        /// <summary>The strains of the element from its nodes' displacements (constant over it), and its volume.</summary>
        private static double[,] StrainMatrix(Tetra4 tetra, Node[] nodes, out double volume)
        {
            // the shape functions' gradients are the inverse of the nodes' affine coordinates
            var c = Matrix<double>.Build.Dense(4, 4, (i, j) =>
            {
                Node p = nodes[tetra.Connection[i]];
                return j == 0 ? 1 : j == 1 ? p.X : j == 2 ? p.Y : p.Z;
            });
            volume = Math.Abs(c.Determinant()) / 6;
            var g = c.Inverse();
            var b = new double[6, 12];
            for (int i = 0; i < 4; i++)
            {
                double dx = g[1, i], dy = g[2, i], dz = g[3, i];
                b[0, 3 * i] = dx;
                b[1, 3 * i + 1] = dy;
                b[2, 3 * i + 2] = dz;
                b[3, 3 * i] = dy; b[3, 3 * i + 1] = dx;
                b[4, 3 * i + 1] = dz; b[4, 3 * i + 2] = dy;
                b[5, 3 * i] = dz; b[5, 3 * i + 2] = dx;
            }
            return b;
        }

        /// <summary>The element's stiffness: its volume times B' D B.</summary>
        private static double[,] ElementStiffness(Tetra4 tetra, Node[] nodes, out double volume)
        {
            double[,] b = StrainMatrix(tetra, nodes, out volume);
            double[,] d = Elasticity(tetra.Material);
            var k = new double[12, 12];
            for (int i = 0; i < 12; i++)
                for (int j = 0; j < 12; j++)
                {
                    double sum = 0;
                    for (int r = 0; r < 6; r++)
                        for (int s = 0; s < 6; s++)
                            sum += b[r, i] * d[r, s] * b[s, j];
                    k[i, j] = volume * sum;
                }
            return k;
        }
    }
}
