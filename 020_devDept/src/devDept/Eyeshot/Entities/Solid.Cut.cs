using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// What the IFC reader does with its solids: their smoothing angle, the cut by a half-space's
    /// plane (capped where the plane crosses the solid), the difference and the union of two
    /// solids and the join of several into one. The booleans keep, as <see cref="Intersection"/>
    /// does, the triangles of each solid that lie outside or inside the other, after splitting
    /// them along the other's face planes, so that no kept triangle crosses the other's surface;
    /// a triangle is classified by its centroid moved a little off its face, to either side: of
    /// the faces the two solids share, the first solid's is kept once (or both go, where they
    /// face each other). The triangles must face out.
    /// </summary>
    public partial class Solid
    {
        /// <summary>The smoothing angle of the portions' meshes (radians).</summary>
        public double SmoothingAngle
        {
            get => Portions.Count > 0 ? Portions[0].SmoothingAngle : Math.PI / 6;
            set
            {
                foreach (Portion p in Portions)
                    p.SmoothingAngle = value;
            }
        }

        /// <summary>
        /// Cuts the solid by the plane, in place: the part behind the plane (against its normal)
        /// goes and the section is closed by a flat cap. NotIntersecting (the solid unchanged)
        /// when the plane does not cross it.
        /// </summary>
        public booleanFailureType CutBy(Plane plane)
        {
            List<Point3D[]> triangles = Triangles(this);
            double tol = Tolerance(triangles);
            if (!triangles.Any(t => t.Any(p => plane.DistanceTo(p) > tol)) || !triangles.Any(t => t.Any(p => plane.DistanceTo(p) < -tol)))
                return booleanFailureType.NotIntersecting;

            var kept = new List<Point3D[]>();
            var cuts = new List<Point3D[]>();
            foreach (Point3D[] t in triangles)
                Split(t, plane, tol, kept, new List<Point3D[]>(), cuts);
            kept.AddRange(Cap(cuts, plane, tol));

            Portions = new Solid(ToMesh(kept)).Portions;
            CollectVertices();
            RegenMode = regenType.RegenAndCompile;
            return booleanFailureType.Success;
        }

        /// <summary>The first solid less the second; empty when nothing is left.</summary>
        public static Solid[] Difference(Solid first, Solid second)
        {
            List<Point3D[]> trianglesA = Triangles(first), trianglesB = Triangles(second);
            List<Point3D[]> a = SplitBy(trianglesA, trianglesB), b = SplitBy(trianglesB, trianglesA);
            var result = new List<Point3D[]>();
            double offset = Tolerance(a.Concat(b).ToList());
            result.AddRange(a.Where(t => !Inside(Probe(t, -offset), trianglesB)));
            result.AddRange(b.Where(t => Inside(Probe(t, offset), trianglesA) && Inside(Probe(t, -offset), trianglesA)).Select(t => new[] { t[0], t[2], t[1] }));
            return Result(result, first);
        }

        /// <summary>The volume of both solids as one solid.</summary>
        public static Solid[] Union(Solid first, Solid second)
        {
            List<Point3D[]> trianglesA = Triangles(first), trianglesB = Triangles(second);
            List<Point3D[]> a = SplitBy(trianglesA, trianglesB), b = SplitBy(trianglesB, trianglesA);
            var result = new List<Point3D[]>();
            double offset = Tolerance(a.Concat(b).ToList());
            result.AddRange(a.Where(t => !Inside(Probe(t, offset), trianglesB)));
            result.AddRange(b.Where(t => !Inside(Probe(t, offset), trianglesA) && !Inside(Probe(t, -offset), trianglesA)));
            return Result(result, first);
        }

        /// <summary>One solid of the portions of all the solids given, with the first one's attributes.</summary>
        internal static Solid Join(IList<Solid> solids)
        {
            if (solids.Count == 1)
                return solids[0];
            var joined = new Solid { Portions = solids.SelectMany(s => s.Portions).ToArray() };
            joined.CopyAttributes(solids[0]);
            joined.CollectVertices();
            return joined;
        }

        private static Solid[] Result(List<Point3D[]> triangles, Solid attributes)
        {
            if (triangles.Count == 0)
                return new Solid[0];
            var solid = new Solid(ToMesh(triangles));
            solid.CopyAttributes(attributes);
            return new[] { solid };
        }

        private static Mesh ToMesh(List<Point3D[]> triangles)
        {
            var vertices = new List<Point3D>(triangles.Count * 3);
            var indices = new List<IndexTriangle>(triangles.Count);
            foreach (Point3D[] t in triangles)
            {
                indices.Add(new IndexTriangle(vertices.Count, vertices.Count + 1, vertices.Count + 2));
                vertices.AddRange(t.Select(p => new Point3D(p.X, p.Y, p.Z)));
            }
            var mesh = new Mesh(vertices, indices);
            mesh.Weld();
            return mesh;
        }

        /// <summary>A millionth of the triangles' extent.</summary>
        private static double Tolerance(List<Point3D[]> triangles)
        {
            if (triangles.Count == 0)
                return Utility.Epsilon;
            Utility.BoundingBox(triangles.SelectMany(t => t).ToList(), out Point3D min, out Point3D max);
            return Math.Max(min.DistanceTo(max) * 1e-6, Utility.Epsilon);
        }

        /// <summary>The triangle's centroid moved by <paramref name="offset"/> along its normal (against it when negative).</summary>
        private static Point3D Probe(Point3D[] t, double offset)
        {
            Vector3D normal = Vector3D.Cross(t[1] - t[0], t[2] - t[0]);
            normal.Normalize();
            return new Point3D((t[0].X + t[1].X + t[2].X) / 3 + normal.X * offset, (t[0].Y + t[1].Y + t[2].Y) / 3 + normal.Y * offset, (t[0].Z + t[1].Z + t[2].Z) / 3 + normal.Z * offset);
        }

        /// <summary>The triangles split along the planes of the other's triangles that their boxes meet.</summary>
        private static List<Point3D[]> SplitBy(List<Point3D[]> triangles, List<Point3D[]> other)
        {
            double tol = Tolerance(triangles.Concat(other).ToList());
            foreach (Point3D[] o in other)
            {
                Vector3D normal = Vector3D.Cross(o[1] - o[0], o[2] - o[0]);
                if (normal.Length <= tol * tol)
                    continue;
                var plane = new Plane(o[0], normal);
                BoxOf(o, out Point3D omin, out Point3D omax);
                var next = new List<Point3D[]>(triangles.Count);
                foreach (Point3D[] t in triangles)
                {
                    BoxOf(t, out Point3D min, out Point3D max);
                    if (min.X > omax.X + tol || max.X < omin.X - tol || min.Y > omax.Y + tol || max.Y < omin.Y - tol || min.Z > omax.Z + tol || max.Z < omin.Z - tol)
                        next.Add(t);
                    else
                        Split(t, plane, tol, next, next, null);
                }
                triangles = next;
            }
            return triangles;
        }

        /// <summary>
        /// Splits the triangle by the plane into the pieces in front of it and behind it (fans of
        /// the clipped polygons, in the triangle's order); the piece of the plane it crosses, or an
        /// edge it lays on the plane from the front, goes to <paramref name="cuts"/>.
        /// </summary>
        private static void Split(Point3D[] t, Plane plane, double tol, List<Point3D[]> front, List<Point3D[]> back, List<Point3D[]> cuts)
        {
            double[] d = t.Select(p => { double x = plane.DistanceTo(p); return Math.Abs(x) <= tol ? 0 : x; }).ToArray();
            if (d.All(x => x >= 0) || d.All(x => x <= 0))
            {
                bool inFront = d.Any(x => x > 0) || d.All(x => x == 0);
                (inFront ? front : back).Add(t);
                if (inFront && cuts != null && d.Count(x => x == 0) == 2)
                {
                    int i = Array.FindIndex(d, x => x != 0);
                    cuts.Add(new[] { t[(i + 1) % 3], t[(i + 2) % 3] });
                }
                return;
            }
            var positive = new List<Point3D>();
            var negative = new List<Point3D>();
            var on = new List<Point3D>();
            for (int i = 0; i < 3; i++)
            {
                int j = (i + 1) % 3;
                if (d[i] >= 0) positive.Add(t[i]);
                if (d[i] <= 0) negative.Add(t[i]);
                if (d[i] == 0) on.Add(t[i]);
                if (d[i] * d[j] < 0)
                {
                    double f = d[i] / (d[i] - d[j]);
                    var p = new Point3D(t[i].X + (t[j].X - t[i].X) * f, t[i].Y + (t[j].Y - t[i].Y) * f, t[i].Z + (t[j].Z - t[i].Z) * f);
                    positive.Add(p);
                    negative.Add(p);
                    on.Add(p);
                }
            }
            for (int k = 1; k + 1 < positive.Count; k++)
                front.Add(new[] { positive[0], positive[k], positive[k + 1] });
            for (int k = 1; k + 1 < negative.Count; k++)
                back.Add(new[] { negative[0], negative[k], negative[k + 1] });
            if (cuts != null && on.Count == 2)
                cuts.Add(on.ToArray());
        }

        /// <summary>
        /// The flat faces that close the section: the cut segments (those met twice lie inside and
        /// are left out) chained into loops, triangulated as one region on the plane and turned to
        /// face against the plane's normal.
        /// </summary>
        private static IEnumerable<Point3D[]> Cap(List<Point3D[]> cuts, Plane plane, double tol)
        {
            var segments = cuts.Where(c => c[0].DistanceTo(c[1]) > tol).ToList();
            segments = segments.Where(s => segments.Count(o => Same(s[0], o[0], tol) && Same(s[1], o[1], tol) || Same(s[0], o[1], tol) && Same(s[1], o[0], tol)) == 1).ToList();
            var loops = new List<ICurve>();
            while (segments.Count > 0)
            {
                var loop = new List<Point3D> { segments[0][0], segments[0][1] };
                segments.RemoveAt(0);
                while (!Same(loop[0], loop[loop.Count - 1], tol))
                {
                    int i = segments.FindIndex(s => Same(s[0], loop[loop.Count - 1], tol) || Same(s[1], loop[loop.Count - 1], tol));
                    if (i < 0)
                        break;
                    loop.Add(Same(segments[i][0], loop[loop.Count - 1], tol) ? segments[i][1] : segments[i][0]);
                    segments.RemoveAt(i);
                }
                if (loop.Count > 3 && Same(loop[0], loop[loop.Count - 1], tol))
                    loops.Add(new LinearPath(loop));
            }
            if (loops.Count == 0)
                yield break;
            Mesh cap = new Region(loops, plane, true).ConvertToMesh();
            foreach (IndexTriangle t in cap.Triangles)
            {
                Point3D a = cap.Vertices[t.V1], b = cap.Vertices[t.V2], c = cap.Vertices[t.V3];
                yield return Vector3D.Dot(Vector3D.Cross(b - a, c - a), plane.AxisZ) > 0 ? new[] { a, c, b } : new[] { a, b, c };
            }
        }

        /// <summary>Rays in three directions unlikely to run along an edge or a face.</summary>
        private static readonly Vector3D[] rays = { new Vector3D(0.5773502691896258, 0.5773502691896257, 0.5773502691896259), new Vector3D(-0.2672612419124244, 0.5345224838248488, 0.8017837257372732), new Vector3D(0.7071067811865476, -0.1, 0.7) };

        /// <summary>
        /// True when the point is inside the closed triangle surface: most of three rays from it
        /// cross the surface an odd number of times (a ray through an edge counts it twice or
        /// not at all, the others outvote it).
        /// </summary>
        private static bool Inside(Point3D point, List<Point3D[]> triangles)
        {
            int votes = 0;
            foreach (Vector3D direction in rays)
                votes += Crossings(point, direction, triangles) % 2;
            return votes >= 2;
        }

        private static bool Same(Point3D a, Point3D b, double tol) => a.DistanceTo(b) <= tol * 10;
    }
}
