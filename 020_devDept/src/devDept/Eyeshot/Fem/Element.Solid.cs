using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Fem
{
    /// <summary>
    /// What the solid elements share for the solver: the isoparametric map of their natural
    /// coordinates (shape functions and Gauss points given by each type), the Jacobian and the
    /// Cartesian derivatives, the isotropic elastic law, and from them the stiffness, the consistent
    /// mass and the stresses at the nodes. Strains and stresses are ordered x, y, z, xy, yz, xz.
    /// </summary>
    public abstract partial class Element
    {
        /// <summary>The shape functions and their derivatives along the three natural coordinates at a point.</summary>
        protected virtual void SolidShapeFunctions(double[] natural, double[] shapeFun, double[,] dNds) => throw new NotSupportedException(GetType().Name + " has no stiffness in this build.");

        /// <summary>The sampling points of the stiffness (natural coordinates and weights).</summary>
        protected virtual void SolidGaussPoints(out double[][] points, out double[] weights) => throw new NotSupportedException(GetType().Name + " has no stiffness in this build.");

        /// <summary>The sampling points of the mass, which integrates products of shape functions (by default those of the stiffness).</summary>
        protected virtual void SolidMassGaussPoints(out double[][] points, out double[] weights) => SolidGaussPoints(out points, out weights);

        /// <summary>The natural coordinates of the element's nodes.</summary>
        protected virtual double[][] SolidNodeCoordinates => throw new NotSupportedException(GetType().Name + " has no stiffness in this build.");

        /// <summary>
        /// The shape functions at a natural point, their Cartesian derivatives and the Jacobian's
        /// determinant; an element turned inside out (determinant not positive) is an error.
        /// </summary>
        private double SolidJacobian(double[] natural, Point3D[] nodes, int elemIndex, double[] shapeFun, double[,] dNdcart)
        {
            var dNds = new double[NumberOfNodes, 3];
            SolidShapeFunctions(natural, shapeFun, dNds);
            var j = new double[3, 3];
            for (int i = 0; i < NumberOfNodes; i++)
            {
                Point3D p = nodes[Connection[i]];
                for (int r = 0; r < 3; r++)
                {
                    j[r, 0] += dNds[i, r] * p.X;
                    j[r, 1] += dNds[i, r] * p.Y;
                    j[r, 2] += dNds[i, r] * p.Z;
                }
            }

            double det = j[0, 0] * (j[1, 1] * j[2, 2] - j[1, 2] * j[2, 1])
                         - j[0, 1] * (j[1, 0] * j[2, 2] - j[1, 2] * j[2, 0])
                         + j[0, 2] * (j[1, 0] * j[2, 1] - j[1, 1] * j[2, 0]);
            if (det <= 0)
                throw new EyeshotException(StringTable.GetString(-1373258395) + elemIndex.ToString());

            // the inverse of the Jacobian: its adjugate over its determinant
            var inv = new double[3, 3];
            for (int r = 0; r < 3; r++)
                for (int c = 0; c < 3; c++)
                {
                    int r1 = (c + 1) % 3, r2 = (c + 2) % 3, c1 = (r + 1) % 3, c2 = (r + 2) % 3;
                    inv[r, c] = (j[r1, c1] * j[r2, c2] - j[r1, c2] * j[r2, c1]) / det;
                }

            for (int i = 0; i < NumberOfNodes; i++)
                for (int c = 0; c < 3; c++)
                    dNdcart[i, c] = inv[c, 0] * dNds[i, 0] + inv[c, 1] * dNds[i, 1] + inv[c, 2] * dNds[i, 2];
            return det;
        }

        /// <summary>The isotropic elastic law (Young's modulus and Poisson's ratio of the material).</summary>
        private double[,] SolidElasticity()
        {
            double e = Material.Young, nu = Material.Poisson;
            double c = e / ((1 + nu) * (1 - 2 * nu));
            var d = new double[6, 6];
            for (int r = 0; r < 3; r++)
            {
                for (int s = 0; s < 3; s++)
                    d[r, s] = r == s ? c * (1 - nu) : c * nu;
                d[r + 3, r + 3] = c * (1 - 2 * nu) / 2;
            }
            return d;
        }

        /// <summary>The strains per degree of freedom.</summary>
        private double[,] SolidStrains(double[,] dNdcart)
        {
            var b = new double[6, TotalDof];
            for (int i = 0; i < NumberOfNodes; i++)
            {
                double dx = dNdcart[i, 0], dy = dNdcart[i, 1], dz = dNdcart[i, 2];
                int u = 3 * i, v = u + 1, w = u + 2;
                b[0, u] = dx;
                b[1, v] = dy;
                b[2, w] = dz;
                b[3, u] = dy; b[3, v] = dx;
                b[4, v] = dz; b[4, w] = dy;
                b[5, u] = dz; b[5, w] = dx;
            }
            return b;
        }

        /// <summary>The element's stiffness matrix, <see cref="TotalDof"/> square: the sum over the Gauss points of Bt D B times the Jacobian and the weight.</summary>
        internal double[,] SolidStiffness(Point3D[] nodes, int elemIndex)
        {
            SolidGaussPoints(out double[][] points, out double[] weights);
            double[,] d = SolidElasticity();
            var k = new double[TotalDof, TotalDof];
            var shapeFun = new double[NumberOfNodes];
            var dNdcart = new double[NumberOfNodes, 3];
            for (int g = 0; g < points.Length; g++)
            {
                double factor = SolidJacobian(points[g], nodes, elemIndex, shapeFun, dNdcart) * weights[g];
                double[,] b = SolidStrains(dNdcart);
                double[,] db = Matrix.Multiply(d, b);
                for (int i = 0; i < TotalDof; i++)
                    for (int j = i; j < TotalDof; j++)
                    {
                        double sum = 0;
                        for (int s = 0; s < 6; s++)
                            sum += b[s, i] * db[s, j];
                        k[i, j] += sum * factor;
                    }
            }

            for (int i = 0; i < TotalDof; i++)
                for (int j = 0; j < i; j++)
                    k[i, j] = k[j, i];
            return k;
        }

        /// <summary>The element's consistent mass matrix, <see cref="TotalDof"/> square (density times the products of the shape functions).</summary>
        internal double[,] SolidMass(Point3D[] nodes, int elemIndex)
        {
            SolidMassGaussPoints(out double[][] points, out double[] weights);
            var m = new double[TotalDof, TotalDof];
            var shapeFun = new double[NumberOfNodes];
            var dNdcart = new double[NumberOfNodes, 3];
            for (int g = 0; g < points.Length; g++)
            {
                double factor = Material.SolverDensity * SolidJacobian(points[g], nodes, elemIndex, shapeFun, dNdcart) * weights[g];
                for (int i = 0; i < NumberOfNodes; i++)
                    for (int j = 0; j < NumberOfNodes; j++)
                        for (int c = 0; c < 3; c++)
                            m[3 * i + c, 3 * j + c] += factor * shapeFun[i] * shapeFun[j];
            }
            return m;
        }

        /// <summary>The stresses at each of the element's nodes from the displacements of its degrees of freedom: [node, stress].</summary>
        internal double[,] SolidNodalStresses(Point3D[] nodes, int elemIndex, double[] u)
        {
            double[][] natural = SolidNodeCoordinates;
            double[,] d = SolidElasticity();
            var stresses = new double[NumberOfNodes, 6];
            var shapeFun = new double[NumberOfNodes];
            var dNdcart = new double[NumberOfNodes, 3];
            for (int n = 0; n < NumberOfNodes; n++)
            {
                SolidJacobian(natural[n], nodes, elemIndex, shapeFun, dNdcart);
                double[,] b = SolidStrains(dNdcart);
                var strain = new double[6];
                for (int s = 0; s < 6; s++)
                    for (int j = 0; j < TotalDof; j++)
                        strain[s] += b[s, j] * u[j];
                for (int s = 0; s < 6; s++)
                    for (int t = 0; t < 6; t++)
                        stresses[n, s] += d[s, t] * strain[t];
            }
            return stresses;
        }

        /// <summary>The four-point rule of a tetrahedron (exact to the second degree).</summary>
        protected static void TetrahedronGaussPoints4(out double[][] points, out double[] weights)
        {
            const double a = 0.5854101966249685, b = 0.1381966011250105;
            points = new[] { new[] { b, b, b }, new[] { a, b, b }, new[] { b, a, b }, new[] { b, b, a } };
            weights = new[] { 1 / 24.0, 1 / 24.0, 1 / 24.0, 1 / 24.0 };
        }
    }
}
