/*
 * Returns a hatch's vertices as a closed outline: a new array of every vertex, followed by a clone
 * of the first.
 */
using devDept.Geometry;
using System.Linq;

#nullable enable

namespace FendeVio.Core.Metadata.Generators
{
    public static class HatchExtensions
    {
        public static Point3D[] GetOutline(this devDept.Eyeshot.Entities.Hatch hatch)
        {
            var points = new System.Collections.Generic.List<Point3D>();
            var verts = hatch.Vertices;
            foreach (var v in verts)
            {
                points.Add(v);
            }

            var v0 = verts[0];
            // Needs at least one vertex. The appended clone closes the loop.
            points.Add((Point3D)v0.Clone());

            return points.ToArray();
        }
    }
}
