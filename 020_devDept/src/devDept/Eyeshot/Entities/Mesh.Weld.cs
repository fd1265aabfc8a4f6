using System;
using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        /// <summary>
        /// Joins the vertices that lie within the tolerance of one another (on a grid of that step)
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
            var first = new Dictionary<(long, long, long), int>();
            for (int i = 0; i < points.Length; i++)
            {
                var key = ((long)Math.Round(points[i].X / tolerance), (long)Math.Round(points[i].Y / tolerance), (long)Math.Round(points[i].Z / tolerance));
                if (!first.TryGetValue(key, out int j))
                    first.Add(key, j = i);
                map[i] = j;
            }
            Remap(map, true, keepUnused);
        }
    }
}
