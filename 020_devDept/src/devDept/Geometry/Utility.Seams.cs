using System.Text;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>Splits the solid's edges that cross a seam of their faces' surfaces at the seam (see <see cref="Brep.SplitEdgesOnSeams"/>).</summary>
        internal static void SplitEdgeOnSurfaceSeams(Brep brep, StringBuilder messages) => brep.SplitEdgesOnSeams(messages);
    }
}
