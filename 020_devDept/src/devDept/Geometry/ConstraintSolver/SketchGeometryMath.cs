using System.Collections.Generic;

namespace devDept.Geometry.ConstraintSolver
{
    /// <summary>
    /// The points of sketch curves as solver vectors, for writing constraint equations.
    /// </summary>
    internal static class SketchGeometryMath
    {
        /// <summary>
        /// The end point index (0 start, 1 end) of a line.
        /// </summary>
        public static ExpVector GetLineEndPoint(SketchCurve line, int index, IVectorSource state)
        {
            return ((SketchLine)line).GetPoint(index);
        }

        /// <summary>
        /// The points that define a curve: a circle's center first.
        /// </summary>
        public static IEnumerable<ExpVector> GetDefiningPoints(SketchCurve curve, IVectorSource state)
        {
            foreach (var point in curve.GetPoints())
                yield return point.GetVector();
        }

        /// <summary>
        /// The position of a point.
        /// </summary>
        public static ExpVector GetPosition(SketchPoint point, IVectorSource state)
        {
            return point.GetVector();
        }
    }
}
