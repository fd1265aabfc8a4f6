using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Constant distance blend between two faces

        /// <summary>
        /// The patches of the two faces of a blended edge, the null ones left out. The faces' surfaces
        /// are already copies (the caller clones them), so the patches are the surfaces themselves;
        /// their normals are taken as they stand (the blend assumes they point out of the solid).
        /// </summary>
        internal static void BlendFacePatches(Surface[] firstSurfaces, Surface[] secondSurfaces, bool firstSense, bool secondSense, out Surface[] patchesA, out Surface[] patchesB)
        {
            patchesA = Array.FindAll(firstSurfaces ?? new Surface[0], s => s != null);
            patchesB = Array.FindAll(secondSurfaces ?? new Surface[0], s => s != null);
        }

        /// <summary>
        /// The surfaces the blend's two rails run on, as lists: those of the first side (the rail at
        /// the start of the blend's sections) and those of the second side (the rail at their end).
        /// </summary>
        internal static void BlendRailSurfaces(Surface[] patchesA, Surface[] patchesB, out List<Surface> startCuts, out List<Surface> endCuts)
        {
            startCuts = new List<Surface>(patchesA);
            endCuts = new List<Surface>(patchesB);
        }

        /// <summary>
        /// The blend surfaces along the sampled edges of <paramref name="blendData"/>: at each sample a
        /// cross-section in the plane normal to the edge, an arc tangent to both faces (a fillet), its radius
        /// the given one at the edge's start and growing evenly by distance2 - distance1 to its end (a
        /// variable fillet), or the segment between the points at distance1 and distance2 from the
        /// edge on the two faces (a chamfer); the sections are lofted into one surface, naturally
        /// trimmed, whose side startCurveIndex runs on the first faces and endCurveIndex on the
        /// second, both tagged as intersection curves. Each rail comes out in first/secondRails.
        /// </summary>
        internal static ssiFailureType BuildBlendSurfaces(Surface[] patchesA, Surface[] patchesB, List<SurfaceBlendData> blendData, double distance1, double distance2, double radius, BlendOptions options, bool chamfer, double tolerance, bool optionA, bool optionB, bool optionC, bool optionD, bool extendStart, bool extendEnd, int startCurveIndex, int endCurveIndex, out Surface[] blendSurfaces, out ICurve[] firstRails, out ICurve[] secondRails, out bool mergeFirst, out bool mergeSecond)
        {
            var surfaces = new List<Surface>();
            var railsA = new List<ICurve>();
            var railsB = new List<ICurve>();
            mergeFirst = false;
            mergeSecond = false;
            ssiFailureType result = ssiFailureType.Success;
            tolerance = Math.Max(tolerance, 1e-9);
            foreach (SurfaceBlendData data in blendData ?? new List<SurfaceBlendData>())
            {
                var sections = new List<ICurve>();
                var contactsA = new List<Point3D>();
                var contactsB = new List<Point3D>();
                for (int i = 0; i < data.Samples.Length; i++)
                {
                    // The samples run from the edge's end back to its start, where a fillet's radius is the given one.
                    PointTangent sample = data.Samples[i];
                    double r = radius + (distance2 - distance1) * (data.Samples.Length - 1 - i) / Math.Max(1, data.Samples.Length - 1);
                    if (!BlendSection(patchesA, patchesB, sample, chamfer ? distance1 : r, chamfer ? distance2 : r, chamfer, tolerance, out Point3D center, out Point3D first, out Point3D second))
                    {
                        result = ssiFailureType.BoundaryProcessingFailed;
                        continue;
                    }
                    contactsA.Add(first);
                    contactsB.Add(second);
                    sections.Add(chamfer ? (ICurve)new Line(first, second) : SectionArc(center, first, second));
                }
                if (sections.Count < 2)
                {
                    result = ssiFailureType.BoundaryProcessingFailed;
                    continue;
                }
                Surface[] lofted = Loft(sections, Math.Min(3, sections.Count - 1), false, false);
                if (lofted == null || lofted.Length == 0)
                {
                    result = ssiFailureType.BoundaryProcessingFailed;
                    continue;
                }
                Surface blend = lofted[0];
                blend.Trimming = blend.CreateTrimming(TrimmingMode.Natural);
                ICurve[] sides = blend.Trimming.ContourList[0].GetIndividualCurves();
                // The rails are the new edges of the blend: distinct indices above the brep's own,
                // so that the caller's map from rail to face keeps both (a negative index is a new
                // curve still to be numbered, which the face split renumbers with its neighbours).
                TagRail(sides[startCurveIndex], RailIndex - 2 * surfaces.Count);
                TagRail(sides[endCurveIndex], RailIndex - 1 - 2 * surfaces.Count);
                railsA.Add(sides[startCurveIndex]);
                railsB.Add(sides[endCurveIndex]);
                // A rail on the edge itself (a zero distance) merges into the face's edge.
                mergeFirst |= MaxDistance(contactsA, data.Samples) <= tolerance;
                mergeSecond |= MaxDistance(contactsB, data.Samples) <= tolerance;
                surfaces.Add(blend);
            }
            blendSurfaces = surfaces.ToArray();
            firstRails = railsA.ToArray();
            secondRails = railsB.ToArray();
            return surfaces.Count == 0 ? ssiFailureType.InvalidFillet : result;
        }

        private const int RailIndex = int.MaxValue / 2;

        private static void TagRail(ICurve rail, int edgeIndex)
        {
            rail.EdgeIndex = edgeIndex;
            if (rail is TrimCurve trim)
            {
                trim.FromBooleanIntersection = true;
            }
        }

        private static double MaxDistance(List<Point3D> points, PointTangent[] samples)
        {
            double max = 0;
            for (int i = 0; i < points.Count && i < samples.Length; i++)
            {
                max = Math.Max(max, points[i].DistanceTo(samples[i]));
            }
            return max;
        }

        /// <summary>The arc about center from first to second, in their plane, the short way.</summary>
        private static ICurve SectionArc(Point3D center, Point3D first, Point3D second)
        {
            Vector3D x = new Vector3D(center, first);
            Vector3D toSecond = new Vector3D(center, second);
            x.Normalize();
            Vector3D y = toSecond - x * Vector3D.Dot(toSecond, x);
            if (y.Length < 1e-12)
            {
                return new Line(first, second);
            }
            y.Normalize();
            return new Arc(new Plane(center, x, y), center, first, second);
        }

        /// <summary>
        /// The nearest point to p on the patches, with the unit normal there. False when no patch
        /// projects it.
        /// </summary>
        private static bool NearestOnPatches(Surface[] patches, Point3D p, out Point3D nearest, out Vector3D normal)
        {
            nearest = null;
            normal = null;
            double best = double.MaxValue;
            foreach (Surface patch in patches)
            {
                Point3D q = patch.ClosestPointTo(p, out double u, out double v);
                if (q == null)
                {
                    continue;
                }
                double d = q.DistanceTo(p);
                if (d < best)
                {
                    best = d;
                    nearest = q;
                    normal = patch.NormalAt(u, v);
                }
            }
            if (nearest == null || normal == null || normal.Length < 1e-12)
            {
                return false;
            }
            normal.Normalize();
            return true;
        }

        /// <summary>
        /// The cross-section of the blend at an edge sample, in the plane through it normal to its
        /// tangent: the center at distance r1 under the first faces' tangent plane and r2 under the
        /// second's (the normals point out of the solid, so the ball rolls inside it), found again from
        /// the contact points until they settle; for a chamfer the contact points lie at distance r1
        /// and r2 from the edge along each face, away from the other.
        /// </summary>
        private static bool BlendSection(Surface[] patchesA, Surface[] patchesB, PointTangent sample, double r1, double r2, bool chamfer, double tolerance, out Point3D center, out Point3D first, out Point3D second)
        {
            center = null;
            Point3D p = new Point3D(sample.X, sample.Y, sample.Z);
            Vector3D t = new Vector3D(sample.Tx, sample.Ty, sample.Tz);
            first = p;
            second = p;
            if (t.Length < 1e-12)
            {
                return false;
            }
            t.Normalize();
            Point3D guessA = p, guessB = p;
            for (int k = 0; k < 20; k++)
            {
                if (!NearestOnPatches(patchesA, guessA, out Point3D qa, out Vector3D na) || !NearestOnPatches(patchesB, guessB, out Point3D qb, out Vector3D nb))
                {
                    return false;
                }
                // (c - p)·t = 0, (c - qa)·na = -r1, (c - qb)·nb = -r2, by Cramer's rule.
                double[] rhs = { Vector3D.Dot(t, new Vector3D(p.X, p.Y, p.Z)), Vector3D.Dot(na, new Vector3D(qa.X, qa.Y, qa.Z)) - r1, Vector3D.Dot(nb, new Vector3D(qb.X, qb.Y, qb.Z)) - r2 };
                Vector3D[] rows = { t, na, nb };
                double det = Vector3D.Dot(rows[0], Vector3D.Cross(rows[1], rows[2]));
                if (Math.Abs(det) < 1e-12)
                {
                    return false; // tangent faces: no blend of this kind
                }
                Vector3D c = (Vector3D.Cross(rows[1], rows[2]) * rhs[0] + Vector3D.Cross(rows[2], rows[0]) * rhs[1] + Vector3D.Cross(rows[0], rows[1]) * rhs[2]) / det;
                center = new Point3D(c.X, c.Y, c.Z);
                Point3D nextA, nextB;
                if (chamfer)
                {
                    Vector3D toCenter = new Vector3D(p, center);
                    Vector3D wa = toCenter - na * Vector3D.Dot(toCenter, na);
                    Vector3D wb = toCenter - nb * Vector3D.Dot(toCenter, nb);
                    wa.Normalize();
                    wb.Normalize();
                    nextA = p + wa * r1;
                    nextB = p + wb * r2;
                }
                else
                {
                    nextA = center + na * r1;
                    nextB = center + nb * r2;
                }
                bool settled = nextA.DistanceTo(guessA) <= tolerance && nextB.DistanceTo(guessB) <= tolerance;
                guessA = nextA;
                guessB = nextB;
                if (settled)
                {
                    break;
                }
            }
            NearestOnPatches(patchesA, guessA, out first, out _);
            NearestOnPatches(patchesB, guessB, out second, out _);
            // A ball too large for the faces touches their surfaces beyond where they end: no section.
            return first != null && second != null && first.DistanceTo(guessA) <= tolerance && second.DistanceTo(guessB) <= tolerance;
        }

        #endregion
    }
}
