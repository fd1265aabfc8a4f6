using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>
        /// Joins the vertices that lie within the tolerance of one another
        /// into the first of them; the triangles that then have two equal corners go and, unless
        /// <paramref name="keepUnused"/> is set, so do the vertices no triangle uses.
        /// </summary>
        public void Weld(double tolerance, bool keepUnused = false)
        {
            if (tolerance <= 0)
            {
                WeldVertices(keepUnused, true, false);
                return;
            }
            Point3D[] points = Vertices;
            int[] map = new int[points.Length];
            var first = new Dictionary<(long, long, long), List<int>>();
            for (int i = 0; i < points.Length; i++)
            {
                var key = ((long)Math.Round(points[i].X / tolerance), (long)Math.Round(points[i].Y / tolerance), (long)Math.Round(points[i].Z / tolerance));
                // A vertex within the tolerance lies in this cell or in one of its neighbours.
                int j = i;
                for (int dx = -1; dx <= 1; dx++)
                    for (int dy = -1; dy <= 1; dy++)
                        for (int dz = -1; dz <= 1; dz++)
                            if (first.TryGetValue((key.Item1 + dx, key.Item2 + dy, key.Item3 + dz), out List<int> near))
                                foreach (int k in near)
                                    if (k < j && Point3D.Distance(points[i], points[k]) <= tolerance)
                                        j = k;
                if (j == i)
                {
                    if (!first.TryGetValue(key, out List<int> cell))
                        first.Add(key, cell = new List<int>());
                    cell.Add(i);
                }
                map[i] = j;
            }
            Remap(map, true, keepUnused);
        }
    }
}
