using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Split of surfaces by their intersection with others

        /// <summary>
        /// Intersects each surface of the first list with each of the second (<see cref="IntersectSurfaces"/>)
        /// and splits its trimming by the trims found on it (<see cref="SplitTrimming"/>): every piece, a copy of
        /// the surface trimmed to one region whose new curves carry no edge index, goes to altered, and the same
        /// pieces once more to alteredNotRebuilt. The filter sees the trims of each pair from the index where
        /// that pair's trims start (the same trims, cloned, as the curves not rebuilt) and removes the ones it
        /// does not want. With sense false the new trims run against the cross product of the normals.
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
                        if (!sense)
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

                List<Region> regions = surface.SplitTrimming(curves, surface.zxm);
                if (regions.Count < 2)
                {
                    if (result == ssiFailureType.DontTouch)
                        result = ssiFailureType.BoundaryProcessingFailed;
                    continue;
                }

                foreach (Region region in regions)
                {
                    var piece = (Surface)surface.Clone();
                    piece.Trimming = region;
                    aani(piece, piece.zxm);
                    altered.Add(piece);
                    alteredNotRebuilt.Add((Surface)piece.Clone());
                }
                result = ssiFailureType.Success;
            }
            return result;
        }

        #endregion
    }
}
