/*
 * Models a row of horizontal members and derives one merged plate outline for the whole row. A row
 * starts from a single horizontal, taking its MaxY and IsRaked; more horizontals can be added to
 * Horizontals afterwards. UpdateRowOutlineFromHorizontals gathers top and bottom points from the
 * back member fragments of each distinct horizontal. It then builds a region from those points and
 * stores its outline in RowOutline, which stays unset until that method has run with enough
 * points.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Metadata.Generators;

namespace FendeVio.Core.Metadata
{
    public class MetaHorizontalRow
    {
        public List<MetaHorizontal> Horizontals { get; set; } = [];
        public List<PressurePlateRun> PressurePlateRuns { get; set; } = [];
        public List<FaceCoverRun> FaceCoverRuns { get; set; } = [];
        public List<int> RakeCommandIndexes { get; set; } = [];

        public MetaHorizontalRow(MetaHorizontal horizontal, List<int> rakeCommandIndexes = null)
        {
            // MaxY and IsRaked come only from the seed horizontal; adding horizontals later does
            // not update them.
            MaxY = horizontal.MaxY;
            Horizontals.Add(horizontal);

            IsRaked = horizontal.IsRaked;

            // ToList gives the row its own list, so later changes to the caller's list do not
            // reach RakeCommandIndexes.
            if (rakeCommandIndexes != null)
                RakeCommandIndexes = rakeCommandIndexes.ToList();
        }

        /// <inheritdoc cref="MetaHorizontal.MaxY"/>
        public double MaxY { get; set; } = 0;
        /// <summary>
        /// Merged plate outline of the entire row.
        /// </summary>
        public LinearPath RowOutline { get; set; }

        /// <inheritdoc cref="MetaHorizontal.IsRaked"/>
        public bool IsRaked { get; set; }
        /// <inheritdoc cref="MetaHorizontal.IsIntermediateNonDoorHeadHorizontal"/>
        public bool IsIntermediateNonDoorHeadHorizontal { get; set; }
        /// <inheritdoc cref="MetaHorizontal.IsPartOfArch"/>
        public bool IsPartOfArch { get; set; }
        /// <inheritdoc cref="MetaHorizontal.RowIndex"/>
        public int RowIndex { get; set; }
        /// <summary>
        /// Updates the <see cref="RowOutline"/> with the contained <see cref="Horizontals"/>.
        /// </summary>
        public void UpdateRowOutlineFromHorizontals(ElevationMetadata _metadata, bool debug)
        {
            var topPoints = new List<Point3D>();
            var bottomPoints = new List<Point3D>();

            foreach (var horizontal in Horizontals.Distinct())
            {
                foreach (var backFragment in horizontal.BackMemberFragments)
                {
                    // Arched horizontals contribute every arc point, so the outline follows the
                    // curve; straight ones contribute only end points.
                    if (horizontal.IsPartOfArch)
                    {
                        if (backFragment.TopArc != null) topPoints.AddRange(backFragment.TopArc);
                        if (backFragment.BottomArc != null) bottomPoints.AddRange(backFragment.BottomArc);
                    }
                    else
                    {
                        // Add debug region
                        if (debug)
                            _metadata.ER3.Add(backFragment.Region);

                        // Fragments with an empty left or right side are skipped, because First
                        // and Last would throw on an empty list.
                        if (backFragment.LeftPoints.Count > 0 && backFragment.RightPoints.Count > 0)
                        {
                            // The first point of each side goes to the top list and the last to
                            // the bottom list, giving four corners per fragment.
                            topPoints.Add(backFragment.LeftPoints.First());
                            bottomPoints.Add(backFragment.LeftPoints.Last());

                            topPoints.Add(backFragment.RightPoints.First());
                            bottomPoints.Add(backFragment.RightPoints.Last());
                        }
                    }
                }
            }

            NortetroHelpers.RemoveIntermediatePointsWithSameVector(topPoints);
            NortetroHelpers.RemoveIntermediatePointsWithSameVector(bottomPoints);

            // Nothing added to the top and bottom
            if (topPoints.Count < 2 && bottomPoints.Count < 2)
                return;

            // Plate region
            var plateRegion = RegionExtensions.CreateRegionFromTopBottomPoints(new(), topPoints, bottomPoints);
            // This line is reached when either list has at least two points; otherwise RowOutline
            // keeps its previous value.
            RowOutline = new LinearPath(plateRegion.GetOutline());
        }
    }
}
