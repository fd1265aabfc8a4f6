using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The first repair of a solid read from a file: each edge curve is made to end exactly on
        /// its stored vertices (straight edges on cylinders become their exact intersection curves),
        /// as the solid's validating constructor does before its faces are fixed.
        /// </summary>
        internal static void RefitEdgeCurves(Brep brep) => brep.RefitEdgeCurves();
    }
}
