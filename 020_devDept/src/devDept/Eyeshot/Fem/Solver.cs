/*
 * Runs a finite-element analysis on a mesh's nodes and elements. DoWork clears every node's
 * results, assembles element stiffness (and mass, for modes) into one sparse row dictionary per
 * global degree of freedom, adds distributed and nodal forces, and eliminates restrained degrees
 * of freedom before building MathNet matrices. A static run solves once by preconditioned
 * conjugate gradients and must set each node's displacements before stresses are averaged from
 * them; a modal run calls that same solver for every subspace column on every iteration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// The solver of a finite-element mesh, run as a work unit. A linear static analysis assembles
    /// the elements' stiffness, the nodes' forces and the elements' distributed loads, imposes the
    /// restraints and solves by conjugate gradients to the given tolerance; each node gets its displacements
    /// (<see cref="Node.Unknowns"/>[0]) and its stresses averaged over its elements. A modal analysis
    /// finds the lowest natural frequencies (Hz, in <see cref="FemMesh.NaturalFrequencies"/>) and
    /// their mode shapes (one <see cref="Node.Unknowns"/> per mode, the largest component 1) by
    /// subspace iteration on the stiffness and the consistent mass.
    /// </summary>
    public class Solver : WorkUnit
    {
        private readonly FemMesh femMesh;
        private readonly double tolerance;
        private readonly int maxIterations;
        private readonly int numberOfModes;
        private readonly bool modal;

        /// <summary>A linear static analysis.</summary>
        public Solver(FemMesh femMesh, double tolerance, int maxIterations)
        {
            this.femMesh = femMesh;
            this.tolerance = tolerance;
            // Clamped to at least one, so a zero or negative count still runs one iteration and
            // SolveModes sets its eigenvalues before reading them after the loop.
            this.maxIterations = Math.Max(1, maxIterations);
        }

        /// <summary>A modal analysis of the given number of modes.</summary>
        public Solver(FemMesh femMesh, int numberOfModes, double tolerance, int maxIterations) : this(femMesh, tolerance, maxIterations)
        {
            this.numberOfModes = numberOfModes;
            modal = true;
        }

        public override void DoWork(IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            Point3D[] nodes = femMesh.Vertices;
            Element[] elements = femMesh.Elements;
            // Global degree of freedom n * dofPerNode + k is component k of node n; 100 nodes at 3
            // each give 300 rows.
            int dofPerNode = femMesh.NumberOfDegreesOfFreedom;
            int size = nodes.Length * dofPerNode;
            // the previous answer goes, so a solve that stops short leaves none
            foreach (Point3D point in nodes)
                if (point is Node node)
                {
                    node.Unknowns = null;
                    node.Stresses = null;
                }
            femMesh.NaturalFrequencies = null;

            // Each row maps a column to its summed coefficient, so only nonzero couplings are
            // stored.
            var stiffness = new Dictionary<int, double>[size];
            var mass = modal ? new Dictionary<int, double>[size] : null;
            for (int i = 0; i < size; i++)
            {
                stiffness[i] = new Dictionary<int, double>();
                if (modal)
                    mass[i] = new Dictionary<int, double>();
            }

            var load = new double[size];
            for (int e = 0; e < elements.Length; e++)
            {
                // A cancelled run returns here with every result already cleared.
                if (!UpdateProgressAndCheckCancelled(e, elements.Length, "Assembling", progress, cancellationToken))
                    return;
                Element element = elements[e];
                AddTo(stiffness, ElementStiffness(element, nodes, e), element, dofPerNode);
                if (modal)
                    AddTo(mass, ElementMass(element, nodes, e), element, dofPerNode);
                // The distributed load is an element-level vector, indexed like the element's
                // stiffness and scattered through GlobalDof.
                if (element.distLoad != null)
                    for (int j = 0; j < element.TotalDof; j++)
                        load[GlobalDof(element, j, dofPerNode)] += element.distLoad[j];
            }

            // Only Node.Load is read, and only its first min(dofPerNode, 3) components; a
            // two-dimensional mesh takes just X and Y.
            for (int n = 0; n < nodes.Length; n++)
                if (nodes[n] is Node node && node.Load != null)
                    for (int k = 0; k < dofPerNode && k < 3; k++)
                        load[n * dofPerNode + k] += node.Load[k];

            // the restrained degrees of freedom take their imposed displacement (none in a modal
            // analysis); those with no stiffness are held at 0
            var imposed = new double?[size];
            // Restraints are read for translations only, so with more degrees of freedom per node
            // the others stay free here.
            for (int n = 0; n < nodes.Length; n++)
                if (nodes[n] is Node node)
                    for (int k = 0; k < dofPerNode && k < 3; k++)
                        if (node.Restraints[k])
                            imposed[n * dofPerNode + k] = modal || node.Displacement == null ? 0 : node.Displacement[k];
            // A row no element touched has no diagonal; holding it at 0 keeps the matrix
            // nonsingular and the preconditioner's 1/d finite.
            for (int i = 0; i < size; i++)
                if (stiffness[i].Count == 0)
                    imposed[i] = 0;

            // Each imposed i is eliminated: its coupling to every free j moves to j's load and
            // column i leaves row j, then row i becomes an identity row holding the value. For
            // K[j,i] = 5 and an imposed 0.01, load[j] drops by 0.05; a symmetric assembly stays
            // symmetric.
            for (int i = 0; i < size; i++)
            {
                if (imposed[i] == null)
                    continue;
                double value = imposed[i].Value;
                foreach (KeyValuePair<int, double> entry in stiffness[i])
                    if (entry.Key != i && imposed[entry.Key] == null)
                    {
                        load[entry.Key] -= entry.Value * value;
                        stiffness[entry.Key].Remove(i);
                    }
                stiffness[i] = new Dictionary<int, double> { { i, 1 } };
                load[i] = value;
                // The imposed row and column also lose their mass, so M x is zero there, the solve
                // returns zero there and mode shapes stay 0 at restraints.
                if (modal)
                {
                    foreach (int j in mass[i].Keys.ToList())
                        mass[j].Remove(i);
                    mass[i].Clear();
                }
            }

            SparseMatrix global = ToMatrix(stiffness);
            if (modal)
                SolveModes(global, ToMatrix(mass), imposed, nodes, dofPerNode, progress, cancellationToken);
            else
            {
                // A null result means the iterations ran out; the run returns without
                // displacements, stresses or the final progress report, leaving the message in the
                // log.
                Vector<double> u = Solve(global, Vector<double>.Build.DenseOfArray(load));
                if (u == null)
                    return;
                for (int n = 0; n < nodes.Length; n++)
                    if (nodes[n] is Node node)
                        node.Unknowns = new[] { Enumerable.Range(0, dofPerNode).Select(c => u[n * dofPerNode + c]).ToArray() };
                femMesh.NaturalFrequencies = null;
                // Must follow the loop above, as it reads each node's Unknowns[0].
                ComputeStresses(nodes, elements, dofPerNode);
            }

            UpdateProgressTo100("Solved", progress);
        }

        /// <summary>The global degree of freedom of an element's degree of freedom.</summary>
        private static int GlobalDof(Element element, int j, int dofPerNode) => element.Connection[j / element.NumberOfDofPerNode] * dofPerNode + j % element.NumberOfDofPerNode;

        /// <summary>
        /// A plane element computes its matrix into K and is read back; other elements return
        /// theirs directly. The element index is passed through.
        /// </summary>
        private static double[,] ElementStiffness(Element element, Point3D[] nodes, int index)
        {
            if (element is Element2D plane)
            {
                plane.CalcStiffness(nodes, index);
                return plane.K;
            }
            return element.SolidStiffness(nodes, index);
        }

        private static double[,] ElementMass(Element element, Point3D[] nodes, int index)
        {
            if (element is Element2D plane)
            {
                plane.CalcMass(nodes, index);
                return plane.M;
            }
            return element.SolidMass(nodes, index);
        }

        private static void AddTo(Dictionary<int, double>[] global, double[,] local, Element element, int dofPerNode)
        {
            for (int i = 0; i < element.TotalDof; i++)
            {
                // GlobalDof maps local j to node Connection[j / d], component j % d, d being the
                // element's degrees of freedom per node: with d = 3, j = 7 and Connection[2] = 17
                // in a 3-per-node mesh it gives 17 * 3 + 1 = 52.
                Dictionary<int, double> row = global[GlobalDof(element, i, dofPerNode)];
                for (int j = 0; j < element.TotalDof; j++)
                {
                    // Zero local terms create no stored entries; overlapping terms from shared
                    // nodes are summed.
                    if (local[i, j] == 0)
                        continue;
                    int column = GlobalDof(element, j, dofPerNode);
                    row.TryGetValue(column, out double sum);
                    row[column] = sum + local[i, j];
                }
            }
        }

        private static SparseMatrix ToMatrix(Dictionary<int, double>[] rows) =>
            SparseMatrix.OfIndexed(rows.Length, rows.Length, rows.SelectMany((row, i) => row.Select(entry => Tuple.Create(i, entry.Key, entry.Value))));

        /// <summary>
        /// Solves K u = f by the conjugate gradients with a diagonal preconditioner (K is symmetric
        /// and positive definite once restrained), until the residual is the tolerance of the load;
        /// null when the iterations run out first.
        /// </summary>
        private Vector<double> Solve(SparseMatrix k, Vector<double> f)
        {
            Vector<double> u = Vector<double>.Build.Dense(f.Count);
            // The stop is relative: tolerance 1e-6 on a load of norm 1000 stops at a residual of
            // 0.001. A zero load returns zero displacements at once.
            double target = tolerance * f.L2Norm();
            if (target == 0)
                return u;
            // Jacobi preconditioner: z is r divided by K's diagonal.
            Vector<double> inverseDiagonal = k.Diagonal().Map(d => 1 / d);
            Vector<double> r = f.Clone();
            Vector<double> z = r.PointwiseMultiply(inverseDiagonal);
            Vector<double> p = z.Clone();
            double rz = r.DotProduct(z);
            for (int iteration = 0; iteration < maxIterations; iteration++)
            {
                Vector<double> kp = k * p;
                double alpha = rz / p.DotProduct(kp);
                u.Add(p.Multiply(alpha), u);
                r.Subtract(kp.Multiply(alpha), r);
                if (r.L2Norm() <= target)
                    return u;
                z = r.PointwiseMultiply(inverseDiagonal);
                double next = r.DotProduct(z);
                p = z.Add(p.Multiply(next / rz));
                rz = next;
            }
            log.AppendLine("The solver did not converge in " + maxIterations + " iterations.");
            return null;
        }

        /// <summary>
        /// The subspace iteration: the vectors are moved by K^-1 M, the reduced eigenproblem of the
        /// subspace is solved, until the lowest frequencies change less than the tolerance.
        /// </summary>
        private void SolveModes(SparseMatrix k, SparseMatrix m, double?[] imposed, Point3D[] nodes, int dofPerNode, IProgress<ProgressChangedEventArgs> progress, CancellationToken cancellationToken)
        {
            // Only degrees of freedom with no imposed value take part; the mode count is capped by
            // them, and none free means no result.
            int[] free = Enumerable.Range(0, k.RowCount).Where(i => imposed[i] == null).ToArray();
            int modes = Math.Min(numberOfModes, free.Length);
            if (modes <= 0)
                return;
            // The subspace is larger than the mode count: 3 modes give max(6, 11) = 11 columns, 20
            // modes give 40, capped at the free count.
            int count = Math.Min(Math.Max(2 * modes, modes + 8), free.Length);

            // A fixed seed makes runs repeatable; the first column is all ones and the others
            // random in [-0.5, 0.5), only on free rows.
            var random = new Random(1);
            Matrix<double> x = Matrix<double>.Build.Dense(k.RowCount, count);
            foreach (int i in free)
            {
                x[i, 0] = 1;
                for (int c = 1; c < count; c++)
                    x[i, c] = random.NextDouble() - 0.5;
            }

            double[] eigenvalues = null, previous = null;
            for (int iteration = 0; iteration < maxIterations; iteration++)
            {
                if (!UpdateProgressAndCheckCancelled(iteration, maxIterations, "Computing the modes", progress, cancellationToken))
                    return;
                Matrix<double> mx = m * x;
                Matrix<double> y = Matrix<double>.Build.Dense(k.RowCount, count);
                for (int c = 0; c < count; c++)
                {
                    // Each column of K^-1 M x is a full conjugate-gradient solve; one that fails
                    // to converge abandons the modal analysis with no frequencies.
                    Vector<double> column = Solve(k, mx.Column(c));
                    if (column == null)
                        return;
                    y.SetColumn(c, column);
                }

                Matrix<double> reducedK = y.TransposeThisAndMultiply(k * y);
                Matrix<double> reducedM = y.TransposeThisAndMultiply(m * y);
                reducedK = (reducedK + reducedK.Transpose()) / 2;
                reducedM = (reducedM + reducedM.Transpose()) / 2;
                // K q = lambda M q as a standard problem: M = L Lt, (L^-1 K L^-t) v = lambda v, q = L^-t v
                Matrix<double> lower = reducedM.Cholesky().Factor;
                Matrix<double> lowerInverse = lower.Inverse();
                Matrix<double> standard = lowerInverse * reducedK * lowerInverse.Transpose();
                var evd = ((standard + standard.Transpose()) / 2).Evd(Symmetricity.Symmetric);
                // The eigenvalues are sorted ascending and the vectors moved back to the full
                // space are stored in that order, so the first columns carry the lowest modes.
                int[] order = Enumerable.Range(0, count).OrderBy(i => evd.EigenValues[i].Real).ToArray();
                Matrix<double> q = lowerInverse.Transpose() * evd.EigenVectors;
                x = Matrix<double>.Build.Dense(k.RowCount, count);
                Matrix<double> moved = y * q;
                for (int c = 0; c < count; c++)
                    x.SetColumn(c, moved.Column(order[c]));
                eigenvalues = order.Select(i => evd.EigenValues[i].Real).ToArray();

                // Convergence checks only the requested modes: each eigenvalue must change by at
                // most tolerance times its size since the last iteration. Running out of
                // iterations still keeps the last estimates.
                if (previous != null && Enumerable.Range(0, modes).All(i => Math.Abs(eigenvalues[i] - previous[i]) <= tolerance * Math.Abs(eigenvalues[i])))
                    break;
                previous = eigenvalues;
            }

            // Each eigenvalue is an angular frequency squared; f = sqrt(lambda) / 2 pi, with
            // negatives read as 0. Lambda 3947.8 gives omega 62.83 and 10 Hz.
            femMesh.NaturalFrequencies = eigenvalues.Take(modes).Select(l => Math.Sqrt(Math.Max(0, l)) / (2 * Math.PI)).ToArray();
            for (int n = 0; n < nodes.Length; n++)
                if (nodes[n] is Node node)
                    node.Unknowns = new double[modes][];
            for (int mode = 0; mode < modes; mode++)
            {
                Vector<double> shape = x.Column(mode);
                double largest = shape.AbsoluteMaximum();
                int at = shape.AbsoluteMaximumIndex();
                // The shape is scaled so its largest-magnitude component becomes +1: a largest of
                // -0.2 gives scale -5. An all-zero shape is left as is.
                double scale = largest > 0 ? Math.Sign(shape[at]) / largest : 1;
                for (int n = 0; n < nodes.Length; n++)
                    if (nodes[n] is Node node)
                        node.Unknowns[mode] = Enumerable.Range(0, dofPerNode).Select(c => shape[n * dofPerNode + c] * scale).ToArray();
            }
        }

        /// <summary>The stresses at the nodes, each node's the average of its elements'.</summary>
        private static void ComputeStresses(Point3D[] nodes, Element[] elements, int dofPerNode)
        {
            // Counts how many element connections name each node, the divisor of the average.
            var numberOfElementsPerNode = new int[nodes.Length];
            foreach (Element element in elements)
                foreach (int n in element.Connection)
                    numberOfElementsPerNode[n]++;
            foreach (Point3D point in nodes)
                if (point is Node node)
                    node.Stresses = null;

            for (int e = 0; e < elements.Length; e++)
            {
                Element element = elements[e];
                if (element is Element2D plane)
                {
                    // Plane elements are handed the counts and skip the solid path below.
                    plane.CalcStress(nodes, e, numberOfElementsPerNode, false);
                    continue;
                }

                // A solid element's displacement vector takes three translations per node from the
                // static result, Unknowns[0].
                var u = new double[element.TotalDof];
                for (int i = 0; i < element.NumberOfNodes; i++)
                    if (nodes[element.Connection[i]] is Node node)
                        for (int c = 0; c < 3; c++)
                            u[3 * i + c] = node.Unknowns[0][c];
                double[,] stresses = element.SolidNodalStresses(nodes, e, u);
                for (int i = 0; i < element.NumberOfNodes; i++)
                {
                    if (!(nodes[element.Connection[i]] is Node node))
                        continue;
                    // Each element adds its nodal stress divided by the node's element count, so
                    // the sums are averages: four elements giving sx 10, 12, 8 and 10 add 2.5 + 3
                    // + 2 + 2.5 = 10.
                    node.Stresses ??= new double[6];
                    for (int s = 0; s < 6; s++)
                        node.Stresses[s] += stresses[i, s] / numberOfElementsPerNode[element.Connection[i]];
                }
            }
        }
    }
}
