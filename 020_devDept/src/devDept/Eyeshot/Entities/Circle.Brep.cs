using System;
using System.Collections.Generic;

namespace devDept.Eyeshot.Entities
{
    public partial class Circle
    {
        /// <summary>
        /// Tessellates the circle (or arc) at evenly spaced angles, nrChord chords, so that a
        /// solid's edge matches the grid of its face.
        /// </summary>
        internal void TessellateEvenly(RegenParams data, int nrChord)
        {
            var points = new List<Geometry.Point3D>(nrChord + 1);
            for (int i = 0; i <= nrChord; i++)
                points.Add(TangentPoint(Domain.Low + i * Domain.Length / nrChord));
            _vertices = points.ToArray();
        }

        /// <summary>
        /// Tessellates the circle (or arc) at its ends and at the face-grid parameters that lie
        /// inside (startParam, endParam); a parameter p of that range is taken at the same
        /// fraction of the circle's angles (the range runs backwards when startParam > endParam).
        /// </summary>
        internal void TessellateAtParameters(RegenParams data, List<double> parameters, double startParam, double endParam)
        {
            double length = Math.Abs(endParam - startParam);
            double low = Math.Min(startParam, endParam);
            var sorted = new List<double>(parameters);
            sorted.Sort();
            if (startParam > endParam)
                sorted.Reverse();
            var points = new List<Geometry.Point3D>(sorted.Count + 2) { TangentPoint(Domain.Low) };
            foreach (double p in sorted)
            {
                double fraction = (p - low) / length;
                if (startParam > endParam)
                    fraction = 1 - fraction;
                if (fraction <= 0 || fraction >= 1)
                    continue;
                points.Add(TangentPoint(Domain.ParameterAt(fraction)));
            }
            points.Add(TangentPoint(Domain.High));
            _vertices = points.ToArray();
        }

        private Geometry.Point3D TangentPoint(double t)
        {
            Geometry.Point3D p = PointAt(t);
            Geometry.Vector3D tangent = TangentAt(t);
            return new PointTangent(p.X, p.Y, p.Z, tangent.X, tangent.Y, tangent.Z);
        }
    }
}
