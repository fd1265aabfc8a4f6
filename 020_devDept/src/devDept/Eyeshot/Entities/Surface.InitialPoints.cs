using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Seed points of the intersection of two surfaces

        /// <summary>How the surfaces meet at the point (its parameters (s, t) on the first, (u, v) on the second): across, or touching with parallel normals.</summary>
        internal static SurfaceRelation RelationAt(InitialPoint point, Surface first, Surface second, double tolerance)
        {
            Vector3D normalA = first.NormalAt(point.s, point.t), normalB = second.NormalAt(point.u, point.v);
            return Vector3D.Cross(normalA, normalB).Length > Utility.ChainingTolerance ? SurfaceRelation.Transversal : SurfaceRelation.Tangent;
        }

        /// <summary>
        /// Takes a seed point among the processed ones: a crossing point, or a touching one on a seam, that is
        /// not already there (within a millionth of the tolerance, the size of the surfaces). It gets the direction of the intersection curve through it,
        /// the cross product of the normals, turned over for the walk against them.
        /// </summary>
        internal static void AddSeedPoint(InitialPoint point, Surface first, Surface second, List<Point3D> processed, double tolerance, bool normalDirection, bool transversal, bool seam)
        {
            if (!transversal && !seam)
                return;
            foreach (Point3D other in processed)
            {
                if (other.DistanceTo(point) <= tolerance * Utility.ChainingTolerance)
                    return;
            }
            Vector3D direction = Vector3D.Cross(first.NormalAt(point.s, point.t), second.NormalAt(point.u, point.v));
            if (direction.Length > 0)
                direction = direction * (1 / direction.Length);
            point.Tangent = normalDirection ? direction : -direction;
            point.Reversed = !normalDirection;
            processed.Add(point);
        }

        /// <summary>Brings the point's parameters on the surface (on the first one (s, t), else (u, v)) to the surface point nearest to it.</summary>
        internal static void SetClosestParameters(InitialPoint point, Surface surface, bool first, double tolerance)
        {
            surface.ClosestPointTo(point, out double u, out double v);
            if (first)
            {
                point.s = u;
                point.t = v;
            }
            else
            {
                point.u = u;
                point.v = v;
            }
        }

        /// <summary>
        /// Resolves the processed points against both surfaces: each is moved onto the intersection (alternate
        /// projections) with its parameters on both, and the points that then fall together (within a millionth of the
        /// tolerance, the size of the surfaces) are kept once.
        /// </summary>
        internal static void ResolveSeedPoints(Surface first, Surface second, double tolerance, List<Point3D> processed, Vector3D translation, bool keepDirections, ref List<Point3D> result)
        {
            if (result == null)
                result = new List<Point3D>();
            foreach (InitialPoint point in processed)
            {
                Point2D uv = OntoSurface(first, second, new Point2D(point.s, point.t), tolerance);
                Point3D p = first.PointAt(uv);
                Point3D q = second.ClosestPointTo(p, out double u, out double v);
                point.X = (p.X + q.X) / 2;
                point.Y = (p.Y + q.Y) / 2;
                point.Z = (p.Z + q.Z) / 2;
                point.s = uv.X;
                point.t = uv.Y;
                point.u = u;
                point.v = v;
                if (!keepDirections)
                    point.Tangent = null;
                bool duplicate = false;
                foreach (Point3D other in result)
                    duplicate |= other.DistanceTo(point) <= tolerance * Utility.ChainingTolerance;
                if (!duplicate)
                    result.Add(point);
            }
        }

        /// <summary>
        /// Gives the seed point the parameters (s, t) on the first surface and (u, v) on the second, the place of
        /// the point it was matched with, and the direction of the curve through it: the tangent given, or the
        /// cross product of the two surfaces' normals (from their derivatives), scaled.
        /// </summary>
        internal static void SetSeedParameters(InitialPoint target, double s, double t, double u, double v, Vector3D tangent, double scale, InitialPoint source, Vector3D firstU, Vector3D firstV, Vector3D secondU, Vector3D secondV)
        {
            target.s = s;
            target.t = t;
            target.u = u;
            target.v = v;
            target.X = source.X;
            target.Y = source.Y;
            target.Z = source.Z;
            Vector3D direction = tangent ?? Vector3D.Cross(Vector3D.Cross(firstU, firstV), Vector3D.Cross(secondU, secondV));
            if (direction.Length > 0)
                direction = direction * (scale / direction.Length);
            target.Tangent = direction;
        }

        /// <summary>
        /// Adds the seeds of the intersection curves that touch no edge of the face (closed loops inside it):
        /// for every curve where the face's surface meets the other that passes near none of the points found on
        /// the edges, its first point with its parameters on both surfaces.
        /// </summary>
        internal static void AddInnerLoopSeeds(Surface face, Surface other, Plane facePlane, double tolerance, List<Point3D> points, double size, Surface original, AnalyticSurf faceSurface, Vector3D translation)
        {
            double tol = Math.Max(size * Utility.ChainingTolerance, tolerance * 1e-3);
            if (!IntersectSurfaces(face, other, tol, out ICurve[] trimsA, out ICurve[] trimsB))
                return;
            for (int i = 0; i < trimsA.Length; i++)
            {
                var trim = (TrimCurve)trimsA[i];
                ICurve edge = trim.Edge;
                if (edge.StartPoint.DistanceTo(edge.EndPoint) > tol)
                    continue;
                bool seeded = false;
                foreach (Point3D point in points)
                {
                    edge.ClosestPointTo(point, out double at);
                    seeded |= edge.PointAt(at).DistanceTo(point) <= Math.Max(tol, tolerance);
                }
                if (seeded)
                    continue;
                Point3D start = edge.StartPoint, uvA = trim.StartPoint, uvB = ((TrimCurve)trimsB[i]).StartPoint;
                points.Add(new InitialPoint(start.X, start.Y, start.Z, uvA.X, uvA.Y, uvB.X, uvB.Y) { Tangent = edge.TangentAt(edge.Domain.Low), startPointCurveOwner = face });
            }
        }

        #endregion
    }
}
