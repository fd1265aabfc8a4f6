using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Split of surfaces by their intersection with others

        /// <summary>
        /// Intersects each surface of the first list with each of the second (<see cref="IntersectSurfaces"/>)
        /// and splits its trimming by the trims found on it (<see cref="Separate"/>): only the pieces on the left
        /// of the trims are kept, the surface itself trimmed to the first (its new curves carry no edge index) and
        /// a copy trimmed to each other one going to altered, and once more to alteredNotRebuilt. The filter sees
        /// the trims of each pair from the index where that pair's trims start (the same trims, cloned, as the
        /// curves not rebuilt) and removes the ones it does not want. With sense false the new trims run along the
        /// cross product of the normals, so the part kept lies under the second surface (against its normal), as
        /// a blend is cut by the face its end runs through; with sense true, against it.
        /// Success when a surface was split; BoundaryProcessingFailed when curves were found but cut nothing;
        /// DontTouch when no pair meets. (Of the three flags, false, true and false at the only call, the code
        /// does not show what they change.)
        /// </summary>
        internal static ssiFailureType SurfaceIntersection(List<Surface> surfaces, List<Surface> others, double tolerance, bool sense, bool flag1, bool flag2, bool flag3, List<Surface> altered, List<Surface> alteredNotRebuilt, SurfaceCurveFilter filter)
        {
            ssiFailureType result = ssiFailureType.DontTouch;
            foreach (Surface surface in surfaces)
            {
                var curves = new List<ICurve>();
                var notRebuilt = new List<ICurve>();
                foreach (Surface other in others)
                {
                    if (!IntersectSurfaces(surface, other, tolerance, out ICurve[] trims, out _))
                        continue;

                    int start = curves.Count;
                    foreach (ICurve trim in trims)
                    {
                        if (sense)
                        {
                            trim.Reverse();
                            ICurve edge = (ICurve)((TrimCurve)trim).Edge.Clone();
                            edge.Reverse();
                            ((TrimCurve)trim).Edge = edge;
                        }
                        curves.Add(trim);
                        notRebuilt.Add((ICurve)trim.Clone());
                    }
                    filter?.Invoke(surface, other, curves, notRebuilt, start);
                }

                if (curves.Count == 0)
                    continue;

                int count = altered.Count;
                if (!surface.Separate(curves, false, altered))
                {
                    if (result == ssiFailureType.DontTouch)
                        result = ssiFailureType.BoundaryProcessingFailed;
                    continue;
                }
                for (int i = count; i < altered.Count; i++)
                    alteredNotRebuilt.Add((Surface)altered[i].Clone());
                result = ssiFailureType.Success;
            }
            return result;
        }

        #endregion
    }
}
