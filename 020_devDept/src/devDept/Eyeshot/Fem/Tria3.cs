/*
 * Implements a three-node triangle that works either as a plane element or, when all three nodes
 * are NodeBeam, as a flat shell with 6 DOF per node. Each Calc method first checks the node types.
 * Plane triangles evaluate one centroid point through Jacob2 and the shared assembly helpers.
 * Shell triangles integrate over a 14-point table using ComputeTransformationUniform,
 * ComputeBendingDirectionalDerivativeMatrix, ComputeLocalSystem and
 * ComputeShapeDerivativeMatrices, and they expect SetBeamDimensions to have switched the element
 * to the shell sizes first. The remaining members forward drawing to the face helpers, store
 * pressure loads, and rewrite the owning FemMesh's vertex and element arrays to revolve, extrude
 * or refine the triangle or to build a Tria6.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using devDept.Serialization;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// 3-noded triangular 2D element.
    /// <image url="$(ProjectDir)\Fem\Help\Elements.png" scale="0.4"/>
    /// </summary>
    [Serializable]
    public partial class Tria3 : Element2D
    {
        /// <summary>
        /// Wraps the three indices in an array and defers to the list constructor, so both
        /// constructors set up the edges and the face the same way.
        /// </summary>
        public Tria3(int nodeIndex1, int nodeIndex2, int nodeIndex3, Material mat) : this(new int[] { nodeIndex1, nodeIndex2, nodeIndex3 }, mat)
        {
        }

        /// <summary>
        /// The order of nodeIndices fixes the edges, the face and, for shell use, the normal
        /// direction (x1−x0)×(x2−x0). Three entries are expected, and nothing here checks the
        /// count.
        /// </summary>
        public Tria3(IList<int> nodeIndices, Material mat) : base(3, mat)
        {
            // One sampling point is the plane default; SetBeamDimensions raises it to 14 for
            // shells.
            NumberOfGaussPoints = 1;

            Connection = new int[NumberOfNodes];

            // ToArray builds a new array, so later changes to the caller's list do not reach
            // Connection.
            Connection = nodeIndices.ToArray();

            // Edges hold local node positions 0–2, not mesh indices. The edge SetPressure
            // overloads use edgeIndex to pick one of these three, which run 0→1, 1→2 and 2→0.
            elEdges = new Edge[]
            {
                new Edge(new byte[]{0,1}),
                new Edge(new byte[]{1,2}),
                new Edge(new byte[]{2,0})
            };

            // The single face lists the nodes in element order; the surface SetPressure overloads
            // read its Indices to pick nodes and DOF offsets.
            elFaces = new Face[]
            {
                new Face(new byte[]{0,1,2}),
            };
        }

        /// <summary>
        /// Used by Clone; it hands the source element to the base copy constructor and sets nothing
        /// further here.
        /// </summary>
        protected Tria3(Tria3 another) : base(another)
        {
        }

        /// <summary>
        /// This method is part of ICloneable interface.
        /// </summary>
        /// <returns>Copy of the current instance.</returns>
        public override object Clone()
        {
            return new Tria3(this);
        }

        public override FemElementSurrogate ConvertToSurrogate()
        {
            // Serialization goes through a FemTria3Surrogate built from this element.
            return new FemTria3Surrogate(this);
        }

        /// <summary>
        /// Switches only when all three nodes are NodeBeam. The element then becomes 3D with 6 DOF
        /// per node (the rotational slots index+3..+5 used below), 14 Gauss points and 6 stress
        /// components. With any other mix of node types the plane settings stay, and a repeated
        /// call changes nothing.
        /// </summary>
        internal void SetBeamDimensions(Point3D[] nodes)
        {
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                NumberOfDimensions = 3;
                NumberOfDofPerNode = 6;
                NumberOfGaussPoints = 14;
                NumberOfStressesPerNode = 6;
            }
        }

        public override void CalcMass(Point3D[] nodes, int elemIndex, bool lumpMass = false)
        {
            // Plane stress scales by the material thickness, and every other element type uses 1;
            // in the shell branch this value is the shell thickness.
            double thickness = 1;
            if (Material.ElementType == elementType.PlaneStress)
                thickness = Material.ElementThickness;

            // M is reallocated on every call, so mass never carries over between calls. It must be
            // sized before the shell branch because that branch only adds into it.
            M = new double[TotalDof, TotalDof];

            // The shell path is taken only when all three nodes are NodeBeam; a mix falls through
            // to the plane path.
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                CalcBeamMass(nodes, elemIndex, lumpMass, thickness);
                return;
            }

            // The count ends at 1, the single centroid sampling point given to Jacob2.
            int NumberOfVertices = 0;
            NumberOfVertices++;

            double[] L = new double[NumberOfNodes];
            double[,] NodCoo = new double[NumberOfNodes, NumberOfDimensions];
            double[,] uvVert = new double[NumberOfNodes, NumberOfDimensions];

            // The area coordinates (1/3, 1/3, 1/3) are the centroid. L receives them, and NodCoo
            // receives the constant shape-function derivatives.
            ComputeNodalCoordinatesAndDerivativesMatrices_Tria3(0.333333333333333, 0.333333333333333, 0.333333333333333, L, NodCoo);
            double[,] UV_for_out = new double[NumberOfNodes, NumberOfDimensions];

            double E;

            // Jacob2 returns E through an out parameter, and E sets the integration scale below.
            Jacob2(NumberOfVertices, elemIndex, nodes, L, NodCoo, out E, uvVert, UV_for_out);

            // 0.5 is the area of the reference triangle (r, s ≥ 0, r + s ≤ 1), the weight of a
            // one-point rule at the centroid.
            double coef = E * 0.5;

            AssembleMassMatrix(L, coef);
        }
        /// <summary>
        /// Sums the shell mass over the 14 thickness-and-area points. Translations get density
        /// times products of the interpolation functions, and rotations get a tiny rotary inertia
        /// from rho. lumpMass keeps each node's share on the diagonal; otherwise the consistent
        /// l_i·l_j coupling is used. Example: a unit right triangle with thickness 0.1 gives Jtg =
        /// 0.05 at every point. The weights total 0.5 per level and ∫l_i over a level is 1/6, so a
        /// lumped node gets density × 0.05 × 2/6, which is density × volume / 3.
        /// </summary>
        private void CalcBeamMass(devDept.Geometry.Point3D[] nodes, int elemIndex, bool lumpMass, double thickness)
        {
            int i, k, ik;

            double[] v1 = nodes[Connection[0]].ToArray();
            double[] v2 = nodes[Connection[1]].ToArray();
            double[] v3 = nodes[Connection[2]].ToArray();

            // Te holds the node coordinates as columns, indexed like T[·, j] for node j below, so
            // Te·dhdr and Te·dhds are the constant tangents x1−x0 and x2−x0.
            double[,] Te = Matrix.CreateMatrixFromVectors(new double[][] { v1, v2, v3 });

            // The triangle is flat, so one unit normal from (x1−x0)×(x2−x0) serves every node; the
            // node order decides which side it points to.
            Vector3D normal = Vector3D.Cross(new Vector3D(nodes[Connection[0]], nodes[Connection[1]]), new Vector3D(nodes[Connection[0]], nodes[Connection[2]]));
            normal.Normalize();

            // Every column of T is the same normal. T·l is therefore the normal, because l sums to
            // 1, while T·dhdr and T·dhds are zero, because their entries sum to 0.
            double[,] T = Matrix.CreateMatrixFromVectors(new double[][] { normal.ToArray(), normal.ToArray(), normal.ToArray() });

            // Each row is (r, s, thickness coordinate, weight). The first seven points lie on the
            // negative thickness level and the last seven repeat them on the positive level; the
            // weights on each level add to 0.5, the reference triangle's area.
            Point4D[] GPCOO = {
                new Point4D(0.1012865073235, 0.1012865073235, -0.5773502691896, 0.0629695902724),
                new Point4D(0.7974269853531, 0.1012865073235, -0.5773502691896, 0.0629695902724),
                new Point4D(0.1012865073235, 0.7974269853531, -0.5773502691896, 0.0629695902724),
                new Point4D(0.4701420641051, 0.0597158717898, -0.5773502691896, 0.0661970763943),
                new Point4D(0.4701420641051, 0.4701420641051, -0.5773502691896, 0.0661970763943),
                new Point4D(0.0597158717898, 0.4701420641051, -0.5773502691896, 0.0661970763943),
                new Point4D(0.3333333333333, 0.3333333333333, -0.5773502691896, 0.1125),
                new Point4D(0.1012865073235, 0.1012865073235, 0.5773502691896, 0.0629695902724),
                new Point4D(0.7974269853531, 0.1012865073235, 0.5773502691896, 0.0629695902724),
                new Point4D(0.1012865073235, 0.7974269853531, 0.5773502691896, 0.0629695902724),
                new Point4D(0.4701420641051, 0.0597158717898, 0.5773502691896, 0.0661970763943),
                new Point4D(0.4701420641051, 0.4701420641051, 0.5773502691896, 0.0661970763943),
                new Point4D(0.0597158717898, 0.4701420641051, 0.5773502691896, 0.0661970763943),
                new Point4D(0.3333333333333, 0.3333333333333, 0.5773502691896, 0.1125)
            };

            // The loop length follows the table (14), not NumberOfGaussPoints.
            for (int ii = 0; ii < GPCOO.GetLength(0); ii++)
            {
                double r = GPCOO[ii].X;
                double s = GPCOO[ii].Y;
                // Z is the through-thickness coordinate here, stored in w; the quadrature weight
                // is read separately from W.
                double w = GPCOO[ii].Z;

                double[] l = { 1 - r - s, r, s };

                double[] dhdr = { -1, 1, 0 };
                double[] dhds = { -1, 0, 1 };

                Vector3D Tj1 = new Vector3D(Matrix.Multiply(Te, dhdr));
                Vector3D Tj2 = new Vector3D(Matrix.Multiply(Te, dhds));

                Vector3D Tb1 = new Vector3D(Matrix.Multiply(T, l));

                Vector3D Tv1 = new Vector3D(Matrix.Multiply(T, dhdr));
                Vector3D Tv2 = new Vector3D(Matrix.Multiply(T, dhds));

                // T·dhdr and T·dhds are zero, so the thickness terms vanish: p0_ and v2_ reduce to
                // the tangents x1−x0 and x2−x0, and v3_ is half the thickness along the normal.
                Vector3D p0_ = new Vector3D(Tj1.X + w * thickness * Tv1.X / 2, Tj1.Y + w * thickness * Tv1.Y / 2, Tj1.Z + w * thickness * Tv1.Z / 2); //p0*
                Vector3D v2_ = new Vector3D(Tj2.X + w * thickness * Tv2.X / 2, Tj2.Y + w * thickness * Tv2.Y / 2, Tj2.Z + w * thickness * Tv2.Z / 2); //v2*
                Vector3D v3_ = new Vector3D(thickness * Tb1.X / 2, thickness * Tb1.Y / 2, thickness * Tb1.Z / 2); //b*

                Vector3D v6_, v3n, v2n;

                double[,] toLocal2;
                // v3n comes back as v3_ scaled to unit length, which is the normal, and it sets
                // the axis of reduced rotary inertia in rho.
                ComputeLocalSystem(v3_, v2_, out v2n, out v6_, out v3n, out toLocal2);

                // The triple product p0_·(v2_×v3_) equals (thickness/2)·n·((x1−x0)×(x2−x0)), which
                // is thickness × area; for the unit right triangle with thickness 0.1 it is 0.05.
                // A zero or negative value means a degenerate triangle or a non-positive
                // thickness, and the element index is appended to the exception text.
                double Jtg = p0_ * Vector3D.Cross(v2_, v3_);
                if (Jtg <= 0) { throw new EyeshotException(StringTable.GetString(-1373258395) + elemIndex.ToString()); }

                double w2 = (GPCOO[ii]).W;
                // Gauss weight times Jacobian; summed over all 14 points it gives the shell
                // volume.
                double detJ = w2 * Jtg;

                double[,] rho = new double[3, 3];

                for (i = 0; i < 3; i++)
                {
                    for (k = 0; k < 3; k++)
                    {
                        // The rotary inertia tensor is density × (1e-10·I − 9.99999e-11·n nᵀ).
                        // Rotations perpendicular to the normal get density × 1e-10, and rotation
                        // about the normal gets only about density × 1e-16, so the rotational
                        // block stays positive but very small.
                        rho[i, k] = Material.SolverDensity * ((i == k ? 1E-10 : 0) + -9.99999E-11 * v3n[i] * v3n[k]);
                    }
                }

                if (lumpMass)
                {
                    // Lumped: node i gets detJ·density·l_i on its three translational diagonal
                    // entries, with no coupling between nodes.
                    for (i = 0; i < NumberOfNodes; i++)
                    {
                        double mi = detJ * Material.SolverDensity * l[i];
                        // Translations occupy the first three of each node's NumberOfDofPerNode
                        // slots.
                        ik = i * NumberOfDofPerNode;
                        M[ik + 0, ik + 0] += mi;
                        M[ik + 1, ik + 1] += mi;
                        M[ik + 2, ik + 2] += mi;
                    }
                }
                else
                {
                    int ii2, j;
                    // Consistent: the l_i·l_j products couple every pair of nodes, once for each
                    // matching translation direction.
                    for (ii2 = 0; ii2 < NumberOfNodes; ii2++)
                        for (j = 0; j < NumberOfNodes; j++)
                        {
                            double value = detJ * Material.SolverDensity * l[ii2] * l[j];
                            int indexi = ii2 * NumberOfDofPerNode;
                            int indexj = j * NumberOfDofPerNode;

                            M[indexi + 0, indexj + 0] += value;
                            M[indexi + 1, indexj + 1] += value;
                            M[indexi + 2, indexj + 2] += value;
                        }
                }

                // The rotational block (slots 3–5 of each node) is filled in both lumping modes.
                // Density is already inside rho, so mm carries only detJ·l_i².
                for (i = 0; i < NumberOfNodes; i++)
                {
                    double mm = detJ * l[i] * l[i];
                    ik = i * NumberOfDofPerNode + 3;
                    for (int ii2 = 0; ii2 < 3; ii2++)
                        for (int j = 0; j < 3; j++)
                        {
                            M[ik + ii2, ik + j] += mm * rho[ii2, j];
                        }
                }
            }
        }

        /// <summary>
        /// K and StressMatrix are reset before either branch. StressMatrix takes its sizes from the
        /// current NumberOfGaussPoints, TotalDof and NumberOfStressesPerNode.
        /// </summary>
        public override void CalcStiffness(Point3D[] nodes, int elemIndex)
        {
            double thickness = 1;
            if (Material.ElementType == elementType.PlaneStress)
                thickness = Material.ElementThickness;

            K = new double[TotalDof, TotalDof];
            StressMatrix = new double[NumberOfGaussPoints, TotalDof, NumberOfStressesPerNode];

            // The shell branch indexes rotational slots index+3..+5 and j·6+3..+5, so it needs the
            // 6-DOF layout that SetBeamDimensions sets.
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                // Shell stiffness fills K and StressMatrix directly; both branches then end with
                // the same StiffnessComputation(nodes) call.
                BeamStiffnessMatrix(nodes, elemIndex, thickness);
                StiffnessComputation(nodes);
                return;
            }

            //Integration of membrane bending matrix
            int NumberOfVertices = 0;
            // Ends at 1, the single centroid point, as in CalcMass.
            NumberOfVertices++;

            double[] L = new double[NumberOfNodes];
            double[,] vertices = new double[NumberOfNodes, NumberOfDimensions];
            double[,] NodCoo = new double[NumberOfNodes, NumberOfDimensions];

            // NodCoo is constant for this element, so the centroid values hold over the whole
            // triangle.
            ComputeNodalCoordinatesAndDerivativesMatrices_Tria3(0.333333333333333, 0.333333333333333, 0.333333333333333, L, NodCoo);
            double[,] UV_for_out = new double[NumberOfNodes, NumberOfDimensions];

            double E;

            // Jacob2 fills vertices, which is then passed on with UV_for_out, so the two calls
            // must stay in this order.
            Jacob2(NumberOfVertices, elemIndex, nodes, L, NodCoo, out E, vertices, UV_for_out);

            double coef = E * 0.5;

            // coef is Jacob2's E scaled by the reference area, and thickness is 1 unless the
            // element is plane stress.
            StiffnessComputation(NumberOfVertices, L, UV_for_out, vertices, coef, thickness);

            StiffnessComputation(nodes);
        }

        /// <summary>
        /// L receives the three area coordinates unchanged. NodCo's two columns are derivatives
        /// with respect to the first two coordinates after the third is eliminated: rows (1, 0),
        /// (0, 1) and (−1, −1) for nodes 0, 1 and 2. NodCo needs at least two columns; r, s and t
        /// are only copied, not checked to sum to 1.
        /// </summary>
        private void ComputeNodalCoordinatesAndDerivativesMatrices_Tria3(double r, double s, double t, double[] L, double[,] NodCo)
        {
            L[0] = r;
            L[1] = s;
            L[2] = t;

            // HH is the identity, so the differences below reduce to the constants 1, 0 and −1.
            double[,] HH = new double[3, 3];
            HH[0, 0] = 1;
            HH[1, 1] = 1;
            HH[2, 2] = 1;

            // Node coordinates matrix, which are the partial derivatives of the shape functions
            NodCo[0, 0] = HH[0, 0] - HH[0, 2];
            NodCo[1, 0] = HH[1, 0] - HH[1, 2];
            NodCo[2, 0] = HH[2, 0] - HH[2, 2];

            NodCo[0, 1] = HH[0, 1] - HH[0, 2];
            NodCo[1, 1] = HH[1, 1] - HH[1, 2];
            NodCo[2, 1] = HH[2, 1] - HH[2, 2];
        }

        /// <summary>
        /// At each Gauss point this builds the 6×TotalDof local strain matrix B, adds W·detJ·BᵀDB
        /// to K, and stores ManMultTrans·D·B in StressMatrix. After the loop it adds a small
        /// stiffness for rotation about the normal. results1 and results2 are computed once,
        /// because the tying-point shear rows do not depend on the Gauss point.
        /// </summary>
        private void BeamStiffnessMatrix(Point3D[] nodes, int elemIndex, double thickness)
        {
            int i, j, k, l;

            double[] v1 = nodes[Connection[0]].ToArray();
            double[] v2 = nodes[Connection[1]].ToArray();
            double[] v3 = nodes[Connection[2]].ToArray();

            double[,] Te = Matrix.CreateMatrixFromVectors(new double[][] { v1, v2, v3 });

            Vector3D normal = Vector3D.Cross(new Vector3D(nodes[Connection[0]], nodes[Connection[1]]), new Vector3D(nodes[Connection[0]], nodes[Connection[2]]));
            normal.Normalize();

            double[,] T = Matrix.CreateMatrixFromVectors(new double[][] { normal.ToArray(), normal.ToArray(), normal.ToArray() });

            Vector3D v12 = new Vector3D(nodes[Connection[1]].X - nodes[Connection[0]].X, nodes[Connection[1]].Y - nodes[Connection[0]].Y, nodes[Connection[1]].Z - nodes[Connection[0]].Z);
            Vector3D v13 = new Vector3D(nodes[Connection[2]].X - nodes[Connection[0]].X, nodes[Connection[2]].Y - nodes[Connection[0]].Y, nodes[Connection[2]].Z - nodes[Connection[0]].Z);
            // The area is half the cross-product length; it scales only the rotation stiffness
            // added after the loop.
            double area = 0.5 * Vector3D.Cross(v12, v13).Length;

            double[,] D = new double[6, 6];
            // D is a plane-stress matrix in local axes ordered (11, 22, 33, 12, 23, 13). Row and
            // column 2 stay zero, so the through-thickness normal strain carries no stiffness.
            // Example: E = 210000 and ν = 0.3 give D00 = D11 ≈ 230769, D01 ≈ 69231, D33 ≈ 80769
            // and D44 = D55 ≈ 67308.
            D[0, 0] = Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[0, 1] = Material.Poisson * Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[1, 0] = Material.Poisson * Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[1, 1] = Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            // The in-plane shear modulus is E/(2(1+ν)); the two transverse-shear entries below are
            // this modulus scaled.
            D[3, 3] = Material.Young / (2.0 + 2.0 * Material.Poisson);
            D[4, 4] = 5F * Material.Young / (12.0 + 12.0 * Material.Poisson); // 5/6 = 5F/6F
            D[5, 5] = 5F * Material.Young / (12.0 + 12.0 * Material.Poisson);

            // Integration of bending matrix
            double[][] results1, results2;

            // Computation of local system coordinates
            ComputeTransformationUniform(thickness, Te, T, out results1, out results2);

            // This is the same 14-point table as in CalcBeamMass. The loop reads as many rows as
            // NumberOfGaussPoints, which SetBeamDimensions sets to 14.
            Point4D[] GPCOO = {
            new Point4D(0.1012865073235, 0.1012865073235, -0.5773502691896, 0.0629695902724),
            new Point4D(0.7974269853531, 0.1012865073235, -0.5773502691896, 0.0629695902724),
            new Point4D(0.1012865073235, 0.7974269853531, -0.5773502691896, 0.0629695902724),
            new Point4D(0.4701420641051, 0.0597158717898, -0.5773502691896, 0.0661970763943),
            new Point4D(0.4701420641051, 0.4701420641051, -0.5773502691896, 0.0661970763943),
            new Point4D(0.0597158717898, 0.4701420641051, -0.5773502691896, 0.0661970763943),
            new Point4D(0.3333333333333, 0.3333333333333, -0.5773502691896, 0.1125),
            new Point4D(0.1012865073235, 0.1012865073235, 0.5773502691896, 0.0629695902724),
            new Point4D(0.7974269853531, 0.1012865073235, 0.5773502691896, 0.0629695902724),
            new Point4D(0.1012865073235, 0.7974269853531, 0.5773502691896, 0.0629695902724),
            new Point4D(0.4701420641051, 0.0597158717898, 0.5773502691896, 0.0661970763943),
            new Point4D(0.4701420641051, 0.4701420641051, 0.5773502691896, 0.0661970763943),
            new Point4D(0.0597158717898, 0.4701420641051, 0.5773502691896, 0.0661970763943),
            new Point4D(0.3333333333333, 0.3333333333333, 0.5773502691896, 0.1125),
        };

            for (int ii = 0; ii < NumberOfGaussPoints; ii++)
            {
                // B is assigned as a member, not a local, so after the loop it keeps the last
                // Gauss point's matrix; detJ is that point's triple-product Jacobian.
                B = ComputeBendingDirectionalDerivativeMatrix(thickness, Te, T, results1, results2, GPCOO[ii], elemIndex, out double detJ, out double[,] ManMultTrans);

                double[,] temp1 = Matrix.Multiply(D, B);
                // ManMultTrans maps stresses from the local (v5, v6, normal) frame to global
                // components, so StressMat gives global stress per unit nodal DOF at this point.
                double[,] StressMat = Matrix.Multiply(ManMultTrans, temp1);

                // StressMatrix is stored as [point, DOF, stress], the transpose of StressMat's
                // [stress, DOF] layout.
                for (j = 0; j < NumberOfStressesPerNode; j++)
                    for (i = 0; i < TotalDof; i++)
                        StressMatrix[ii, i, j] = StressMat[j, i];

                // BᵀDB reuses D·B from above; the weight and detJ scale it as it is added into K.
                double[,] scalarStiff = Matrix.Multiply(Matrix.Transpose(B), temp1);

                for (l = 0; l < TotalDof; l++)
                    for (k = 0; k < TotalDof; k++)
                        K[l, k] += GPCOO[ii].W * detJ * scalarStiff[l, k];
            }

            double E = Material.Young;
            double Area = area * thickness;
            // Rotation about the normal gives B nothing, because the dt rows form θ×n and n×n = 0,
            // so that rotation would have no stiffness. Adding 1e-12·E·area·thickness along n nᵀ
            // gives it a very small stiffness; for example, E = 210000, area 0.5 and thickness 0.1
            // give coef ≈ 1.05e-8.
            double coef = 1E-12 * E * Area;

            for (j = 0; j < NumberOfNodes; j++)
            {
                // Column j of T is node j's normal, and all three columns are equal here.
                Vector3D rotationalDofVector = new Vector3D(T[0, j], T[1, j], T[2, j]);
                for (k = 0; k < 3; k++)
                    for (l = 0; l < 3; l++)
                    {
                        double value = coef * rotationalDofVector[k] * rotationalDofVector[l];
                        // This assumes 6 DOF per node: the rotations of node j are slots j·6+3 to
                        // j·6+5.
                        int indexi = j * 6 + 3 + k;
                        int indexj = j * 6 + 3 + l;
                        K[indexi, indexj] += value;
                    }
            }
        }

        /// <summary>
        /// Evaluates the covariant transverse-shear strain rows at (0.5, 0), (0, 0.5) and (0.5,
        /// 0.5), the midpoints of edges 0–1, 0–2 and 1–2, on the mid-surface (t = 0). results1[i]
        /// is the r–t row and results2[i] the s–t row, each with one entry per DOF. The r–t row is
        /// 0.5·(∂u/∂r·(ss/2)n + ∂u/∂t·∂x/∂r), and the s–t row is the same with s in place of r; ss
        /// is the thickness.
        /// </summary>
        private void ComputeTransformationUniform(double ss, double[,] Te, double[,] T, out double[][] results1, out double[][] results2)
        {
            double[,] GPCOO = { { 0.5, 0 }, { 0, 0.5 }, { 0.5, 0.5 } };
            results1 = new double[GPCOO.GetLength(0)][];
            results2 = new double[GPCOO.GetLength(0)][];

            for (int i = 0; i < GPCOO.GetLength(0); i++)
            {
                Vector3D dpdrh2, dpdshh2, v2h2;
                double rh2 = GPCOO[i, 0];
                double sh2 = GPCOO[i, 1];

                double[] lh2 = { 1 - rh2 - sh2, rh2, sh2 };

                double[] dhdr = { -1, 1, 0 };
                double[] dhds = { -1, 0, 1 };

                dpdrh2 = new Vector3D(Matrix.Multiply(Te, dhdr));
                dpdshh2 = new Vector3D(Matrix.Multiply(Te, dhds));

                v2h2 = new Vector3D(Matrix.Multiply(T, lh2));

                Vector3D v5h2 = new Vector3D(dpdrh2.X, dpdrh2.Y, dpdrh2.Z);
                Vector3D v6h2 = new Vector3D(dpdshh2.X, dpdshh2.Y, dpdshh2.Z);

                // The through-thickness covariant vector is half the thickness along the normal;
                // v2h2 = T·lh2 is the normal because lh2 sums to 1.
                Vector3D p0 = new Vector3D(ss * v2h2.X / 2, ss * v2h2.Y / 2, ss * v2h2.Z / 2);

                double[,] dr, ds, dt;
                // With t = 0, dr and ds keep only their mid-surface terms, while dt still carries
                // the rotation terms.
                ComputeShapeDerivativeMatrices(lh2, dhdr, dhds, ss, T, out dr, out ds, out dt, 0);

                results1[i] = Matrix.Sum(Matrix.Multiply(dr, (p0 * 0.5).ToArray()), Matrix.Multiply(dt, (v5h2 * 0.5).ToArray()));

                results2[i] = Matrix.Sum(Matrix.Multiply(ds, (p0 * 0.5).ToArray()), Matrix.Multiply(dt, (v6h2 * 0.5).ToArray()));
            }
        }

        /// <summary>
        /// Builds the 6×TotalDof strain matrix at one Gauss point. The covariant strains e_rr, e_ss
        /// and e_rs come from the interpolated geometry, and e_rt and e_st come from the
        /// tying-point rows. Each is projected onto the local orthonormal frame with the dual
        /// vectors g1 to g3. Rows are ordered (11, 22, 33, 12, 23, 13), detJ and ManMultTrans are
        /// returned as out parameters, and a non-positive Jacobian throws with ParentElDx in the
        /// message.
        /// </summary>
        private double[,] ComputeBendingDirectionalDerivativeMatrix(double ss, double[,] Te, double[,] T, double[][] results1, double[][] results2,
            Point4D GPCOO, int ParentElDx, out double detJ, out double[,] ManMultTrans)
        {
            double r = GPCOO.X;
            double s = GPCOO.Y;
            double t = GPCOO.Z;

            double[] l = { 1 - r - s, r, s };

            double[] dhdr = { -1, 1, 0 };
            double[] dhds = { -1, 0, 1 };

            Vector3D dpdr = new Vector3D(Matrix.Multiply(Te, dhdr));
            Vector3D dpds = new Vector3D(Matrix.Multiply(Te, dhds));

            Vector3D v3 = new Vector3D(Matrix.Multiply(T, l));

            Vector3D dpdrdr = new Vector3D(Matrix.Multiply(T, dhdr));
            Vector3D dpdsds = new Vector3D(Matrix.Multiply(T, dhds));

            // The t terms vanish here too, because T·dhdr and T·dhds are zero; p0 and v2 are the
            // in-plane tangents, and v1 is (ss/2)·normal.
            Vector3D p0 = new Vector3D(dpdr.X + t * ss * dpdrdr.X / 2, dpdr.Y + t * ss * dpdrdr.Y / 2, dpdr.Z + t * ss * dpdrdr.Z / 2);
            Vector3D v2 = new Vector3D(dpds.X + t * ss * dpdsds.X / 2, dpds.Y + t * ss * dpdsds.Y / 2, dpds.Z + t * ss * dpdsds.Z / 2);
            Vector3D v1 = new Vector3D(ss * v3.X / 2, ss * v3.Y / 2, ss * v3.Z / 2);

            Vector3D v5, v6, v3b;
            // v3b comes back as the unit normal, v5 is perpendicular to v2 and the normal, and v6
            // completes the frame. ManMultTrans is the stress transform that matches this frame.
            ComputeLocalSystem(v1, v2, out v5, out v6, out v3b, out ManMultTrans);

            // Check for negative element using the Jacobian

            double oldEl = p0 * Vector3D.Cross(v2, v1);
            // oldEl equals thickness × area for this flat triangle, the same check as in
            // CalcBeamMass.
            if (oldEl <= 0) { throw new EyeshotException(StringTable.GetString(-1373258395) + ParentElDx.ToString()); }

            // Jacobian
            detJ = oldEl;

            // These form the dual basis of (p0, v2, v1): g1·p0 = g2·v2 = g3·v1 = 1 and every mixed
            // product is 0, so they turn covariant strains into Cartesian ones.
            Vector3D g1 = Vector3D.Cross(v2, v1) / oldEl;
            Vector3D g2 = Vector3D.Cross(v1, p0) / oldEl;
            Vector3D g3 = Vector3D.Cross(p0, v2) / oldEl;

            double[,] dr, ds, dt;
            ComputeShapeDerivativeMatrices(l, dhdr, dhds, ss, T, out dr, out ds, out dt, t);

            // These are the covariant in-plane strain rows, one entry per DOF: l1 is e_rr, l2 is
            // e_ss and l3 is e_rs.
            double[] l1 = Matrix.Multiply(dr, p0.ToArray());
            double[] l2 = Matrix.Multiply(ds, v2.ToArray());
            double[] l3 = Matrix.Sum(Matrix.Multiply(dr, (v2 * 0.5).ToArray()), Matrix.Multiply(ds, (p0 * 0.5).ToArray()));

            double[] v3bb = new double[TotalDof];
            double[] v4d = new double[TotalDof];

            // Builds the shear field from the tying points A (0.5, 0), B (0, 0.5) and C (0.5,
            // 0.5). First tmp5 = e_rt(C) − e_rt(A) − (e_st(C) − e_st(B)); then e_rt = e_rt(A) +
            // tmp5·s and e_st = e_st(B) − tmp5·r. At the centroid row (r = s = 1/3), e_rt =
            // e_rt(A) + tmp5/3.
            for (int i = 0; i < TotalDof; i++)
            {
                double tmp5 = results1[2][i] - results1[0][i] - (results2[2][i] - results2[1][i]);
                v3bb[i] = results1[0][i] + tmp5 * s;
                v4d[i] = results2[1][i] - tmp5 * r;
            }

            // These are the direction cosines between the dual vectors and the local axes v5, v6
            // and v3b, and every row below uses them.
            double g1e1 = g1 * v5, g2e1 = g2 * v5, g3e1 = g3 * v5;
            double g1e2 = g1 * v6, g2e2 = g2 * v6, g3e2 = g3 * v6;
            double g1e3 = g1 * v3b, g2e3 = g2 * v3b, g3e3 = g3 * v3b;

            double[] v11 = new double[TotalDof];
            double[] v12 = new double[TotalDof];
            double[] v13 = new double[TotalDof];
            double[] v14 = new double[TotalDof];
            double[] v111 = new double[TotalDof];
            double[] v121 = new double[TotalDof];

            // Each Cartesian strain is Σ e_ij (g_i·e_a)(g_j·e_b) over the covariant components,
            // and the shear rows carry the factor 2 of engineering strain. v13, the
            // through-thickness normal strain, stays zero, and e_tt is never formed.
            for (int i = 0; i < TotalDof; i++)
            {
                v11[i] = l1[i] * g1e1 * g1e1 + l2[i] * g2e1 * g2e1 + 2 * l3[i] * g1e1 * g2e1 +
                    2 * v3bb[i] * g1e1 * g3e1 + 2 * v4d[i] * g2e1 * g3e1;
                v12[i] = l1[i] * g1e2 * g1e2 + l2[i] * g2e2 * g2e2 + 2 * l3[i] * g1e2 * g2e2 +
                    2 * v3bb[i] * g1e2 * g3e2 + 2 * v4d[i] * g2e2 * g3e2;
                v14[i] = 2 * (l1[i] * g1e1 * g1e2 + l2[i] * g2e1 * g2e2 +
                    l3[i] * (g1e1 * g2e2 + g2e1 * g1e2) +
                    v3bb[i] * (g1e1 * g3e2 + g3e1 * g1e2) +
                    v4d[i] * (g2e1 * g3e2 + g3e1 * g2e2));
                v111[i] = 2 * (l1[i] * g1e2 * g1e3 + l2[i] * g2e2 * g2e3 +
                    l3[i] * (g1e2 * g2e3 + g2e2 * g1e3) +
                    v3bb[i] * (g1e2 * g3e3 + g3e2 * g1e3) +
                    v4d[i] * (g2e2 * g3e3 + g3e2 * g2e3));
                v121[i] = 2 * (l1[i] * g1e1 * g1e3 + l2[i] * g2e1 * g2e3 +
                    l3[i] * (g1e1 * g2e3 + g2e1 * g1e3) +
                    v3bb[i] * (g1e1 * g3e3 + g3e1 * g1e3) +
                    v4d[i] * (g2e1 * g3e3 + g3e1 * g2e3));
            }

            // The rows come out in the order (11, 22, 33, 12, 23, 13), which gives the 6×TotalDof
            // shape that D·B and Bᵀ(D·B) need.
            return Matrix.CreateMatrixFromVectors(new double[][] { v11, v12, v13, v14, v111, v121 }, true);
        }


        /// <summary>
        /// Builds an orthonormal frame from a thickness vector v1 and a tangent v2: v4 = v1/|v1|,
        /// v5 = unit(v2×v4), and v6 = v4×v5, which is already unit length. toLocal is the 6×6 Voigt
        /// transform that turns a stress vector in the (v5, v6, v4) frame, ordered (11, 22, 33, 12,
        /// 23, 31), into global components ordered (xx, yy, zz, xy, yz, zx). v1 must be non-zero,
        /// and v2 must not be parallel to it.
        /// </summary>
        private void ComputeLocalSystem(Vector3D v1, Vector3D v2, out Vector3D v5, out Vector3D v6, out Vector3D v4, out double[,] toLocal)
        {
            v4 = v1 / v1.Length;
            v5 = Vector3D.Cross(v2, v4);
            v5.Normalize();
            v6 = Vector3D.Cross(v4, v5);
            toLocal = new double[6, 6];
            // Dm1 to Dm9 are the direction cosines: the X, then Y, then Z components of v5, v6 and
            // v4, in that order.
            double Dm1 = v5.X;
            double Dm2 = v6.X;
            double Dm3 = v4.X;
            double Dm4 = v5.Y;
            double Dm5 = v6.Y;
            double Dm6 = v4.Y;
            double Dm7 = v5.Z;
            double Dm8 = v6.Z;
            double Dm9 = v4.Z;
            // Normal rows follow the pattern σxx = Σ a_i² σ_ii + 2(a1a2 σ12 + a2a3 σ23 + a3a1
            // σ31), with a the X cosines; the factor 2 comes from the symmetric shear pairs.
            toLocal[0, 0] = Dm1 * Dm1;
            toLocal[0, 1] = Dm2 * Dm2;
            toLocal[0, 2] = Dm3 * Dm3;
            toLocal[0, 3] = 2 * Dm1 * Dm2;
            toLocal[0, 4] = 2 * Dm2 * Dm3;
            toLocal[0, 5] = 2 * Dm3 * Dm1;
            toLocal[1, 0] = Dm4 * Dm4;
            toLocal[1, 1] = Dm5 * Dm5;
            toLocal[1, 2] = Dm6 * Dm6;
            toLocal[1, 3] = 2 * Dm4 * Dm5;
            toLocal[1, 4] = 2 * Dm5 * Dm6;
            toLocal[1, 5] = 2 * Dm6 * Dm4;
            toLocal[2, 0] = Dm7 * Dm7;
            toLocal[2, 1] = Dm8 * Dm8;
            toLocal[2, 2] = Dm9 * Dm9;
            toLocal[2, 3] = 2 * Dm7 * Dm8;
            toLocal[2, 4] = 2 * Dm8 * Dm9;
            toLocal[2, 5] = 2 * Dm9 * Dm7;
            // Shear rows multiply cosines of two different global axes, with mixed sums in the
            // local shear columns.
            toLocal[3, 0] = Dm1 * Dm4;
            toLocal[3, 1] = Dm2 * Dm5;
            toLocal[3, 2] = Dm3 * Dm6;
            toLocal[3, 3] = Dm1 * Dm5 + Dm4 * Dm2;
            toLocal[3, 4] = Dm2 * Dm6 + Dm5 * Dm3;
            toLocal[3, 5] = Dm1 * Dm6 + Dm4 * Dm3;
            toLocal[4, 0] = Dm4 * Dm7;
            toLocal[4, 1] = Dm5 * Dm8;
            toLocal[4, 2] = Dm6 * Dm9;
            toLocal[4, 3] = Dm4 * Dm8 + Dm7 * Dm5;
            toLocal[4, 4] = Dm5 * Dm9 + Dm8 * Dm6;
            toLocal[4, 5] = Dm4 * Dm9 + Dm7 * Dm6;
            toLocal[5, 0] = Dm1 * Dm7;
            toLocal[5, 1] = Dm2 * Dm8;
            toLocal[5, 2] = Dm3 * Dm9;
            toLocal[5, 3] = Dm1 * Dm8 + Dm7 * Dm2;
            toLocal[5, 4] = Dm2 * Dm9 + Dm8 * Dm3;
            toLocal[5, 5] = Dm1 * Dm9 + Dm7 * Dm3;
        }

        /// <summary>
        /// For each DOF row, fills how that DOF changes ∂u/∂r (dr), ∂u/∂s (ds) and ∂u/∂t (dt) as
        /// 3-vectors. Translations contribute the shape derivatives. A rotation θ at node j moves
        /// the point by (ss/2)·l_j·θ×n through dt, and by (ss/2)·t·(dh/dr or dh/ds)·θ×n in dr and
        /// ds away from the mid-surface. The rows assume at least 6 DOF per node, with slots 3–5
        /// holding the rotations.
        /// </summary>
        private void ComputeShapeDerivativeMatrices(double[] l, double[] dhdr, double[] dhds, double ss, double[,] T,
            out double[,] dr, out double[,] ds, out double[,] dt, double t)
        {
            dr = new double[TotalDof, 3];
            ds = new double[TotalDof, 3];
            dt = new double[TotalDof, 3];

            for (int j = 0; j < NumberOfNodes; j++)
            {
                int index = j * NumberOfDofPerNode;

                // Translational dofs
                for (int k = 0; k < 3; k++)
                {
                    // Translation k of node j enters only component k, scaled by that node's
                    // derivative; node 1, for example, gives 1 in dr and 0 in ds.
                    dr[index + k, k] = dhdr[j];
                    ds[index + k, k] = dhds[j];
                }

                // Rotational dofs through the thickness
                dt[index + 3, 1] = -ss * T[2, j] * l[j] / 2;
                // Each rotation row is a row of the cross-product matrix: θ = e_x gives e_x×n =
                // (0, −n_z, n_y), scaled by ss·l_j/2.
                dt[index + 3, 2] = ss * T[1, j] * l[j] / 2;
                dt[index + 4, 0] = ss * T[2, j] * l[j] / 2;
                dt[index + 4, 2] = -ss * T[0, j] * l[j] / 2;
                dt[index + 5, 0] = -ss * T[1, j] * l[j] / 2;
                dt[index + 5, 1] = ss * T[0, j] * l[j] / 2;

                // At t = 0, the tying points, these thickness terms would all be zero, so they are
                // skipped.
                if (t != 0)
                {
                    dr[index + 3, 1] = -ss * t * T[2, j] * dhdr[j] / 2;
                    ds[index + 3, 1] = -ss * t * T[2, j] * dhds[j] / 2;
                    dr[index + 3, 2] = ss * t * T[1, j] * dhdr[j] / 2;
                    ds[index + 3, 2] = ss * t * T[1, j] * dhds[j] / 2;
                    dr[index + 4, 0] = ss * t * T[2, j] * dhdr[j] / 2;
                    ds[index + 4, 0] = ss * t * T[2, j] * dhds[j] / 2;
                    dr[index + 4, 2] = -ss * t * T[0, j] * dhdr[j] / 2;
                    ds[index + 4, 2] = -ss * t * T[0, j] * dhds[j] / 2;
                    dr[index + 5, 0] = -ss * t * T[1, j] * dhdr[j] / 2;
                    ds[index + 5, 0] = -ss * t * T[1, j] * dhds[j] / 2;
                    dr[index + 5, 1] = ss * t * T[0, j] * dhdr[j] / 2;
                    ds[index + 5, 1] = ss * t * T[0, j] * dhds[j] / 2;
                }
            }
        }

        /// <summary>
        /// Samples stress at each Gauss point and passes it, with eStressAtGaussPoint and the
        /// temperature flag, to ComputeThermalLoading. It then builds per-node values from that
        /// array and hands them to TotalUpTheStresses with numberOfElementsPerNode.
        /// </summary>
        public override void CalcStress(Point3D[] nodes, int elemIndex, int[] numberOfElementsPerNode, bool temperature)
        {
            // There are at least 4 rows, so the four plane-strain and axisymmetric components fit
            // even when NumberOfStressesPerNode is smaller.
            double[,] eStressAtGaussPoint = new double[System.Math.Max(NumberOfStressesPerNode, 4), NumberOfGaussPoints];
            // indexGP runs from 1 to NumberOfGaussPoints, so the sampling routine receives a
            // 1-based point number.
            for (int indexGP = 1; indexGP <= NumberOfGaussPoints; indexGP++)
            {
                double[] protoStress = ComputeCartesianStressAtSamplingPoint(indexGP, nodes);
                ComputeThermalLoading(indexGP, temperature, eStressAtGaussPoint, protoStress);
            }

            double[,] estress = new double[System.Math.Max(NumberOfStressesPerNode, 4), NumberOfNodes];
            // Plane elements have a single Gauss point, so point 0's constant stress is copied to
            // all three nodes: 3 components for plane stress, and 4 for plane strain and
            // axisymmetric. Any other element type leaves estress at zero.
            if (NumberOfStressesPerNode != 6)
            {
                switch (Material.ElementType)
                {
                    case elementType.PlaneStress:
                        for (int i = 0; i < 3; i++)
                        {
                            estress[i, 0] += eStressAtGaussPoint[i, 0];
                            estress[i, 1] += eStressAtGaussPoint[i, 0];
                            estress[i, 2] += eStressAtGaussPoint[i, 0];
                        }
                        break;
                    case elementType.PlaneStrain:
                    case elementType.Axisymmetric:
                        for (int i = 0; i < 4; i++)
                        {
                            estress[i, 0] += eStressAtGaussPoint[i, 0];
                            estress[i, 1] += eStressAtGaussPoint[i, 0];
                            estress[i, 2] += eStressAtGaussPoint[i, 0];
                        }
                        break;
                }
            }
            else
            {
                // Shell elements give every node the average over all Gauss points (14 values,
                // each divided by 14), so all three nodes get the same values.
                for (int col = 0; col < NumberOfStressesPerNode; col++)
                    for (int row = 0; row < NumberOfGaussPoints; row++)
                    {
                        estress[col, 0] += eStressAtGaussPoint[col, row] / NumberOfGaussPoints;
                        estress[col, 1] += eStressAtGaussPoint[col, row] / NumberOfGaussPoints;
                        estress[col, 2] += eStressAtGaussPoint[col, row] / NumberOfGaussPoints;
                    }
            }

            TotalUpTheStresses(estress, numberOfElementsPerNode, nodes);
        }

        /// <summary>
        /// Builds the thermal load vector tLoad, and for shells the stress array strin, from the
        /// nodal temperatures. Both arrays are reallocated on each call, so they hold only this
        /// call's result.
        /// </summary>
        public override void CalcTemp(int elemIndex, Point3D[] nodes)
        {
            int k;
            double[] eTemp;

            double thickness = 1;
            if (Material.ElementType == elementType.PlaneStress)
                thickness = Material.ElementThickness;

            eTemp = new double[NumberOfNodes];
            for (k = 0; k < NumberOfNodes; k++)
            {
                // Every node is cast to Node to read Temperature, and this happens before the
                // shell check.
                eTemp[k] = ((Node)nodes[Connection[k]]).Temperature;
            }

            tLoad = new double[TotalDof];
            // strin has at least 4 columns, the same minimum as the stress arrays in CalcStress.
            strin = new double[NumberOfGaussPoints, System.Math.Max(NumberOfStressesPerNode, 4)];

            // Integration of bending matrix
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                // The shell branch returns before the plane integration, so ComputeTemp is not
                // called for shells.
                ComputeThermalLoadBeam(elemIndex, nodes, thickness, eTemp);
                return;
            }

            double[,] NodCoo, NodCoo2;
            double E;
            double[,] UV_for_out;

            int NumberOfVertices;

            // Gauss points coordinates 
            double[] r, w;
            GaussQuadrature(out r, out w);

            double[] L = new double[NumberOfNodes];
            NodCoo = new double[NumberOfNodes, NumberOfDimensions];
            NodCoo2 = new double[NumberOfGaussPoints, NumberOfDimensions];
            // One sampling point, the centroid, as in CalcStiffness and CalcMass.
            NumberOfVertices = 1;

            ComputeNodalCoordinatesAndDerivativesMatrices_Tria3(0.333333333333333, 0.333333333333333, 0.333333333333333, L, NodCoo);
            UV_for_out = new double[NumberOfNodes, NumberOfDimensions];

            // Jacob2 fills NodCoo2, which is then passed on to ComputeTemp, so the two calls must
            // stay in this order.
            Jacob2(NumberOfVertices, elemIndex, nodes, L, NodCoo, out E, NodCoo2, UV_for_out);

            double coef = E * 0.5;

            // Temperature Integration
            ComputeTemp(nodes, L, UV_for_out, coef, eTemp, NumberOfVertices, NodCoo2);
        }
        /// <summary>
        /// At each Gauss point this interpolates the temperature from the nodes and turns it into
        /// an in-plane free strain −H·α in slots 11 and 22. D converts that strain to stress, the
        /// stress is stored in global components in strin, and Bᵀσ·detJ·W is subtracted from tLoad.
        /// Here t holds the nodal temperatures, not a thickness coordinate.
        /// </summary>
        private void ComputeThermalLoadBeam(int elemIndex, devDept.Geometry.Point3D[] nodes, double thickness, double[] t)
        {
            int i, j;

            double[] v1 = nodes[Connection[0]].ToArray();
            double[] v2 = nodes[Connection[1]].ToArray();
            double[] v3 = nodes[Connection[2]].ToArray();

            double[,] Te = Matrix.CreateMatrixFromVectors(new double[][] { v1, v2, v3 });

            Vector3D normal = Vector3D.Cross(new Vector3D(nodes[Connection[0]], nodes[Connection[1]]), new Vector3D(nodes[Connection[0]], nodes[Connection[2]]));
            normal.Normalize();

            double[,] T = Matrix.CreateMatrixFromVectors(new double[][] { normal.ToArray(), normal.ToArray(), normal.ToArray() });

            double[,] D = new double[6, 6];
            D[0, 0] = Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[0, 1] = Material.Poisson * Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[1, 0] = Material.Poisson * Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[1, 1] = Material.Young / (1.0 - Material.Poisson * Material.Poisson);
            D[3, 3] = Material.Young / (2.0 + 2.0 * Material.Poisson);
            D[4, 4] = 5F * Material.Young / (12.0 + 12.0 * Material.Poisson); // 5/6 = 5F/6F
            D[5, 5] = 5F * Material.Young / (12.0 + 12.0 * Material.Poisson);

            double[][] results1, results2;
            ComputeTransformationUniform(thickness, Te, T, out results1, out results2);

            Point4D[] GPCOO = {
            new Point4D(0.1012865073235, 0.1012865073235, -0.5773502691896, 0.0629695902724),
            new Point4D(0.7974269853531, 0.1012865073235, -0.5773502691896, 0.0629695902724),
            new Point4D(0.1012865073235, 0.7974269853531, -0.5773502691896, 0.0629695902724),
            new Point4D(0.4701420641051, 0.0597158717898, -0.5773502691896, 0.0661970763943),
            new Point4D(0.4701420641051, 0.4701420641051, -0.5773502691896, 0.0661970763943),
            new Point4D(0.0597158717898, 0.4701420641051, -0.5773502691896, 0.0661970763943),
            new Point4D(0.3333333333333, 0.3333333333333, -0.5773502691896, 0.1125),
            new Point4D(0.1012865073235, 0.1012865073235, 0.5773502691896, 0.0629695902724),
            new Point4D(0.7974269853531, 0.1012865073235, 0.5773502691896, 0.0629695902724),
            new Point4D(0.1012865073235, 0.7974269853531, 0.5773502691896, 0.0629695902724),
            new Point4D(0.4701420641051, 0.0597158717898, 0.5773502691896, 0.0661970763943),
            new Point4D(0.4701420641051, 0.4701420641051, 0.5773502691896, 0.0661970763943),
            new Point4D(0.0597158717898, 0.4701420641051, 0.5773502691896, 0.0661970763943),
            new Point4D(0.3333333333333, 0.3333333333333, 0.5773502691896, 0.1125)
            };

            for (int ii = 0; ii < NumberOfGaussPoints; ii++)
            {

                double r = GPCOO[ii].X;
                double s = GPCOO[ii].Y;

                double[] l = { 1 - r - s, r, s };

                double H = 0;
                // H = Σ t_j·l_j; with nodal temperatures 10, 20 and 30, the centroid row (l = 1/3
                // each) gives H = 20.
                for (j = 0; j < NumberOfNodes; j++)
                    H = H + t[j] * l[j];

                double[] alpha = new double[6];
                // Only the two in-plane normal slots get free strain: with α = 1.2e-5 and H = 20
                // both are −2.4e-4, and the other four stay 0.
                alpha[0] = -H * Material.CoeffOfThermalExp;
                alpha[1] = -H * Material.CoeffOfThermalExp;

                double[] stress = new double[NumberOfStressesPerNode];

                // With D's layout this gives σ11 = σ22 = −E·α·H/(1−ν), and every other component
                // is 0.
                for (i = 0; i < NumberOfStressesPerNode; i++)
                    for (j = 0; j < NumberOfStressesPerNode; j++)
                        stress[i] += D[i, j] * alpha[j];

                // B and detJ come from the same routine as the stiffness, with results1 and
                // results2 computed once before the loop.
                B = ComputeBendingDirectionalDerivativeMatrix(thickness, Te, T, results1, results2, GPCOO[ii], elemIndex, out double detJ, out double[,] ManMultTrans);
                double[] StressAnal = new double[NumberOfStressesPerNode];
                // Rotates the local stress to global components before storing it in row ii of
                // strin.
                for (int ii2 = 0; ii2 < NumberOfStressesPerNode; ii2++)
                    for (int j2 = 0; j2 < NumberOfStressesPerNode; j2++)
                        StressAnal[ii2] += ManMultTrans[ii2, j2] * stress[j2];

                for (j = 0; j < NumberOfStressesPerNode; j++)
                    strin[ii, j] = StressAnal[j];

                // Since σ already holds D times −α·H, subtracting Bᵀσ·detJ·W adds Bᵀ·D·α·H to
                // tLoad.
                for (i = 0; i < NumberOfStressesPerNode; i++)
                    for (j = 0; j < TotalDof; j++)
                        tLoad[j] -= B[i, j] * stress[i] * detJ * GPCOO[ii].W;
            }
        }


        /// <summary>
        /// Draws mesh elements (only TRIA3 visualization provided in this overload).
        /// </summary>
        /// <param name="context"></param>
        /// <param name="singleNormal">Applicable on low order elements.</param>
        /// <param name="singleColor">Element color.</param>
        /// <param name="vertices"></param>
        /// <param name="ampFactor"></param>
        /// <param name="mode">0=original, 1=deformed, 2=averaged, 3=elemental</param>
        public override void Draw(RenderContextBase context, Vector3D singleNormal, Color singleColor, Point3D[] vertices, double ampFactor, int mode)
        {
            // Only the first vertex's type picks the overload: a NodeBeam uses the overload that
            // takes an integer 0 in place of singleNormal.
            if (vertices[0] is NodeBeam)
                DrawFace3(context, singleColor, 0, vertices, ampFactor, mode);
            else
                DrawFace3(context, singleNormal, singleColor, vertices, ampFactor, mode);
        }

        /// <summary>
        /// Draws mesh elements (only TRIA3 visualization provided in this overload).
        /// </summary>
        /// <param name="context"></param>
        /// <param name="singleNormal">Applicable on low order elements.</param>
        /// <param name="vertices"></param>
        /// <param name="ampFactor"></param>
        /// <param name="mode">0=original, 1=deformed, 2=averaged, 3=elemental</param>
        public override void Draw(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double ampFactor, int mode)
        {
            // Ignores singleNormal and always uses the integer-0 overload, whatever the node type.
            DrawFace3(context, 0, vertices, ampFactor, mode);
        }

        /// <summary>
        /// Draws mesh element with color based on value interpolated at nodes.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="singleNormal">Applicable on low order elements.</param>
        /// <param name="vertices"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="ampFactor"></param>
        /// <param name="mode">0=original, 1=deformed, 2=averaged, 3=elemental</param>
        public override void DrawWithSharpColor(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double min, double max, double ampFactor, int mode)
        {
            // Uses the same first-vertex test as Draw: shell triangles go to the integer-0
            // overload for nodally interpolated colours.
            if (vertices[0] is NodeBeam)
                DrawFace3(context, 0, vertices, min, max, ampFactor, mode);
            else
                DrawFace3(context, singleNormal, vertices, min, max, ampFactor, mode);
        }

        /// <summary>
        /// Draws mesh element with color based on value at element.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="singleNormal">Applicable on low order elements.</param>
        /// <param name="vertices"></param>
        /// <param name="min"></param>
        /// <param name="max"></param>
        /// <param name="ampFactor"></param>
        /// <param name="mode">0=original, 1=deformed, 2=averaged, 3=elemental</param>
        public override void DrawWithSharpColorElement(RenderContextBase context, Vector3D singleNormal, Point3D[] vertices, double min, double max, double ampFactor, int mode)
        {
            // Per-element colouring, dispatched on the first vertex like the other draw methods.
            if (vertices[0] is NodeBeam)
                DrawFaceElement3(context, 0, vertices, min, max, ampFactor, mode);
            else
                DrawFaceElement3(context, singleNormal, vertices, min, max, ampFactor, mode);
        }

        /// <summary>
        /// Provides list of triangles used for rendering.
        /// </summary>
        /// <param name="elIndex">Index of element being processed.</param>
        /// <param name="vertices"></param>
        /// <param name="ampFactor"></param>
        /// <param name="centroids"></param>
        /// <returns>Triangles used for rendering.</returns>
        public override IndexTriangle[] GetTriangles(int elIndex, Point3D[] vertices, double ampFactor, List<Point3D> centroids)
        {
            // Always uses the integer-0 GetFace3 overload, for plane and shell triangles alike.
            return GetFace3(elIndex, 0, vertices, ampFactor, centroids);
        }

        /// <summary>
        /// Applies a distributed pressure to the element.
        /// </summary>
        /// <param name="globalPressure">Uniform pressure with force per unit of area dimensions. The vector is expressed in global coordinates.</param>
        /// <param name="nodes"></param>
        public void SetPressure(Vector3D globalPressure, Point3D[] nodes)
        {
            // Surface pressure is accepted only when all three nodes are NodeBeam; any other mix
            // throws.
            if (!(nodes[Connection[0]] is NodeBeam) || !(nodes[Connection[1]] is NodeBeam) || !(nodes[Connection[2]] is NodeBeam))
            {
                throw new EyeshotException(StringTable.GetString(-1373257356));
            }

            // Switches to the shell layout before distLoad is allocated, so the allocation and the
            // DOF offsets below use the shell sizes.
            SetBeamDimensions(nodes);

            // distLoad is created once and then added to, so repeated calls accumulate their
            // loads.
            if (distLoad == null)
                distLoad = new double[TotalDof];

            int i;
            double area;
            Vector3D resForce;
            int tmp;
            // p1 to p3 take the face nodes in reverse order. Only the length of their cross
            // product is used here, and that length does not depend on the order.
            int p3 = Connection[elFaces[0].Indices[0]];
            int p2 = Connection[elFaces[0].Indices[1]];
            int p1 = Connection[elFaces[0].Indices[2]];
            Vector3D v2;
            Vector3D v1;
            Vector3D normal;
            v2 = new Vector3D(nodes[p1], nodes[p3]);
            v1 = new Vector3D(nodes[p1], nodes[p2]);
            normal = Vector3D.Cross(v2, v1);
            area = 0.5 * normal.Length;
            // Each node receives a third of the total force: area 0.5 with pressure (0, 0, −6)
            // gives (0, 0, −1) on each node's translational slots, and the rotational slots are
            // untouched.
            resForce = new Vector3D(globalPressure.X * (area / 3), globalPressure.Y * (area / 3), globalPressure.Z * (area / 3));
            for (i = 0; i < 3; i++)
            {
                tmp = elFaces[0].Indices[i] * NumberOfDofPerNode;
                distLoad[tmp] += resForce.X;
                distLoad[tmp + 1] += resForce.Y;
                distLoad[tmp + 2] += resForce.Z;
            }

            // A base call is non-virtual, so it bypasses this class's edge override, which throws
            // for all-NodeBeam elements; 0 goes into that signature's edge-index argument.
            base.SetPressure(0, globalPressure, nodes);
        }

        /// <summary>
        /// Applies a pressure normal to the element, absolute value.
        /// </summary>
        /// <param name="pressureMag">Pretty much dimensions of surface pressure. If positive the pressure is compressive, if negative the pull on the surface is tensile.</param>
        /// <param name="nodes"></param>
        public void SetPressure(double pressureMag, Point3D[] nodes)
        {
            // Checks the same NodeBeam requirement as the vector overload, so the exception comes
            // before any work.
            if (!(nodes[Connection[0]] is NodeBeam) || !(nodes[Connection[1]] is NodeBeam) || !(nodes[Connection[2]] is NodeBeam))
            {
                throw new EyeshotException(StringTable.GetString(-1373257356));
            }

            SetBeamDimensions(nodes);

            Vector3D normal;
            int p3 = Connection[elFaces[0].Indices[0]];
            int p2 = Connection[elFaces[0].Indices[1]];
            int p1 = Connection[elFaces[0].Indices[2]];
            Vector3D v2;
            Vector3D v1;

            v2 = new Vector3D(nodes[p1], nodes[p3]);
            v1 = new Vector3D(nodes[p1], nodes[p2]);
            // The unit normal is scaled by −pressureMag, so a positive magnitude pushes against
            // the normal and a negative one pulls along it.
            normal = Vector3D.Cross(v2, v1);
            normal.Normalize();
            Vector3D globalLoad = new Vector3D(-pressureMag * normal.X, -pressureMag * normal.Y, -pressureMag * normal.Z);
            // Delegates to the vector overload, which checks the nodes again and adds into
            // distLoad.
            SetPressure(globalLoad, nodes);
        }

        /// <summary>
        /// Applies a distributed line pressure to an edge of the element.
        /// </summary>
        /// <param name="edgeIndex">Index of the edge on which to apply the force.</param>
        /// <param name="pressure">The line pressure to apply. The vector is expressed in global coordinates and must lie in the global XY plane (i.e. have zero Z component).</param>
        /// <param name="nodes">Nodes of the mesh.</param>
        public override void SetPressure(int edgeIndex, Vector3D pressure, Point3D[] nodes)
        {
            // Edge pressure is for plane triangles: it throws when all three nodes are NodeBeam,
            // the reverse of the surface overloads.
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                throw new EyeshotException(StringTable.GetString(-1373257406));
            }

            // edgeIndex selects one of the three elEdges (0: nodes 0→1, 1: 1→2, 2: 2→0); any other
            // value fails on the array access.
            Node pt1 = (Node)nodes[Connection[elEdges[edgeIndex].Indices[0]]];
            Node pt2 = (Node)nodes[Connection[elEdges[edgeIndex].Indices[1]]];
            Vector2D edgeVect = new Vector2D(pt1, pt2);
            // Only the X and Y of pressure are used. They are converted to the edge's surface
            // coordinates using the edge direction from pt1 to pt2.
            Vector2D normalSurfEdgPress = Element2D.TransformToSurfaceCoordSys(new Vector2D(pressure.X, pressure.Y), edgeVect);
            SetEdgePressureGlobalLoad(nodes, normalSurfEdgPress, edgeIndex);

            // Calls the base class to store line preassure on the element.
            base.SetPressure(edgeIndex, pressure, nodes);
        }

        /// <summary>
        /// Applies a line pressure, normal to an edge of an element.
        /// </summary>
        /// <param name="edgeIndex">Index of the edge on which to apply the force.</param>
        /// <param name="pressure">Half of except dimensions of surface pressure (“line pressure”).</param>
        /// <param name="nodes">Nodes of the mesh.</param>
        /// <remarks>If the pressure value is positive, the pressure is compressive.
        /// If negative, the pressure pulls on the surface (tensile effect)</remarks>
        public override void SetPressure(int edgeIndex, double pressure, Point3D[] nodes)
        {
            if (nodes[Connection[0]] is NodeBeam && nodes[Connection[1]] is NodeBeam && nodes[Connection[2]] is NodeBeam)
            {
                throw new EyeshotException(StringTable.GetString(-1373257406));
            }

            // The magnitude goes in as (0, pressure) in edge surface coordinates, with no
            // transform, and then reaches the same SetEdgePressureGlobalLoad as the vector
            // overload.
            Vector2D normalSurfEdgPress = new Vector2D(0, pressure);
            SetEdgePressureGlobalLoad(nodes, normalSurfEdgPress, edgeIndex);

            // Calls the base class to store line preassure on the element.
            base.SetPressure(edgeIndex, pressure, nodes);
        }

        /// <summary>
        /// Revolves an element around an axis.
        /// </summary>
        /// <param name="angle">Revolution angle (in degrees).</param>
        /// <param name="axis">Revolution axis.</param>
        /// <param name="center">Revolution axis center.</param>
        /// <param name="slices">Number of slices for the revolution.</param>
        /// <param name="fm">FemMesh entity being updated.</param>
        public override void Revolve(double angle, Vector3D axis, Point3D center, int slices, Entities.FemMesh fm)
        {
            // A new Penta6 element will be created in place of the current one
            // connecting nodes of both the current Tria3 face and the rotated one with the same vertex ordering.
            // The current Tria3 will be replaced by a Tria3 face of the Penta6 face.

            List<Element> elementList = new List<Element>();
            // The list starts with every current element, so the new Penta6 elements are appended
            // after them.
            elementList.AddRange(fm.Elements);

            List<Point3D> nodeList = new List<Point3D>();
            nodeList.AddRange(fm.Vertices);
            int elementNum = nodeList.Count();

            // Each step rotates by angle/slices, so the last layer ends at the full angle; slices
            // must be at least 1 for any layer to be made.
            Rotation rot = new Rotation(angle / slices, axis, center);

            // For each step generate a pair of new nodes starting from current ones of the Tria3 face
            // and add a Penta6 element connecting to them.
            for (int step = 1; step <= slices; step++)
            {
                // This is the index of the first node the step appends: the vertex count before
                // the step.
                elementNum = nodeList.Count();

                nodeList = new List<Point3D>();
                nodeList.AddRange(fm.Vertices);

                // Clones come from the nodes Connection points to now, so each step builds on the
                // previous step's layer.
                foreach (int ind in Connection)
                {
                    Node n = (Node)fm.Vertices[ind].Clone();
                    n.TransformBy(rot);
                    nodeList.Add(n);
                }

                // fm.Vertices is replaced on each step so that the next step's clones and counts
                // see the new nodes.
                fm.Vertices = nodeList.ToArray();

                List<int> eIndices = new List<int>();
                eIndices.AddRange(Connection);

                // Connection moves to the new layer. With 10 vertices and Connection {0,1,2}, step
                // 1 makes Penta6 {0,1,2,10,11,12} and leaves Connection at {10,11,12}; step 2
                // makes {10,11,12,13,14,15}. After the loop this triangle sits on the last layer.
                Connection = new int[] { elementNum, elementNum + 1, elementNum + 2 };
                eIndices.AddRange(Connection);

                // The Penta6 gets the three old indices followed by the three new ones, in the
                // same vertex order.
                Penta6 e = new Penta6(eIndices, Material);
                elementList.Add(e);
            }

            // fm.Elements receives all the original elements plus one Penta6 per step.
            fm.Elements = elementList.ToArray();
        }

        /// <summary>
        /// Extrudes element by the specified amount.
        /// </summary>
        /// <param name="amount">Extrusion amount.</param>
        /// <param name="slices">Number of slices.</param>
        /// <param name="fm">FemMesh entity being updated.</param>
        public override void Extrude(Vector3D amount, int slices, Entities.FemMesh fm)
        {
            // A new Penta6 element will be created in place of the current one
            // connecting nodes of both the current Tria3 face and the extruded one with the same vertex ordering.
            // The current Tria3 will be replaced by a Tria3 face of the Penta6 face.

            List<Element> elementList = new List<Element>();
            elementList.AddRange(fm.Elements);

            List<Point3D> nodeList = new List<Point3D>();
            nodeList.AddRange(fm.Vertices);
            int elementNum = nodeList.Count();

            // Each step translates by amount/slices, so the layers are evenly spaced and the last
            // one lies at the full amount.
            Translation t = new Translation(amount / slices);

            // For each step generate a pair of new nodes starting from current ones of the Tria3 face
            // and add a Penta6 element connecting to them.
            for (int step = 1; step <= slices; step++)
            {
                elementNum = nodeList.Count();

                nodeList = new List<Point3D>();
                nodeList.AddRange(fm.Vertices);

                // Follows the same per-step pattern as Revolve: clone the current nodes, move
                // them, append them, and link the old and new layers with a Penta6.
                foreach (int ind in Connection)
                {
                    Node n = (Node)fm.Vertices[ind].Clone();
                    n.TransformBy(t);
                    nodeList.Add(n);
                }

                fm.Vertices = nodeList.ToArray();

                List<int> eIndices = new List<int>();
                eIndices.AddRange(Connection);

                // Connection advances to the nodes just added, so after the loop the triangle sits
                // at the extruded end.
                Connection = new int[] { elementNum, elementNum + 1, elementNum + 2 };
                eIndices.AddRange(Connection);

                Penta6 e = new Penta6(eIndices, Material);
                elementList.Add(e);
            }

            fm.Elements = elementList.ToArray();
        }

        /// <summary>
        /// Refines the mesh by substituting every face with a specified number of nodes with multiple smaller faces with an equal number of nodes (const).
        /// </summary>
        /// <param name="r">r parameter.</param>
        /// <param name="s">s parameter.</param>
        /// <param name="t">t parameter.</param>
        /// <param name="fm">FemMesh entity being updated.</param>
        public override void Refine(int r, int s, int t, Entities.FemMesh fm)
        {
            // The new midpoints are NodeBeam only when all three corners are; otherwise they are
            // plain Node.
            bool doBeam = fm.Vertices[Connection[0]] is NodeBeam && fm.Vertices[Connection[1]] is NodeBeam && fm.Vertices[Connection[2]] is NodeBeam;

            int n1p = Connection[0];
            int n2p = Connection[1];
            int n3p = Connection[2];

            List<Point3D> pointsList = new List<Point3D>();
            pointsList.AddRange(fm.Vertices);

            Point3D p_;
            Point3D q_;
            Point3D r_;

            List<Element> elementsList = new List<Element>();
            elementsList.AddRange(fm.elements);

            Segment3D s1 = new Segment3D(fm.Vertices[n1p], fm.Vertices[n2p]);
            Segment3D s2 = new Segment3D(fm.Vertices[n2p], fm.Vertices[n3p]);
            Segment3D s3 = new Segment3D(fm.Vertices[n3p], fm.Vertices[n1p]);

            // c is the index the first midpoint will receive, because the midpoints are appended
            // right after the existing vertices.
            int c = fm.Vertices.Length;

            // Add the edge midpoints in this order because the new elements refer to them by their position in the list.
            p_ = s1.MidPoint;
            if (doBeam)
                pointsList.Add(new NodeBeam(p_.X, p_.Y, p_.Z));
            else
                pointsList.Add(new Node(p_.X, p_.Y, p_.Z));

            q_ = s2.MidPoint;
            if (doBeam)
                pointsList.Add(new NodeBeam(q_.X, q_.Y, q_.Z));
            else
                pointsList.Add(new Node(q_.X, q_.Y, q_.Z));

            r_ = s3.MidPoint;
            if (doBeam)
                pointsList.Add(new NodeBeam(r_.X, r_.Y, r_.Z));
            else
                pointsList.Add(new Node(r_.X, r_.Y, r_.Z));

            // Four children are made: three corner triangles and the middle one, where c is the
            // midpoint of 0–1, c+1 of 1–2 and c+2 of 2–0. Each child keeps the parent's vertex
            // order, so shell normals point the same way.
            Tria3 e1 = new Tria3(Connection[0], c, c + 2, Material);
            Tria3 e2 = new Tria3(c, c + 1, c + 2, Material);
            Tria3 e3 = new Tria3(c, Connection[1], c + 1, Material);
            Tria3 e4 = new Tria3(c + 2, c + 1, Connection[2], Material);

            // The children are appended to a list that already holds the existing elements, and
            // nothing is removed from it here.
            elementsList.AddRange(new System.Collections.Generic.List<Tria3>() { e1, e2, e3, e4 });

            // Vertices are replaced before Elements, each with a new array.
            fm.Vertices = pointsList.ToArray();
            fm.Elements = elementsList.ToArray();
        }

        /// <summary>
        /// Converts this Tria3 to a Tria6 and adds new nodes to the node list.
        /// </summary>
        internal Tria6 CreateTria6(int[] Connection, List<devDept.Geometry.Point3D> nodeList)
        {
            // Uses this element's material; the corners come from the Connection parameter, not
            // from the field of the same name.
            return CreateTria6(Connection, nodeList, this.Material);
        }

        /// <summary>
        /// Converts an array of node indices to a Tria6 with automatically added new midside nodes.
        /// </summary>
        internal static Tria6 CreateTria6(int[] Connection, List<devDept.Geometry.Point3D> nodeList, Material material)
        {
            // For each corner i this appends the midpoint of edge i→i+1 as a new Node, with the
            // last edge wrapping to corner 0, and writes the corner and then the midpoint.
            // Example: Connection {4, 7, 9} with 20 nodes in nodeList gives {4, 20, 7, 21, 9, 22}.
            // The midpoints are always plain Node, and nodeList grows by one per corner.
            List<int> connections = new List<int>(6);

            for (int i = 0; i < Connection.Length; i++)
            {
                Entities.Line line = null;

                if (i == Connection.Length - 1)
                    line = new Entities.Line(nodeList[Connection[i]], nodeList[Connection[0]]);
                else
                    line = new Entities.Line(nodeList[Connection[i]], nodeList[Connection[i + 1]]);

                // The count is read before Add, so it equals the index the midpoint receives.
                int nodeCounter = nodeList.Count;
                nodeList.Add(new Node(line.MidPoint.X, line.MidPoint.Y, line.MidPoint.Z));

                connections.Add(Connection[i]);
                connections.Add(nodeCounter);
            }

            return new Tria6(connections, material);
        }
    }
} //End of namespace
