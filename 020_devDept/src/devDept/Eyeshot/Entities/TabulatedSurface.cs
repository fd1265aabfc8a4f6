/*
 * Builds a NURBS surface by sweeping a curve along a vector. The constructor turns the directrix's
 * control points into a two-row net: one row at the curve, one moved by the generatrix, linear in
 * V. The directrix and generatrix are kept beside the net so that IsOrthogonal can test the source
 * shapes, and TransformBy moves them together with the net.
 */
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A curve (the directrix) swept along a vector (the generatrix): U is the directrix's
    /// parameter, V the distance along the generatrix, from 0 to its length.
    /// </summary>
    public partial class TabulatedSurface : Surface
    {
        public TabulatedSurface(ICurve directrix, Vector3D generatrix)
        {
            Directrix = directrix;
            Generatrix = (Vector3D)generatrix.Clone();
            CurveNurbs(directrix, out int degree, out double[] knots, out Point4D[] points);
            double length = generatrix.Length;
            var net = new Point4D[points.Length, 2];
            for (int i = 0; i < points.Length; i++)
            {
                Point4D p = points[i];
                net[i, 0] = (Point4D)p.Clone();
                // Control points are weighted (X, Y and Z already multiplied by W), so the offset
                // is scaled by W too: a point (1,0,0) of weight 2 is stored as (2,0,0,2), and
                // swept by (0,0,3) it becomes (2,0,6,2), whose Euclidean point is (1,0,3).
                net[i, 1] = new Point4D(p.X + generatrix.X * p.W, p.Y + generatrix.Y * p.W, p.Z + generatrix.Z * p.W, p.W);
            }
            _degree = degree;
            _knots = knots;
            degreeV = 1;
            // Degree 1 with two rows and knots 0,0,L,L makes V equal to the distance travelled
            // along the generatrix.
            knotsV = new[] { 0d, 0d, length, length };
            controlPoints = net;
            // Called only after the net, degrees and knots are all assigned.
            UpdateStructure();
            Trimming = CreateTrimming(TrimmingMode.Natural);
        }

        protected TabulatedSurface(TabulatedSurface another)
            : base(another)
        {
            // Cloned so that transforming the copy does not move the original's directrix or
            // generatrix.
            Directrix = (ICurve)another.Directrix.Clone();
            Generatrix = (Vector3D)another.Generatrix.Clone();
        }

        public ICurve Directrix { get; set; }

        /// <summary>The sweep vector.</summary>
        public Vector3D Generatrix { get; set; }

        /// <summary>True, with its radius, when the surface is a circle swept along its normal.</summary>
        public bool TryGetCylindrical(out double radius) => TryGetCylindrical(out _, out _, out radius, out _);

        /// <summary>True when the directrix is planar and its plane normal to the generatrix.</summary>
        public bool IsOrthogonal()
        {
            if (Utility.IsLine(Directrix))
            {
                return Vector3D.AreOrthogonal(new Vector3D(Directrix.StartPoint, Directrix.EndPoint), Generatrix);
            }
            return Directrix is Circle circle ? Vector3D.AreParallel(circle.Plane.AxisZ, Generatrix) : DirectrixPlaneNormal(out Vector3D normal) && Vector3D.AreParallel(normal, Generatrix);
        }

        /// <summary>The normal of the plane holding the directrix's control points, if they are planar.</summary>
        private bool DirectrixPlaneNormal(out Vector3D normal)
        {
            normal = null;
            var points = new System.Collections.Generic.List<Point3D>();
            for (int i = 0; i < CountU(); i++)
            {
                // Row 0 holds the directrix's own control points, and Euclid divides out their
                // weights.
                points.Add(controlPoints[i, 0].Euclid);
            }
            // Looks for the first point off the chord from the first point to the last. With fewer
            // than three points, or all of them on that chord, normal stays null and the method
            // returns false.
            for (int i = 1; i < points.Count - 1 && normal == null; i++)
            {
                Vector3D candidate = Vector3D.Cross(new Vector3D(points[0], points[i]), new Vector3D(points[0], points[points.Count - 1]));
                if (candidate.Length > 1e-9 * Math.Max(1, new Vector3D(points[0], points[points.Count - 1]).LengthSquared))
                {
                    candidate.Normalize();
                    normal = candidate;
                }
            }
            if (normal == null)
            {
                return false;
            }
            // Every control point must then lie within a thousand times the control tolerance of
            // that plane.
            double size = ControlTolerance() * 1e3;
            foreach (Point3D point in points)
            {
                if (Math.Abs(Vector3D.Dot(new Vector3D(points[0], point), normal)) > size)
                {
                    return false;
                }
            }
            return true;
        }

        public override void TransformBy(Transformation transform)
        {
            base.TransformBy(transform);
            // The base moves the control net, and the directrix and generatrix are moved too so
            // that IsOrthogonal keeps matching the net.
            Directrix.TransformBy(transform);
            Generatrix.TransformBy(transform);
        }

        public override object Clone() => new TabulatedSurface(this);
    }
}
