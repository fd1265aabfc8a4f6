using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Serialization;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// What the plane elements share for their solver: the stiffness, mass and strain matrices,
    /// the Gauss quadrature and the Jacobian, the plane constitutive law (plane stress, plane
    /// strain, axisymmetric), the stress and thermal recovery and the drawing of a face.
    /// </summary>
    public abstract partial class Element2D
    {
        /// <summary>The element's stiffness matrix, <see cref="Element.TotalDof"/> square.</summary>
        protected internal double[,] K;

        /// <summary>The element's mass matrix, <see cref="Element.TotalDof"/> square.</summary>
        protected internal double[,] M;

        /// <summary>The strain-displacement matrix of the last sampling point.</summary>
        protected double[,] B;

        /// <summary>The stress at each sampling point per unit of each degree of freedom: [point, dof, stress].</summary>
        protected internal double[,,] StressMatrix;

        /// <summary>The thermal stress at each sampling point: [point, stress].</summary>
        protected internal double[,] strin;

        /// <summary>The stress across the plane (plane strain, or the hoop stress of an axisymmetric element) per unit of each degree of freedom: [point, dof].</summary>
        private double[,] outOfPlaneStress;

        protected Material mat => Material;

        public virtual FemElementSurrogate ConvertToSurrogate() => throw NoSolver("saved form");

        /// <summary>The two-point Gauss rule on [-1, 1].</summary>
        protected void GaussQuadrature(out double[] points, out double[] weights)
        {
            double a = 1 / Math.Sqrt(3);
            points = new[] { -a, a };
            weights = new[] { 1.0, 1.0 };
        }

        /// <summary>
        /// The Jacobian of the map from the natural coordinates at a sampling point (1-based
        /// <paramref name="cont"/>): its determinant, the point's coordinates (row cont - 1 of
        /// <paramref name="localCoord"/>) and the shape functions' Cartesian derivatives.
        /// </summary>
        protected void Jacob2(int cont, int elemIndex, Point3D[] nodes, double[] shapeFun, double[,] dNds, out double jacDet, double[,] localCoord, double[,] dNdcart)
        {
            double j00 = 0, j01 = 0, j10 = 0, j11 = 0, x = 0, y = 0;
            for (int i = 0; i < NumberOfNodes; i++)
            {
                Point3D p = nodes[Connection[i]];
                j00 += dNds[i, 0] * p.X;
                j01 += dNds[i, 0] * p.Y;
                j10 += dNds[i, 1] * p.X;
                j11 += dNds[i, 1] * p.Y;
                x += shapeFun[i] * p.X;
                y += shapeFun[i] * p.Y;
            }

            localCoord[cont - 1, 0] = x;
            localCoord[cont - 1, 1] = y;
            jacDet = j00 * j11 - j01 * j10;
            if (jacDet <= 0)
                throw new EyeshotException(StringTable.GetString(-1373258395) + elemIndex.ToString());

            for (int i = 0; i < NumberOfNodes; i++)
            {
                dNdcart[i, 0] = (j11 * dNds[i, 0] - j01 * dNds[i, 1]) / jacDet;
                dNdcart[i, 1] = (-j10 * dNds[i, 0] + j00 * dNds[i, 1]) / jacDet;
            }
        }

        /// <summary>
        /// The constitutive matrix for the strains (x, y, xy, across the plane): plane stress has
        /// no stiffness across; plane strain and axisymmetric have the full isotropic law.
        /// </summary>
        private double[,] PlaneElasticity()
        {
            double e = Material.Young, nu = Material.Poisson;
            var d = new double[4, 4];
            if (Material.ElementType == elementType.PlaneStress)
            {
                double c = e / (1 - nu * nu);
                d[0, 0] = d[1, 1] = c;
                d[0, 1] = d[1, 0] = c * nu;
                d[2, 2] = c * (1 - nu) / 2;
            }
            else
            {
                double c = e / ((1 + nu) * (1 - 2 * nu));
                d[0, 0] = d[1, 1] = d[3, 3] = c * (1 - nu);
                d[0, 1] = d[1, 0] = d[0, 3] = d[3, 0] = d[1, 3] = d[3, 1] = c * nu;
                d[2, 2] = c * (1 - 2 * nu) / 2;
            }
            return d;
        }

        /// <summary>The strains (x, y, xy, across the plane) per degree of freedom at a sampling point of radius <paramref name="r"/>.</summary>
        private double[,] PlaneStrains(double[] shapeFun, double[,] dNdcart, double r)
        {
            var b = new double[4, TotalDof];
            for (int i = 0; i < NumberOfNodes; i++)
            {
                b[0, 2 * i] = dNdcart[i, 0];
                b[1, 2 * i + 1] = dNdcart[i, 1];
                b[2, 2 * i] = dNdcart[i, 1];
                b[2, 2 * i + 1] = dNdcart[i, 0];
                if (Material.ElementType == elementType.Axisymmetric)
                    b[3, 2 * i] = shapeFun[i] / r;
            }
            return b;
        }

        /// <summary>What the integrand is multiplied by besides the Jacobian: the thickness, or the circumference for an axisymmetric element.</summary>
        private double PlaneFactor(double thickness, double r) => Material.ElementType == elementType.Axisymmetric ? 2 * Math.PI * r : thickness;

        /// <summary>Adds a sampling point's share to the stiffness and keeps its stress operator.</summary>
        protected void StiffnessComputation(int cont, double[] shapeFun, double[,] dNdcart, double[,] localCoord, double detJac, double thickness)
        {
            double r = localCoord[cont - 1, 0];
            B = PlaneStrains(shapeFun, dNdcart, r);
            double[,] db = Matrix.Multiply(PlaneElasticity(), B);
            double factor = detJac * PlaneFactor(thickness, r);

            for (int i = 0; i < TotalDof; i++)
                for (int j = 0; j < TotalDof; j++)
                {
                    double sum = 0;
                    for (int s = 0; s < 4; s++)
                        sum += B[s, i] * db[s, j];
                    K[i, j] += sum * factor;
                }

            if (outOfPlaneStress == null || outOfPlaneStress.GetLength(0) != NumberOfGaussPoints || outOfPlaneStress.GetLength(1) != TotalDof)
                outOfPlaneStress = new double[NumberOfGaussPoints, TotalDof];
            for (int j = 0; j < TotalDof; j++)
            {
                for (int s = 0; s < NumberOfStressesPerNode; s++)
                    StressMatrix[cont - 1, j, s] = db[s, j];
                outOfPlaneStress[cont - 1, j] = db[3, j];
            }
        }

        /// <summary>Ends the stiffness: the matrix made exactly symmetric, as the symmetric solvers read one half of it.</summary>
        protected void StiffnessComputation(Point3D[] nodes)
        {
            for (int i = 0; i < TotalDof; i++)
                for (int j = i + 1; j < TotalDof; j++)
                    K[i, j] = K[j, i] = (K[i, j] + K[j, i]) / 2;
        }

        /// <summary>Adds a sampling point's share to the consistent mass.</summary>
        protected void AssembleMassMatrix(double[] shapeFun, double detJac)
        {
            double factor = Material.SolverDensity * detJac * (Material.ElementType == elementType.PlaneStress ? Material.ElementThickness : 1);
            for (int i = 0; i < NumberOfNodes; i++)
                for (int j = 0; j < NumberOfNodes; j++)
                    for (int k = 0; k < NumberOfDofPerNode; k++)
                        M[i * NumberOfDofPerNode + k, j * NumberOfDofPerNode + k] += factor * shapeFun[i] * shapeFun[j];
        }

        /// <summary>The solved displacement of the element's degrees of freedom (zero where a node has none).</summary>
        private double[] ElementUnknowns(Point3D[] nodes, int result = 0)
        {
            var u = new double[TotalDof];
            for (int i = 0; i < NumberOfNodes; i++)
            {
                double[][] unknowns = (nodes[Connection[i]] as Node)?.Unknowns;
                if (unknowns == null || unknowns.Length <= result)
                    continue;
                for (int k = 0; k < NumberOfDofPerNode && k < unknowns[result].Length; k++)
                    u[i * NumberOfDofPerNode + k] = unknowns[result][k];
            }
            return u;
        }

        /// <summary>The stresses at a sampling point (1-based) from the solved displacements; a plane element's fourth is the one across its plane.</summary>
        protected double[] ComputeCartesianStressAtSamplingPoint(int cont, Point3D[] nodes)
        {
            double[] u = ElementUnknowns(nodes);
            var stress = new double[Math.Max(NumberOfStressesPerNode, 4)];
            for (int j = 0; j < TotalDof; j++)
            {
                for (int s = 0; s < NumberOfStressesPerNode; s++)
                    stress[s] += StressMatrix[cont - 1, j, s] * u[j];
                if (NumberOfStressesPerNode < 4 && outOfPlaneStress != null)
                    stress[3] += outOfPlaneStress[cont - 1, j] * u[j];
            }
            return stress;
        }

        /// <summary>Stores a sampling point's stresses as column cont - 1 of <paramref name="stre"/>, with the thermal stress added when asked.</summary>
        protected void ComputeThermalLoading(int cont, bool temperature, double[,] stre, double[] cse)
        {
            for (int s = 0; s < cse.Length && s < stre.GetLength(0); s++)
                stre[s, cont - 1] = cse[s] + (temperature && strin != null && s < strin.GetLength(1) ? strin[cont - 1, s] : 0);
        }

        /// <summary>
        /// A sampling point's thermal stress (the free thermal strain held back, kept in
        /// <see cref="strin"/>) and its share of the thermal loads.
        /// </summary>
        protected void ComputeTemp(Point3D[] nodes, double[] shapeFun, double[,] dNdcart, double detJac, double[] elemTemp, int cont, double[,] localCoord)
        {
            double temperature = 0;
            for (int i = 0; i < NumberOfNodes; i++)
                temperature += shapeFun[i] * elemTemp[i];

            double strain = Material.CoeffOfThermalExp * temperature;
            var thermalStrain = new[] { strain, strain, 0, Material.ElementType == elementType.PlaneStress ? 0 : strain };
            double[] stress = Matrix.Multiply(PlaneElasticity(), thermalStrain);
            for (int s = 0; s < 4 && s < strin.GetLength(1); s++)
                strin[cont - 1, s] = -stress[s];

            double r = localCoord[cont - 1, 0];
            B = PlaneStrains(shapeFun, dNdcart, r);
            double factor = detJac * PlaneFactor(Material.ElementType == elementType.PlaneStress ? Material.ElementThickness : 1, r);
            for (int j = 0; j < TotalDof; j++)
                for (int s = 0; s < 4; s++)
                    tLoad[j] += B[s, j] * stress[s] * factor;
        }

        /// <summary>Adds the element's nodal stresses to its nodes, each divided by the number of elements that share the node.</summary>
        protected void TotalUpTheStresses(double[,] nodalStresses, int[] numberOfElementsPerNode, Point3D[] nodes)
        {
            for (int i = 0; i < NumberOfNodes; i++)
            {
                if (!(nodes[Connection[i]] is Node node))
                    continue;
                int rows = nodalStresses.GetLength(0);
                if (node.Stresses == null || node.Stresses.Length < rows)
                    node.Stresses = new double[rows];
                int count = Math.Max(1, numberOfElementsPerNode[Connection[i]]);
                for (int s = 0; s < rows; s++)
                    node.Stresses[s] += nodalStresses[s, i] / count;
            }
        }

        #region Face drawing and triangles
        /// <summary>A node moved by its solved displacement of the given result, times the amplification factor.</summary>
        private Point3D Displaced(Point3D[] vertices, int node, double ampFactor, int mode)
        {
            Point3D p = vertices[Connection[node]];
            double[][] unknowns = (p as Node)?.Unknowns;
            if (unknowns == null || mode < 0 || mode >= unknowns.Length)
                return new Point3D(p.X, p.Y, p.Z);
            double[] u = unknowns[mode];
            return new Point3D(p.X + ampFactor * u[0], p.Y + ampFactor * u[1], p.Z + (u.Length > 2 && NumberOfDofPerNode > 2 ? ampFactor * u[2] : 0));
        }

        /// <summary>Draws the outline of a face of the element, displaced (the renderer of this build draws lines only).</summary>
        private void DrawFace(RenderContextBase context, int faceIndex, Point3D[] vertices, double ampFactor, int mode)
        {
            byte[] indices = elFaces[faceIndex].Indices;
            for (int i = 0; i < indices.Length; i++)
                context.DrawLine(Displaced(vertices, indices[i], ampFactor, mode), Displaced(vertices, indices[(i + 1) % indices.Length], ampFactor, mode));
        }

        /// <summary>The triangles of a face (a fan from its first node, indices into the mesh's nodes); its displaced centroid is added to <paramref name="centroids"/>.</summary>
        private IndexTriangle[] GetFace(int faceIndex, Point3D[] vertices, double ampFactor, List<Point3D> centroids)
        {
            byte[] indices = elFaces[faceIndex].Indices;
            var triangles = new IndexTriangle[indices.Length - 2];
            for (int i = 1; i + 1 < indices.Length; i++)
                triangles[i - 1] = new IndexTriangle(Connection[indices[0]], Connection[indices[i]], Connection[indices[i + 1]]);
            if (centroids != null)
            {
                double x = 0, y = 0, z = 0;
                foreach (byte index in indices)
                {
                    Point3D p = Displaced(vertices, index, ampFactor, 0);
                    x += p.X;
                    y += p.Y;
                    z += p.Z;
                }
                centroids.Add(new Point3D(x / indices.Length, y / indices.Length, z / indices.Length));
            }
            return triangles;
        }

        protected void DrawFace4(RenderContextBase context, Color color, int faceIndex, Point3D[] vertices, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFace4(RenderContextBase context, Vector3D normal, Color color, Point3D[] vertices, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected void DrawFace4(RenderContextBase context, Vector3D normal, Point3D[] vertices, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected void DrawFace4(RenderContextBase context, int faceIndex, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFace4(RenderContextBase context, Vector3D normal, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected void DrawFaceElement4(RenderContextBase context, int faceIndex, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFaceElement4(RenderContextBase context, Vector3D normal, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected IndexTriangle[] GetFace4(int elIndex, int faceIndex, Point3D[] vertices, double ampFactor, List<Point3D> centroids) => GetFace(faceIndex, vertices, ampFactor, centroids);

        protected void DrawFace3(RenderContextBase context, Color color, int faceIndex, Point3D[] vertices, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFace3(RenderContextBase context, Vector3D normal, Color color, Point3D[] vertices, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected void DrawFace3(RenderContextBase context, int faceIndex, Point3D[] vertices, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFace3(RenderContextBase context, int faceIndex, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFace3(RenderContextBase context, Vector3D normal, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected void DrawFaceElement3(RenderContextBase context, int faceIndex, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, faceIndex, vertices, ampFactor, mode);
        protected void DrawFaceElement3(RenderContextBase context, Vector3D normal, Point3D[] vertices, double min, double max, double ampFactor, int mode) => DrawFace(context, 0, vertices, ampFactor, mode);
        protected IndexTriangle[] GetFace3(int elIndex, int faceIndex, Point3D[] vertices, double ampFactor, List<Point3D> centroids) => GetFace(faceIndex, vertices, ampFactor, centroids);
        #endregion
    }
}
