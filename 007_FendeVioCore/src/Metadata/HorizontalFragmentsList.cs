/*
 * Keeps horizontal fragments that can be cut apart at an X position. Splice finds the first
 * fragment whose X span holds the position and subtracts a gap outline from its region. It puts
 * the leftover regions in the fragment's place, counts the splice and records a center marker.
 * GetSpliceCenterLine builds the same cut line without changing the list, and both methods use
 * PositionIsInFragment to choose a fragment.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;

using FendeVio.Core.Metadata.Generators;
using FendeVio.Core.Util;
using FendeVio.Models.Assemblies;

namespace FendeVio.Core.Metadata;

public class HorizontalFragmentsList : List<MetaHorizontalFragment>
{
    public HorizontalFragmentsList() { }
    public HorizontalFragmentsList(IEnumerable<MetaHorizontalFragment> list) : base(list) { }
    
    /// <summary>
    /// Only Splice changes this, adding one each time it replaces a fragment; nothing shown resets
    /// it.
    /// </summary>
    public int SpliceCount { get; private set; }

    public bool Splice(double spliceX, double gap, ElevationMetadata metadata, ReceptorAssembly receptorAssembly, HorizontalNortetro.SpliceCommandMarkers spliceCommandMarkers)
    {
        var fragments = this;
        var halfGap = gap/2;
        // Moves the position to the left edge of the gap so the gap is centred on the requested X.
        // For example, spliceX 100 with gap 4 cuts from 98 to 102 on a horizontal fragment, and
        // the marker is recorded back at 100.
        spliceX -= halfGap;
        for (var i = 0; i < fragments.Count; i++)
        {
            var f = fragments[i];
            if (PositionIsInFragment(spliceX, f))
            {
                // Edge from the last left point to the last right point; the vertical split line
                // crosses it where the cut meets the fragment.
                var leftToSplitLine = new LinearPath(new []{ f.LeftPoints.Last(), f.RightPoints.Last()});

                var splitLine = new LinearPath(new []{new Point3D(spliceX, 0), new Point3D(spliceX, metadata.RoughOpeningHeight)});
                var intersections = leftToSplitLine.IntersectWith(splitLine, 0, true);
                // Returns false at once instead of trying later fragments when the edge and the
                // split line don't meet.
                if (intersections == null)
                    return false;
                var splitPoint = intersections.FirstOrDefault();
                if(splitPoint == null)
                    return false;
                var closeJamb = (Point3D) splitPoint.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(f.Direction.Angle, gap, closeJamb);

                // Perpendicular to the fragment direction, as (Y, -X); moving by minus the
                // receptor profile along it gives the depth of the gap.
                var angle = new Vector3D(f.Direction.Y, -f.Direction.X).Angle;
                var otherJamb = (Point3D) closeJamb.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(angle, -receptorAssembly.Profile, otherJamb);
                var farSplicePoint = (Point3D) splitPoint.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(angle, -receptorAssembly.Profile, farSplicePoint);

                // Closed outline with four corners: the split point, the point one gap further
                // along the direction, and both of those offset by the profile, with the first
                // point repeated to close it.
                var gapLine = new LinearPath(new []{ splitPoint, closeJamb, otherJamb, farSplicePoint, splitPoint });
                // Reverses the winding of the outline before it becomes a region.
                gapLine.Reverse();
                var gapRegion = new Region(gapLine);
                var markerLine = new Line(splitPoint, farSplicePoint);
                
                // The marker sits at the centred X and at the midpoint height of the cut. It is
                // skipped when an approximately equal point already exists, so repeated splices at
                // one place leave one marker.
                if (!spliceCommandMarkers.SpliceCenterPoints.Any(p => MathEx.AreApproximatelySame(p.X, spliceX + halfGap) && MathEx.AreApproximatelySame(p.Y, markerLine.MidPoint.Y)))
                    spliceCommandMarkers.SpliceCenterPoints.Add(new Point3D(spliceX + halfGap, markerLine.MidPoint.Y));
                
                // Each region left after the subtraction becomes a new fragment at the end of the
                // list, with the original direction and identifier. The original is removed
                // afterwards, so list order changes, and the loop returns before it reaches the
                // added items.
                foreach (var difference in Region.Difference(f.Region, gapRegion))
                    fragments.Add(new MetaHorizontalFragment(receptorAssembly, difference, f.Direction, metadata, f.DebugIdentifier));
                fragments.Remove(f);
                SpliceCount++;
                return true;
            }
        }
        return false;
    }
    
    /// <summary>
    /// Generates a line that intersects at the halfway point of the gap created by the splice.
    /// </summary>
    /// <param name="spliceX">The splice point.</param>
    /// <param name="frameHeight">The height the line intersects with.</param>
    public Line GetSpliceCenterLine(double spliceX, double frameHeight, double receptorProfile)
    {
        var fragments = this;
        // Uses the same cut geometry as Splice but doesn't shift by half a gap or change the list.
        // A fragment whose edge isn't met is skipped in favour of the next one, and null is
        // returned when none matches.
        for (var i = 0; i < fragments.Count; i++)
        {
            var f = fragments[i];
            if (PositionIsInFragment(spliceX, f))
            {
                var leftToSplitLine = new LinearPath(new []{ f.LeftPoints.Last(), f.RightPoints.Last()});

                var splitLine = new LinearPath(new []{new Point3D(spliceX, 0), new Point3D(spliceX, frameHeight)});
                var intersections = leftToSplitLine.IntersectWith(splitLine, 0, true);
                if (intersections == null)
                    continue;
                var splitPoint = intersections.FirstOrDefault();
                if(splitPoint == null)
                    continue;

                var angle = new Vector3D(f.Direction.Y, -f.Direction.X);
                var otherEnd = (Point3D) splitPoint.Clone();
                NortetroHelpers.TransformPointOnAngleAxis(angle.Angle, -receptorProfile, otherEnd);
                return new Line(splitPoint, otherEnd);
            }
        }
        return null;
    }

    public static bool PositionIsInFragment(double spliceXPosition, MetaHorizontalFragment f)
    {
        var minX = f.LeftPoints.Min(p => p.X);
        var maxX = f.RightPoints.Max(p => p.X);

        // The comparisons are strict, so a position exactly on the leftmost or rightmost X counts
        // as outside the fragment.
        return spliceXPosition < maxX && spliceXPosition > minX;
    }
}
