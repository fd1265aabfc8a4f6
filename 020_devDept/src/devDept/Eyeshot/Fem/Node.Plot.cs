using System;

namespace devDept.Eyeshot.Fem
{
    public partial class Node
    {
        /// <summary>The value the last plot gave the node (<see cref="Entities.FemMesh.ComputePlotValues"/>).</summary>
        public float PlotValue { get; set; }

        /// <summary>Removes the forces applied to the node.</summary>
        public void ClearAllLoads()
        {
            load = null;
        }

        /// <summary>Frees the node's translations.</summary>
        public void ClearAllRestrains()
        {
            restraints = new bool[3];
        }

        /// <summary>
        /// The node's value of a plot for a result (a mode, or 0): a displacement or its size, a
        /// stress component, the von Mises stress, a principal stress (the largest, the smallest, or
        /// the one of largest size), or the size of the applied force. A node with no such result
        /// gives 0; the solver of this build keeps no reactions, which give 0.
        /// </summary>
        internal double GetPlotValue(Entities.FemMesh.plotType plot, int mode)
        {
            double[] u = Unknowns != null && mode >= 0 && mode < Unknowns.Length ? Unknowns[mode] : null;
            double Dof(int i) => u != null && i < u.Length ? u[i] : 0;

            // sx, sy, sz, sxy, syz, sxz (a plane element gives sx, sy, sxy)
            double[] s = new double[6];
            if (Stresses != null && Stresses.Length >= 6)
                Array.Copy(Stresses, s, 6);
            else if (Stresses != null && Stresses.Length >= 3)
            {
                s[0] = Stresses[0];
                s[1] = Stresses[1];
                s[3] = Stresses[2];
            }

            switch (plot)
            {
                case Entities.FemMesh.plotType.translationalDisplacement:
                case Entities.FemMesh.plotType.TranslationalDisplacementVectors:
                case Entities.FemMesh.plotType.Velocities:
                    return Math.Sqrt(Dof(0) * Dof(0) + Dof(1) * Dof(1) + Dof(2) * Dof(2));
                case Entities.FemMesh.plotType.translationalDisplacementX: return Dof(0);
                case Entities.FemMesh.plotType.translationalDisplacementY: return Dof(1);
                case Entities.FemMesh.plotType.translationalDisplacementZ: return Dof(2);
                case Entities.FemMesh.plotType.stressX: return s[0];
                case Entities.FemMesh.plotType.stressY: return s[1];
                case Entities.FemMesh.plotType.stressZ: return s[2];
                case Entities.FemMesh.plotType.stressShearXY: return s[3];
                case Entities.FemMesh.plotType.stressShearYZ: return s[4];
                case Entities.FemMesh.plotType.stressShearXZ: return s[5];
                case Entities.FemMesh.plotType.stressVonMisesAvg:
                case Entities.FemMesh.plotType.VonMisesStress:
                    return Math.Sqrt(((s[0] - s[1]) * (s[0] - s[1]) + (s[1] - s[2]) * (s[1] - s[2]) + (s[2] - s[0]) * (s[2] - s[0])) / 2
                                     + 3 * (s[3] * s[3] + s[4] * s[4] + s[5] * s[5]));
                case Entities.FemMesh.plotType.MaxPrincipalStress:
                case Entities.FemMesh.plotType.MinPrincipalStress:
                case Entities.FemMesh.plotType.Principal:
                    double[] p = PrincipalStresses(s);
                    if (plot == Entities.FemMesh.plotType.MaxPrincipalStress)
                        return p[0];
                    if (plot == Entities.FemMesh.plotType.MinPrincipalStress)
                        return p[2];
                    return Math.Abs(p[0]) >= Math.Abs(p[2]) ? p[0] : p[2];
                case Entities.FemMesh.plotType.AppliedForces:
                    return load == null ? 0 : Math.Sqrt(load[0] * load[0] + load[1] * load[1] + load[2] * load[2]);
                default:
                    return 0;
            }
        }

        /// <summary>The eigenvalues of the symmetric stress tensor, largest first (the trigonometric solution of its cubic).</summary>
        private static double[] PrincipalStresses(double[] s)
        {
            double i1 = s[0] + s[1] + s[2];
            double mean = i1 / 3;
            double p1 = s[3] * s[3] + s[4] * s[4] + s[5] * s[5];
            if (p1 == 0)
            {
                double[] diagonal = { s[0], s[1], s[2] };
                Array.Sort(diagonal);
                Array.Reverse(diagonal);
                return diagonal;
            }

            double p2 = (s[0] - mean) * (s[0] - mean) + (s[1] - mean) * (s[1] - mean) + (s[2] - mean) * (s[2] - mean) + 2 * p1;
            double p = Math.Sqrt(p2 / 6);
            // B = (S - mean I) / p; r = det(B) / 2
            double b00 = (s[0] - mean) / p, b11 = (s[1] - mean) / p, b22 = (s[2] - mean) / p;
            double b01 = s[3] / p, b12 = s[4] / p, b02 = s[5] / p;
            double r = (b00 * (b11 * b22 - b12 * b12) - b01 * (b01 * b22 - b12 * b02) + b02 * (b01 * b12 - b11 * b02)) / 2;
            double phi = r <= -1 ? Math.PI / 3 : r >= 1 ? 0 : Math.Acos(r) / 3;
            double largest = mean + 2 * p * Math.Cos(phi);
            double smallest = mean + 2 * p * Math.Cos(phi + 2 * Math.PI / 3);
            return new[] { largest, 3 * mean - largest - smallest, smallest };
        }
    }
}
