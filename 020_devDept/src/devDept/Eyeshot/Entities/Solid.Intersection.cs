using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Solid
    {
        /// <summary>
        /// The volume the two closed solids share, as the triangles of each one that lie inside the other
        /// (a triangle counts by its centroid; triangles crossed by the other surface are taken whole, not cut
        /// along the intersection loops). Empty when the solids share no volume.
        /// </summary>
        public static Solid[] Intersection(Solid first, Solid second)
        {
            List<Point3D[]> trianglesA = Triangles(first), trianglesB = Triangles(second);
            var vertices = new List<Point3D>();
            var triangles = new List<IndexTriangle>();
            AddInside(trianglesA, trianglesB, vertices, triangles);
            AddInside(trianglesB, trianglesA, vertices, triangles);
            if (triangles.Count == 0)
                return new Solid[0];
            return new[] { new Solid(new Mesh(vertices, triangles)) };
        }

        private static void AddInside(List<Point3D[]> triangles, List<Point3D[]> other, List<Point3D> vertices, List<IndexTriangle> result)
        {
            foreach (Point3D[] t in triangles)
            {
                var centroid = new Point3D((t[0].X + t[1].X + t[2].X) / 3, (t[0].Y + t[1].Y + t[2].Y) / 3, (t[0].Z + t[1].Z + t[2].Z) / 3);
                if (!IsInside(centroid, other))
                    continue;
                int index = vertices.Count;
                vertices.AddRange(new[] { (Point3D)t[0].Clone(), (Point3D)t[1].Clone(), (Point3D)t[2].Clone() });
                result.Add(new IndexTriangle(index, index + 1, index + 2));
            }
        }

        /// <summary>True when the point is inside the closed triangle surface: a ray from it crosses the surface an odd number of times.</summary>
        private static bool IsInside(Point3D point, List<Point3D[]> triangles)
        {
            // A direction unlikely to run along an edge or a face.
            return Crossings(point, new Vector3D(0.5773502691896258, 0.5773502691896257, 0.5773502691896259), triangles) % 2 == 1;
        }

        /// <summary>How many of the triangles the ray from the point in the direction crosses (Moeller-Trumbore).</summary>
        private static int Crossings(Point3D point, Vector3D direction, List<Point3D[]> triangles)
        {
            int crossings = 0;
            foreach (Point3D[] t in triangles)
            {
                Vector3D e1 = t[1] - t[0], e2 = t[2] - t[0];
                Vector3D p = Vector3D.Cross(direction, e2);
                double det = Vector3D.Dot(e1, p);
                if (Math.Abs(det) < 1e-15)
                    continue;
                Vector3D s = point - t[0];
                double u = Vector3D.Dot(s, p) / det;
                if (u < 0 || u > 1)
                    continue;
                Vector3D q = Vector3D.Cross(s, e1);
                double v = Vector3D.Dot(direction, q) / det;
                if (v < 0 || u + v > 1)
                    continue;
                if (Vector3D.Dot(e2, q) / det > 0)
                    crossings++;
            }
            return crossings;
        }
    }
}
