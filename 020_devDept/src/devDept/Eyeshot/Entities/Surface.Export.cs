using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        /// <summary>
        /// Gives the face entry the vertices of its trim loops, each loop as the points of its polyline
        /// (within a thousandth of the loop's length); no loops leave the entry untrimmed.
        /// </summary>
        internal static void SetLoopsVertices(ICurve[] trimLoops, DatumEntry entry)
        {
            entry.LoopVertices = new List<Point3D[]>();
            if (trimLoops == null)
                return;
            foreach (ICurve loop in trimLoops)
            {
                if (loop == null)
                    continue;
                double chordalError = System.Math.Max(loop.Length() * 1e-3, 1e-9);
                entry.LoopVertices.Add(loop.ConvertToLinearPath(chordalError).Vertices);
            }
        }
    }
}
