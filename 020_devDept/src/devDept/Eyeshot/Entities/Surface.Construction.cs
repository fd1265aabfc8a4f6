using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// The NURBS data of a curve: lines and circular arcs exactly in their own parameter (length
        /// and angle), any other curve through its NURBS form. Control points are homogeneous.
        /// </summary>
        internal static void CurveNurbs(ICurve curve, out int degree, out double[] knots, out Point4D[] points)
        {
            if (curve is Line line)
            {
                degree = 1;
                double length = line.Length();
                knots = new[] { 0d, 0d, length, length };
                points = new[] { new Point4D(line.StartPoint.X, line.StartPoint.Y, line.StartPoint.Z, 1), new Point4D(line.EndPoint.X, line.EndPoint.Y, line.EndPoint.Z, 1) };
                return;
            }
            if (curve is Circle circle)
            {
                Interval domain = circle.Domain;
                Plane plane = circle.Plane;
                ArcNurbs(plane.Origin, plane.AxisX, plane.AxisY, circle.Radius, domain.Low, domain.High, out knots, out points);
                degree = 2;
                return;
            }
            Curve nurbs = curve as Curve ?? curve.GetNurbsForm();
            degree = nurbs._degree;
            knots = (double[])nurbs._knots.Clone();
            points = new Point4D[nurbs.ControlPoints2.Length];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = (Point4D)nurbs.ControlPoints2[i].Clone();
            }
        }

        /// <summary>
        /// A rational quadratic arc around center, of the given radius, in the plane of the unit
        /// axes x and y, from angle start to angle end, in segments of at most 90 degrees; the
        /// knots are the angles, so the arc's parameter at each knot is its angle.
        /// </summary>
        internal static void ArcNurbs(Point3D center, Vector3D x, Vector3D y, double radius, double start, double end, out double[] knots, out Point4D[] points)
        {
            double sweep = end - start;
            int segments = Math.Max(1, (int)Math.Ceiling(Math.Abs(sweep) / (Math.PI / 2) - 1e-9));
            double delta = sweep / segments;
            double weight = Math.Cos(delta / 2);
            points = new Point4D[2 * segments + 1];
            knots = new double[2 * segments + 4];
            for (int k = 0; k <= 2 * segments; k++)
            {
                double angle = start + k * delta / 2;
                bool middle = k % 2 == 1;
                double scale = middle ? radius / weight : radius;
                double w = middle ? weight : 1;
                double px = center.X + scale * (Math.Cos(angle) * x.X + Math.Sin(angle) * y.X);
                double py = center.Y + scale * (Math.Cos(angle) * x.Y + Math.Sin(angle) * y.Y);
                double pz = center.Z + scale * (Math.Cos(angle) * x.Z + Math.Sin(angle) * y.Z);
                points[k] = new Point4D(px * w, py * w, pz * w, w);
            }
            knots[0] = knots[1] = knots[2] = start;
            for (int s = 1; s < segments; s++)
            {
                knots[2 * s + 1] = knots[2 * s + 2] = start + s * delta;
            }
            knots[knots.Length - 1] = knots[knots.Length - 2] = knots[knots.Length - 3] = end;
        }

        /// <summary>
        /// The control net of the generatrix points revolved about the axis (through center, unit
        /// axis) from angle start to end: U runs around the axis (its knots are the angles), V
        /// along the generatrix. Each point turns about its own foot on the axis.
        /// </summary>
        internal static Point4D[,] RevolveNet(Point4D[] generatrix, Point3D center, Vector3D axis, Vector3D seamDirection, double start, double end, out double[] knotsU)
        {
            knotsU = null;
            Point4D[,] net = null;
            for (int j = 0; j < generatrix.Length; j++)
            {
                Point4D p = generatrix[j];
                var point = new Point3D(p.X / p.W, p.Y / p.W, p.Z / p.W);
                double height = Vector3D.Dot(new Vector3D(center, point), axis);
                Point3D foot = center + axis * height;
                var x = new Vector3D(foot, point);
                double radius = x.Length;
                if (radius > 0)
                {
                    x = x / radius;
                }
                else
                {
                    x = (Vector3D)seamDirection.Clone();
                }
                Vector3D y = Vector3D.Cross(axis, x);
                ArcNurbs(foot, x, y, radius, start, end, out double[] knots, out Point4D[] arc);
                if (net == null)
                {
                    net = new Point4D[arc.Length, generatrix.Length];
                    knotsU = knots;
                }
                for (int i = 0; i < arc.Length; i++)
                {
                    net[i, j] = new Point4D(arc[i].X * p.W, arc[i].Y * p.W, arc[i].Z * p.W, arc[i].W * p.W);
                }
            }
            return net;
        }

        /// <summary>
        /// Each curve as one NURBS curve: the pieces of a composite curve joined end to end (one
        /// degree, the highest; each piece over its length; at each joint a knot of full
        /// multiplicity, the next piece's weights scaled to meet the last one's).
        /// </summary>
        public static ICurve[] JoinCurves(IList<ICurve> curves)
        {
            var joined = new ICurve[curves.Count];
            for (int c = 0; c < curves.Count; c++)
            {
                ICurve[] pieces = curves[c].GetIndividualCurves();
                var degrees = new int[pieces.Length];
                var knots = new double[pieces.Length][];
                var points = new Point4D[pieces.Length][];
                for (int k = 0; k < pieces.Length; k++)
                {
                    CurveNurbs(pieces[k], out degrees[k], out knots[k], out points[k]);
                }
                int degree = degrees.Max();
                var allKnots = new List<double>();
                var allPoints = new List<Point4D>();
                double start = 0;
                for (int k = 0; k < pieces.Length; k++)
                {
                    double length = Math.Max(pieces[k].Length(), 1e-12);
                    double[] pieceKnots = BSplineTools.Reparametrize(knots[k], start, start + length);
                    Point4D[] piecePoints = BSplineTools.Copy(points[k]);
                    int pieceDegree = degrees[k];
                    BSplineTools.ElevateDegree(ref pieceDegree, ref pieceKnots, ref piecePoints, degree - pieceDegree);
                    if (k == 0)
                    {
                        allKnots.AddRange(pieceKnots.Take(pieceKnots.Length - 1));
                        allPoints.AddRange(piecePoints);
                    }
                    else
                    {
                        double scale = allPoints[allPoints.Count - 1].W / piecePoints[0].W;
                        allKnots.AddRange(pieceKnots.Skip(degree + 1).Take(pieceKnots.Length - degree - 2));
                        allPoints.AddRange(piecePoints.Skip(1).Select(p => new Point4D(p.X * scale, p.Y * scale, p.Z * scale, p.W * scale)));
                    }
                    start += length;
                }
                allKnots.Add(start);
                joined[c] = new Curve(degree, allKnots.ToArray(), allPoints.ToArray(), false);
            }
            return joined;
        }

        /// <summary>A unit vector perpendicular to the given one.</summary>
        internal static Vector3D Perpendicular(Vector3D direction)
        {
            Vector3D other = Math.Abs(direction.X) < 0.9 ? Vector3D.AxisX : Vector3D.AxisY;
            Vector3D result = Vector3D.Cross(direction, other);
            result.Normalize();
            return result;
        }
    }
}
