/*
 * Numbers the fragments in each horizontal row's pressure plate runs and face cover runs, rounds a
 * horizontal's Y through MathEx, and collects splice center points under a parent id. Each part
 * type is numbered only when the framing system reports it, with its own count per row that starts
 * at zero.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using FendeVio.Core.Util;

namespace FendeVio.Core.Metadata.Generators
{
    public partial class HorizontalNortetro
    {
        #region SPliceCommands
        internal void SetSpliceFragmentIndexes()
        {
            // Without a framing system, no fragment index is changed.
            if (_framingSystem == null) return;
            if (_framingSystem.HasPressurePlates)
            {
                foreach (MetaHorizontalRow h in _metadata.HorizontalRows)
                {
                    // The counter spans every run in the row, so two runs of three fragments give
                    // the second run indexes 3 to 5. Runs keep their stored order, and only the
                    // fragments within each run are sorted by minimum X.
                    int i = 0;
                    foreach (var p in h.PressurePlateRuns)
                    {
                        var fragments = p.Fragments.OrderBy(f => f.Region.GetMinX());
                        foreach (var f in fragments)
                        {
                            f.FragmentIndex = i;
                            i++;
                        }
                    }
                }
            }
            if (_framingSystem.HasFaceCovers)
            {
                foreach (MetaHorizontalRow h in _metadata.HorizontalRows)
                {
                    // Face covers restart at zero in each row, independently of the pressure plate
                    // indexes.
                    int i = 0;
                    foreach (var p in h.FaceCoverRuns)
                    {
                        var fragments = p.Fragments.OrderBy(f => f.Region.GetMinX());
                        foreach (var f in fragments)
                        {
                            f.FragmentIndex = i;
                            i++;
                        }
                    }
                }
            }
        }

        private double GetRoundedY(MetaHorizontal h)
        {
            return MathEx.RoundTo64th(h.Y, isMetric);
        }

        public class SpliceCommandMarkers
        {
            public SpliceCommandMarkers(string parentId)
            {
                ParentId = parentId;
            }

            public string ParentId { get; private set; }
            public List<Point3D> SpliceCenterPoints { get; set; } = new List<Point3D>();

            /// <summary>
            /// Skips a point that Contains already finds in the list, and otherwise appends it in
            /// insertion order.
            /// </summary>
            public void AddIfNotDuplicate(Point3D point)
            {
                if (!SpliceCenterPoints.Contains(point))
                    SpliceCenterPoints.Add(point);
            }
        }
        #endregion
    }
}
