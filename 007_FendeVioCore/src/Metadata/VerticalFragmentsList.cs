/*
 * Holds the pieces of a vertical member and cuts gaps into them. Splice finds the first piece
 * spanning a Y position and subtracts a rectangle as wide as the member's profile and as tall as
 * the gap. It then replaces that piece with the resulting regions and counts each cut.
 */
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace FendeVio.Core.Metadata
{
    public class VerticalFragmentsList : List<MetaVerticalFragment>
    {
        private const double MinSpliceDimension = 1e-6;

        public VerticalFragmentsList() { }
        public VerticalFragmentsList(IEnumerable<MetaVerticalFragment> list) : base(list) { }

        /// <summary>
        /// Counts successful cuts over the list's lifetime, and both constructors start it at zero.
        /// </summary>
        public int SpliceCount { get; private set; } = 0;

        /// <summary>
        /// Remove [spliceYPosition ± gap/2] from the first fragment it traverses.
        /// Returns true if any splicing was performed.
        /// </summary>
        public bool Splice(double spliceYPosition, double gap, MetaVertical vertical, ElevationMetadata metadata)
        {
            // Verticals with a profile under 1e-6 are never cut.
            if (vertical.Profile < MinSpliceDimension)
                return false;

            VerticalFragmentsList fragments = this;
            for (int index = 0; index < fragments.Count; index++)
            {
                var fragment = fragments[index];
                var halfGap = gap / 2.0;
                // A fragment spans the position when some top point lies above it and some bottom
                // point lies below it. A point exactly at the position doesn't count.
                if (PositionIsInFragment(spliceYPosition, fragment))
                {
                    // A gap of 20 at Y 500 removes Y 490 to 510, across X to X plus the profile.
                    var bottomY = spliceYPosition - halfGap;
                    var topY = spliceYPosition + halfGap;
                    var x = vertical.X;
                    var p1 = new Point3D(x, bottomY);
                    var p2 = new Point3D(x + vertical.Profile, bottomY);
                    var p3 = new Point3D(x + vertical.Profile, topY);
                    var p4 = new Point3D(x, topY);
                    var removalRegion = new Region(new LinearPath(new Point3D[] { p1, p2, p3, p4, p1 }));

                    var newRegions = Region.Difference(fragment.Region, removalRegion);
                    foreach (Region region in newRegions)
                    {
                        // The new pieces are appended and the old one is removed, and the loop
                        // ends right after, so the changed indices are never walked.
                        fragments.Add(new MetaVerticalFragment(region, null, null, 4));
                    }
                    fragments.Remove(fragment);
                    SpliceCount++;
                    return true;
                }

            }
            return false;
        }

        private static bool PositionIsInFragment(double spliceYPosition, MetaVerticalFragment f)
        {
            return f.TopPoints.Any(p => p.Y > spliceYPosition) &&
                   f.BottomPoints.Any(p => p.Y < spliceYPosition);
        }
    }
}
