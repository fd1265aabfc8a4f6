/*
 * Builds the 2D geometry of an elevation's opening and writes it into the shared
 * ElevationMetadata. It first makes the rough-opening outline and cuts away rakes, short-panel
 * notches, bulkhead strips and the arch. It then insets that outline by the per-side caulk joints
 * and keeps the bands between the two shapes as caulk regions. Further methods give each panel and
 * vertical a region or a path, clip those to the inset outline and cut receptors from them. Most
 * of these methods read regions that others store on the metadata, so CreateElevationRegion has to
 * run before any method that reads ElevationRegion, ElevationMinusCaulkRegion or CaulkRegions.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using static FendeVio.Core.Util.MathEx;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Core.Infrastructure.Diagnostics;
using FendeVio.Core.Infrastructure;

namespace FendeVio.Core.Metadata.Generators
{
    /// <summary>
    /// Holds the inputs for one elevation and mutates the metadata object in place. No method
    /// returns the geometry it builds.
    /// </summary>
    public class RegionNortetro
    {
        /// <summary>
        /// Per-elevation caulk joint overrides are read from here first, before falling back to the
        /// framing system.
        /// </summary>
        Elevation _elevation;
        /// <summary>
        /// Every read of this field goes through ?. or a null check, so a null framing system is
        /// tolerated up to the point where CreateRegionsMinusReceptors requires it.
        /// </summary>
        FramingSystem _framingSystem;
        /// <summary>
        /// Shared output: every public and internal method reads regions that earlier calls stored
        /// here and writes new ones back.
        /// </summary>
        ElevationMetadata _metadata;
        private readonly CancellationToken _cancellationToken;
        private readonly IMetadataProfiler _profiler;

        /// <summary>
        /// Only stores its arguments; no geometry is built until one of the Create or Remove
        /// methods is called.
        /// </summary>
        public RegionNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata, CancellationToken cancellationToken = default, IMetadataProfiler? profiler = null)
        {
            _elevation = elevation;
            _framingSystem = framingSystem;
            _metadata = metadata;
            _cancellationToken = cancellationToken;

            // Use the no-op profiler when the caller doesn't supply one.
            _profiler = profiler ?? NoOpMetadataProfiler.Instance;
        }

        /// <summary>
        /// Runs in a fixed order: outer rectangle, minus rakes, minus short-panel notches, minus
        /// bulkhead strips, then the arch. After that it measures the final height, snaps panel
        /// tops, and finally builds the caulk-inset outline and the caulk bands. Each step reads
        /// the region produced by the one before it.
        /// </summary>
        public void CreateElevationRegion()
        {
            // The opening spans x from 0 to ActualRoughOpeningWidth and y from 0 to
            // RoughOpeningHeight, with the origin at the bottom-left.
            var p0 = new Point3D(x: 0, y: 0);
            var p1 = new Point3D(x: 0, y: _metadata.RoughOpeningHeight);
            var p2 = new Point3D(x: _metadata.ActualRoughOpeningWidth, y: _metadata.RoughOpeningHeight);
            var p3 = new Point3D(x: _metadata.ActualRoughOpeningWidth, y: 0);
            // The path goes up, across and down, which is clockwise. Reverse turns it
            // counter-clockwise, the winding the later offset math relies on.
            var path = new LinearPath(p0, p1, p2, p3, p0);
            path.Reverse();
            Region elevationRegion = new Region(path);
            // Regen with a 0.01 tolerance fills in the region's Vertices, which are needed before
            // the Boolean operations.
            elevationRegion.Regen(0.01);
            foreach (MetaRake rake in _metadata.Rakes)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                // Each rake is subtracted in turn and only the first resulting piece is kept. The
                // [0] index assumes that at least one piece remains.
                elevationRegion = Region.Difference(elevationRegion, rake.Region)[0];
            }

            // Each side's joint is resolved the same way: the elevation's own value, else the
            // framing system's default, else 0. For example, Right = null with a framing default
            // of 0.5 gives 0.5.
            double rightCaulkJoint = _elevation.CaulkJoints.Right ?? _framingSystem?.RightCaulkJoint ?? 0;
            double leftCaulkJoint = _elevation.CaulkJoints.Left ?? _framingSystem?.LeftCaulkJoint ?? 0;
            double topCaulkJoint = _elevation.CaulkJoints.Top ?? _framingSystem?.TopCaulkJoint ?? 0;
            double bottomCaulkJoint = _elevation.CaulkJoints.Bottom ?? _framingSystem?.BottomCaulkJoint ?? 0;

            using (_profiler.BeginSpan("metadata.region.createElevationRegion.heightAdjustments"))
            {
                // Relies on panel IsRaked, which CreateRegionsOnMetaColumns sets, to decide which
                // short panels get a notch.
                elevationRegion = SubtractPanelHeightAdjustments(
                    elevationRegion, leftCaulkJoint, rightCaulkJoint);
            }

            using (_profiler.BeginSpan("metadata.region.createElevationRegion.bulkheads"))
            {
                elevationRegion = SubtractBulkheadRegions(
                    elevationRegion, leftCaulkJoint, rightCaulkJoint, bottomCaulkJoint);
            }

            // Collects the mitered corners of the caulk-inset outline in the block further down.
            var points = new List<Point3D>();
            var arch = new ArchNortetro(_elevation, _framingSystem, _metadata);
            // The arch generator changes elevationRegion through the ref argument, so the lines
            // below see the outline with the arch applied.
            arch.CreateArchRegion(ref elevationRegion);

            // The real height is the tallest point left after rakes, notches, bulkheads and the
            // arch. It can differ from the nominal RoughOpeningHeight.
            _metadata.ActualRoughOpeningHeight = elevationRegion.GetMaxY();

            foreach (MetaPanel p in _metadata.Panels)
            {
                // Only raises panel tops: a panel below the measured height is lifted to it, and a
                // taller panel is left alone. For example, with a measured height of 96, a TopY of
                // 90 becomes 96 and a TopY of 100 stays 100.
                if (p.TopY < _metadata.ActualRoughOpeningHeight)
                {
                    p.TopY = _metadata.ActualRoughOpeningHeight;
                }
            }

            using (_profiler.BeginSpan("metadata.region.createElevationRegion.caulkOutline"))
            {
                // Caulk line
                var caulkLines = new List<Line>();
                // The Boolean and arch steps may leave the region without tessellated vertices, so
                // it is regenerated before they are read.
                if (elevationRegion.Vertices == null)
                {
                    elevationRegion.Regen(0.01);
                }
                List<Point3D> concaveVertices = elevationRegion.Vertices.ToList();
                List<Point3D> removeMe = new List<Point3D>();
                // Each vertex is compared with the following one, and the last is compared with
                // the first. A near-coincident follower is queued for removal, so zero-length
                // edges do not reach the miter math below.
                for (int i = 0; i < concaveVertices.Count; i++)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    Point3D current = concaveVertices[i];
                    Point3D next;
                    if (i == concaveVertices.Count - 1)
                    {
                        next = concaveVertices[0];
                    }
                    else
                    {
                        next = concaveVertices[i + 1];
                    }
                    if (AreApproximatelySame(current.X, next.X) && AreApproximatelySame(current.Y, next.Y))
                    {
                        removeMe.Add(next);
                    }
                }
                foreach (Point3D point in removeMe)
                {
                    concaveVertices.Remove(point);
                }

                // The cleaned, explicitly closed loop replaces the working region and is also
                // stored as ElevationRegion, which RemoveCaulkRegionFromSillForEntrances later
                // requires.
                _metadata.ElevationRegion = elevationRegion = new Region(new LinearPath(concaveVertices.Append(concaveVertices.First()).ToArray()));

                elevationRegion.Regen(0.01);

                LinearPath concaveChain = new LinearPath(concaveVertices.Append(concaveVertices.First()).ToArray());

                // Forces counter-clockwise order. With that winding the left normal (-y, x) of
                // each edge points into the shape, so the offsets below move inward.
                if (concaveChain.IsOrientedClockwise(Plane.XY))
                {
                    concaveVertices.Reverse();
                }
                // Builds one edge per vertex, with the last edge closing back to vertex 0. N
                // vertices therefore give N caulk lines.
                for (int i = 0; i < concaveVertices.Count(); i++)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    if (i == concaveVertices.Count() - 1)
                    {
                        caulkLines.Add(new Line(concaveVertices[i], concaveVertices[0]));
                    }
                    else
                    {
                        caulkLines.Add(new Line(concaveVertices[i], concaveVertices[i + 1]));
                    }
                }

                // For every edge, computes the corner of the inset outline at the edge's end
                // point. It offsets the edge inward by its own joint, then slides the point along
                // the edge so that it also sits the next edge's joint away from the next edge.
                for (int i = 0; i < caulkLines.Count; i++)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    Line currentEdge = caulkLines[i];
                    // The "next" edge wraps around at the end of the polyline.
                    Line? nextEdge = (i + 1 == caulkLines.Count()) ? null : caulkLines[i + 1];
                    if (nextEdge is null)
                        nextEdge = caulkLines[0];
                    Vector3D prevStemVector = currentEdge.Direction;
                    // Rotating the direction 90 degrees counter-clockwise gives the inward normal,
                    // because the loop is counter-clockwise.
                    Vector3D prevPerpendicularToStem = new Vector3D(-prevStemVector.Y, prevStemVector.X);
                    // Each edge's joint width depends only on the direction it runs, as WhichCaulk
                    // decides.
                    double prevMagnitude = WhichCaulk(prevStemVector);
                    double nextMagnitude = WhichCaulk(nextEdge.Direction);

                    prevPerpendicularToStem.Length = prevMagnitude;
                    Point3D pPoint = (Point3D)currentEdge.EndPoint.Clone();
                    Transformation translation = new Transformation();
                    translation.Translation(prevPerpendicularToStem.X, prevPerpendicularToStem.Y, 0);
                    // pPoint is now the end point moved inward by this edge's joint. For a bottom
                    // edge running right with a joint of 0.25, it is lifted by 0.25.
                    pPoint.TransformBy(translation);

                    // Signed turn angle between the incoming and outgoing edges.
                    // A straight (collinear) corner has turn ~= 0, which would
                    // make turnToNextEdge 90 (sin = 1 -> tan blow-up); skip it.
                    Vector3D inDir = currentEdge.Direction;
                    Vector3D outDir = nextEdge.Direction;
                    double cross = inDir.X * outDir.Y - inDir.Y * outDir.X;
                    double dot = inDir.X * outDir.X + inDir.Y * outDir.Y;
                    double turn = Math.Atan2(cross, dot);
                    // Also true for a full reversal, where turn is about pi. In both cases the
                    // point stays at the plain offset end point.
                    if (AreApproximatelySame(Math.Sin(turn), 0))
                    {
                        // No real corner here; leave pPoint at the offset endpoint.
                        DebugTracer.Write( DebugCategory.Nortetro, () => 
                            $"Caulk miter: skipped collinear corner i={i} turn={turn:F4} "
                            + $"sin={Math.Sin(turn):F6} p=({pPoint.X:F3},{pPoint.Y:F3})");
                    }
                    else
                    {
                        // Worked through for a square left turn (in = (1,0), out = (0,1)): cross =
                        // 1 and dot = 0, so turn = pi/2 and turnToNextEdge = pi. Then cornerSlant
                        // = sin(-pi/2) = -1 and cornerOffset = tan(pi)*m, which is about 0, so
                        // distanceAlongNextEdge = -nextMagnitude.
                        double turnToNextEdge = turn + (Math.PI / 2);

                        Vector3D translationVector2;
                        // Distance along the incoming edge from the offset
                        // endpoint to the mitered corner.
                        const double cornerTangle = Math.PI / 2;
                        double cornerSlant = Math.Sin(cornerTangle - turnToNextEdge);
                        double cornerOffset = Math.Tan(turnToNextEdge) * prevMagnitude;
                        double distanceAlongNextEdge = (nextMagnitude / cornerSlant) - cornerOffset;

                        Transformation translation2 = new Transformation();
                        translationVector2 = (Vector3D)prevStemVector.Clone();
                        translationVector2.Negate();
                        // In the square case the length becomes +nextMagnitude along the reversed
                        // direction, so the point moves back along the incoming edge by the next
                        // joint. With a bottom joint of 0.25 and a right joint of 0.5 at a corner
                        // at x = W, the result is (W-0.5, 0.25).
                        translationVector2.Length = -distanceAlongNextEdge;
                        translation2.Translation(translationVector2);
                        pPoint.TransformBy(translation2);
                    }

                    // A corner that lands on the one just added is skipped, so collapsed corners
                    // do not produce zero-length edges in the inset outline.
                    bool cornersAreApproximatelySame = false;
                    if (points.Count > 0)
                    {
                        Point3D previousCorner = points[points.Count - 1];
                        cornersAreApproximatelySame = AreApproximatelySame(previousCorner.X, pPoint.X) && AreApproximatelySame(previousCorner.Y, pPoint.Y);
                    }
                    if (!cornersAreApproximatelySame)
                    {
                        points.Add(pPoint);
                    }
                }
                // A copy of the first corner closes the loop. This assumes at least one corner was
                // produced.
                points.Add((Point3D)points[0].Clone());

                LinearPath concaveLinearPath = new LinearPath(points);
                if (concaveLinearPath.IsOrientedClockwise(Plane.XY))
                {
                    points.Reverse();
                    concaveLinearPath = new LinearPath(points);
                }
                Region concaveRegion = new Region(concaveLinearPath);
                concaveRegion.Regen(0.01);
                _metadata.ElevationMinusCaulkRegion = concaveRegion;
                // ElevationMinusReceptors gets its own clone, so the head-receptor step works from
                // a separate region object rather than the one stored as
                // ElevationMinusCaulkRegion.
                _metadata.ElevationMinusReceptors = (Region)concaveRegion.Clone();

                // When every joint is 0 the inset outline matches the outer one, so no caulk bands
                // are recorded.
                if (topCaulkJoint != 0 || bottomCaulkJoint != 0 || leftCaulkJoint != 0 || rightCaulkJoint != 0)
                {
                    // The caulk bands are the outer outline minus the inset outline. Every
                    // resulting piece is appended to CaulkRegions, not just the first.
                    Region[] caulkRegions = Region.Difference(elevationRegion, _metadata.ElevationMinusCaulkRegion);
                    for (int i = 0; i < caulkRegions.Length; i++)
                    {
                        Region caulkRegion = caulkRegions[i];
                        _metadata.CaulkRegions.Add(caulkRegion);
                    }
                }
            }
        }

        /// <summary>
        /// For each run of consecutive unraked panels that stop below the rough
        /// opening height at the same top, removes one notch from the
        /// elevation region, reaching from the run's lowest panel top up to the
        /// rough opening height.
        /// </summary>
        private Region SubtractPanelHeightAdjustments(
            Region elevationRegion,
            double leftCaulkJoint,
            double rightCaulkJoint)
        {
            // Walks the panels left to right. Raked panels and panels that already reach
            // RoughOpeningHeight are skipped one at a time. Each qualifying run is notched once,
            // and the walk then resumes after the run's last panel.
            int i = 0;
            while (i < _metadata.Panels.Count)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                MetaPanel panel = _metadata.Panels[i];
                if (panel.IsRaked || panel.TopY >= _metadata.RoughOpeningHeight)
                {
                    i++;
                    continue;
                }

                int runEnd = ExtendHeightAdjustmentRun(i, leftCaulkJoint, rightCaulkJoint);
                Region notch = CreateHeightAdjustmentRegion(
                    i, runEnd, leftCaulkJoint, rightCaulkJoint);
                // If the difference comes back empty, the region from before this notch is kept.
                Region[] diff = Region.Difference(elevationRegion, notch);
                if (diff.Length > 0)
                {
                    elevationRegion = diff[0];
                }
                i = runEnd + 1;
            }
            return elevationRegion;
        }

        /// <summary>
        /// Returns the last index of the run that starts at i. The run grows
        /// while the next panel is unraked, below the rough opening height, has
        /// the same top, and its pocket is reached by the current panel's
        /// pocket across the shared vertical.
        /// </summary>
        private int ExtendHeightAdjustmentRun(int i, double leftCaulkJoint, double rightCaulkJoint)
        {
            // Starts as a one-panel run, so the return value is never less than i.
            int runEnd = i;
            while (runEnd + 1 < _metadata.Panels.Count)
            {
                MetaPanel currentPanel = _metadata.Panels[runEnd];
                MetaPanel nextPanel = _metadata.Panels[runEnd + 1];
                if (nextPanel.IsRaked
                    || nextPanel.TopY >= _metadata.RoughOpeningHeight
                    || !AreApproximatelySame(nextPanel.TopY, currentPanel.TopY))
                {
                    break;
                }

                // Verticals[k] is the vertical on the left of panel k, so index runEnd + 1 is the
                // vertical between the current panel and the next one.
                MetaVertical sharedVertical = _metadata.Verticals[runEnd + 1];
                // Worked example: X = 10, width 30, both joints 0.5 and a vertical profile of 2
                // give a pocket end of 42. The next panel at X = 42 gives a pocket start of 40,
                // and since 42 is not below 40 the run continues.
                double currentPocketEnd = currentPanel.X - leftCaulkJoint
                                        + currentPanel.Width + rightCaulkJoint + sharedVertical.Profile;
                double nextPocketStart = nextPanel.X - sharedVertical.Profile;

                // Stop when a gap remains between this panel's pocket and the
                // next panel's pocket.
                if (currentPocketEnd < nextPocketStart &&
                    !AreApproximatelySame(currentPocketEnd, nextPocketStart))
                {
                    break;
                }

                runEnd++;
            }
            return runEnd;
        }

        /// <summary>
        /// Builds the notch for panels i..runEnd. It reaches from the lowest
        /// panel top in the run up to the rough opening height, and its sides
        /// are widened past the end verticals depending on the tops of the
        /// neighbouring panels.
        /// </summary>
        private Region CreateHeightAdjustmentRegion(
            int i,
            int runEnd,
            double leftCaulkJoint,
            double rightCaulkJoint)
        {
            // The caller guarantees runEnd >= i, and that Verticals has an entry at runEnd + 1.
            MetaPanel startPanel   = _metadata.Panels[i];
            MetaPanel endPanel     = _metadata.Panels[runEnd];
            MetaPanel? prevPanel   = i == 0 ? null : _metadata.Panels[i - 1];
            MetaPanel? nextPanel   = runEnd == _metadata.Panels.Count - 1 ? null : _metadata.Panels[runEnd + 1];
            MetaVertical leftCorner  = _metadata.Verticals[i];
            MetaVertical rightCorner = _metadata.Verticals[runEnd + 1];

            // The notch bottom is the lowest top in the run. Because the run only holds panels
            // with about the same top, this mostly absorbs small rounding differences.
            double adjustmentTopY = startPanel.TopY;
            for (int p = i + 1; p <= runEnd; p++)
            {
                adjustmentTopY = Math.Min(adjustmentTopY, _metadata.Panels[p].TopY);
            }

            Point3D p0 = new Point3D(startPanel.X + leftCaulkJoint, adjustmentTopY);
            Point3D p1 = new Point3D(startPanel.X + leftCaulkJoint, _metadata.RoughOpeningHeight);
            Point3D p2 = new Point3D(endPanel.X - leftCaulkJoint + endPanel.Width, _metadata.RoughOpeningHeight);
            Point3D p3 = new Point3D(endPanel.X - leftCaulkJoint + endPanel.Width, adjustmentTopY);

            // The left side is widened by one of three amounts. With no neighbour, it grows by the
            // profile plus twice the joint. With a neighbour of the same top, it grows by the
            // profile plus one joint. With a lower neighbour, it grows by the profile plus twice
            // the joint. A taller neighbour leaves the side where it is.
            bool prevSameTop = prevPanel != null
                && AreApproximatelySame(prevPanel.TopY, startPanel.TopY);
            if (prevPanel == null)
            {
                p0.X -= leftCorner.Profile + leftCaulkJoint * 2.0;
                p1.X -= leftCorner.Profile + leftCaulkJoint * 2.0;
            }
            else if (prevSameTop)
            {
                p0.X -= leftCorner.Profile + leftCaulkJoint;
                p1.X -= leftCorner.Profile + leftCaulkJoint;
            }
            else if (prevPanel.TopY < startPanel.TopY)
            {
                p0.X -= leftCorner.Profile + leftCaulkJoint * 2.0;
                p1.X -= leftCorner.Profile + leftCaulkJoint * 2.0;
            }

            // The right side follows the same three cases, using the right joint and the right
            // corner's profile.
            bool nextSameTop = nextPanel != null
                && AreApproximatelySame(nextPanel.TopY, endPanel.TopY);
            if (nextPanel == null)
            {
                p2.X += rightCaulkJoint * 2.0 + rightCorner.Profile;
                p3.X += rightCaulkJoint * 2.0 + rightCorner.Profile;
            }
            else if (nextSameTop)
            {
                p2.X += rightCaulkJoint + rightCorner.Profile;
                p3.X += rightCaulkJoint + rightCorner.Profile;
            }
            else if (nextPanel.TopY < endPanel.TopY)
            {
                p2.X += rightCaulkJoint * 2.0 + rightCorner.Profile;
                p3.X += rightCaulkJoint * 2.0 + rightCorner.Profile;
            }

            var path = new LinearPath(p0, p1, p2, p3, p0);
            return new Region(path);
        }

        /// <summary>
        /// Subtracts the bulkhead strips of the verticals and panels from the
        /// elevation region. Infilled bulkhead columns are also recorded as
        /// OpeningInfillRegions.
        /// </summary>
        private Region SubtractBulkheadRegions(
            Region elevationRegion,
            double leftCaulkJoint,
            double rightCaulkJoint,
            double bottomCaulkJoint)
        {
            // Columns are added in left-to-right order, each vertical followed by the panel to its
            // right. BuildContiguousStrips depends on that order when it joins neighbours.
            List<StripColumn> paintedColumns = new List<StripColumn>();

            for (int vIndex = 0; vIndex < _metadata.Verticals.Count; vIndex++)
            {
                MetaVertical vertical = _metadata.Verticals[vIndex];

                // A vertical with a bulkhead adds a strip over its own profile,
                // widened by the caulk joint at the outer ends of the opening.
                if (vertical.BulkheadHeight > 0)
                {
                    // A vertical's strip starts at y = 0 and spans its profile width. It is
                    // widened into the joint only for vertical number 0 and the last vertical,
                    // numbered NumberOfPanels.
                    double stripXStart = vertical.X;
                    double stripXEnd = vertical.X + vertical.Profile;
                    if (vertical.VerticalNumber == _elevation.NumberOfPanels)
                    {
                        stripXEnd += rightCaulkJoint;
                    }
                    if (vertical.VerticalNumber == 0)
                    {
                        stripXStart -= leftCaulkJoint;
                    }
                    paintedColumns.Add(new StripColumn(
                        stripXStart, stripXEnd, 0, vertical.BulkheadHeight, vertical.BulkheadInfill));
                }

                // There is one fewer panel than verticals, so the last vertical has no panel after
                // it.
                if (vIndex >= _metadata.Panels.Count)
                    continue;
                MetaPanel panel = _metadata.Panels[vIndex];
                if (panel.BulkheadHeight <= 0)
                    continue;

                MetaVertical leftVertical = vertical;
                MetaVertical rightVertical = _metadata.Verticals[vIndex + 1];

                // A panel's strip starts at panel.Y, not at 0, and rises by its bulkhead height.
                var columns = new List<StripColumn>
                {
                    new StripColumn(
                        panel.X, panel.X + panel.Width, panel.Y, panel.Y + panel.BulkheadHeight,
                        panel.BulkheadInfill)
                };

                // Where the panel's bulkhead is taller than the left vertical's,
                // the caulk joint beside that vertical is notched down to the
                // vertical's bulkhead top.
                if (panel.BulkheadHeight > leftVertical.BulkheadHeight && rightCaulkJoint > 0)
                {
                    // The notch is rightCaulkJoint wide and begins at the left vertical's right
                    // edge. Its top is the vertical's bulkhead top, lowered by the bottom joint.
                    double notchXStart = leftVertical.X + leftVertical.Profile;
                    double notchTop = leftVertical.Y - bottomCaulkJoint + leftVertical.BulkheadHeight;
                    ApplyNotchToColumns(columns, notchXStart, notchXStart + rightCaulkJoint, notchTop);
                }
                // Likewise for the caulk joint beside a shorter right vertical.
                if (panel.BulkheadHeight > rightVertical.BulkheadHeight && leftCaulkJoint > 0)
                {
                    // This notch ends at the right vertical's left edge and is leftCaulkJoint
                    // wide.
                    double notchXStart = rightVertical.X - leftCaulkJoint;
                    double notchTop = rightVertical.Y - bottomCaulkJoint + rightVertical.BulkheadHeight;
                    ApplyNotchToColumns(columns, notchXStart, rightVertical.X, notchTop);
                }

                paintedColumns.AddRange(columns);
            }

            // Each contiguous strip is subtracted as one polygon. If a difference is empty, the
            // previous outline is kept.
            foreach (List<StripColumn> strip in BuildContiguousStrips(paintedColumns))
            {
                _cancellationToken.ThrowIfCancellationRequested();
                Region[] diff = Region.Difference(elevationRegion, CreateStripRegion(strip));
                if (diff.Length > 0)
                {
                    elevationRegion = diff[0];
                }
            }

            // Infill regions come from the same column list, after the notches were applied.
            CollectBulkheadInfillRegions(paintedColumns);
            return elevationRegion;
        }

        /// <summary>
        /// Lowers the part of each column that lies inside the notch's x band
        /// to notchTop, splitting the column into the pieces beside it.
        /// </summary>
        private static void ApplyNotchToColumns(List<StripColumn> columns, double notchXStart, double notchXEnd, double notchTop)
        {
            // An empty or inverted notch band changes nothing.
            if (notchXEnd <= notchXStart)
                return;
            var updated = new List<StripColumn>();
            foreach (StripColumn column in columns)
            {
                // Worked example: a column spanning x 10 to 40 and y 0 to 12, with a notch from 10
                // to 10.5 topped at 6. There is no left piece, the middle becomes 10 to 10.5 at y
                // 0 to 6, and the right piece is 10.5 to 40 at y 0 to 12.
                double xStart = Math.Max(column.XStart, notchXStart);
                double xEnd = Math.Min(column.XEnd, notchXEnd);
                // A column outside the band, or one already no taller than the notch top, is kept
                // unchanged.
                if (xEnd <= xStart || notchTop >= column.Top)
                {
                    updated.Add(column);
                    continue;
                }
                if (xStart > column.XStart)
                {
                    updated.Add(new StripColumn(column.XStart, xStart, column.Bottom, column.Top, column.Fill));
                }
                // If the notch top is at or below the column bottom, the middle piece is dropped
                // entirely, leaving a gap in x.
                if (notchTop > column.Bottom)
                {
                    updated.Add(new StripColumn(xStart, xEnd, column.Bottom, notchTop, column.Fill));
                }
                if (xEnd < column.XEnd)
                {
                    updated.Add(new StripColumn(xEnd, column.XEnd, column.Bottom, column.Top, column.Fill));
                }
            }
            // The list passed in is replaced in place, so the caller's columns variable sees the
            // split pieces.
            columns.Clear();
            columns.AddRange(updated);
        }

        /// <summary>
        /// Groups columns, listed left to right, into runs where each column's
        /// x extent starts where the previous one ended AND its y range
        /// overlaps the previous one's, so every run can be traced as a single
        /// polygon.
        /// </summary>
        private static List<List<StripColumn>> BuildContiguousStrips(List<StripColumn> columns)
        {
            var strips = new List<List<StripColumn>>();
            List<StripColumn>? current = null;
            foreach (StripColumn column in columns)
            {
                // Columns with no width or no height are dropped before grouping.
                if (column.XEnd <= column.XStart || column.Top <= column.Bottom)
                    continue;
                if (current != null && current.Count > 0)
                {
                    StripColumn last = current[current.Count - 1];
                    double overlap = Math.Min(column.Top, last.Top) - Math.Max(column.Bottom, last.Bottom);
                    // A new run starts whenever the column does not begin where the last one
                    // ended, or when their y ranges only touch or do not meet. For example, [0,12]
                    // followed by [12,20] starts a new run.
                    if (!AreApproximatelySame(column.XStart, last.XEnd) || overlap <= 0 || AreApproximatelySame(overlap, 0))
                    {
                        current = null;
                    }
                }
                if (current == null)
                {
                    current = new List<StripColumn>();
                    strips.Add(current);
                    current.Add(column);
                    continue;
                }
                StripColumn previous = current[current.Count - 1];
                // Neighbours with the same bottom and top are merged into one wider column. The
                // merged column keeps the first column's Fill, so runs that mix fills take the
                // left column's fill.
                if (AreApproximatelySame(previous.Top, column.Top) && AreApproximatelySame(previous.Bottom, column.Bottom))
                {
                    // Mergeable with the previous column (same top and bottom).
                    current[current.Count - 1] = new StripColumn(
                        previous.XStart, column.XEnd, previous.Bottom, previous.Top, previous.Fill
                    );
                }
                else
                {
                    current.Add(column);
                }
            }
            // Every run in the result holds at least one column, which CreateStripRegion requires.
            return strips;
        }

        /// <summary>
        /// Traces a strip's outer boundary into one closed region, counter-
        /// clockwise: started at the bottom-left corner, run along the bottom
        /// edge to the bottom-right, up the right side, along the top edge back
        /// to the left, down the left side, closed back at the start. The top
        /// and bottom edges get a vertical step at every interior x boundary
        /// where the neighbouring columns differ.
        /// </summary>
        private static Region CreateStripRegion(List<StripColumn> strip)
        {
            // Worked example: columns [0,2]x[0,10] and [2,30]x[1,8] give (0,0), (2,0), (2,1),
            // (30,1), (30,8), (2,8), (2,10), (0,10) and back to (0,0).
            StripColumn first = strip[0];
            StripColumn last = strip[strip.Count - 1];
            var points = new List<Point3D>
            {
                new Point3D(first.XStart, first.Bottom)
            };
            // Bottom edge, left to right, with a vertical step at every
            // boundary where the two bottoms differ.
            for (int i = 1; i < strip.Count; i++)
            {
                if (!AreApproximatelySame(strip[i].Bottom, strip[i - 1].Bottom))
                {
                    points.Add(new Point3D(strip[i].XStart, strip[i - 1].Bottom));
                    points.Add(new Point3D(strip[i].XStart, strip[i].Bottom));
                }
            }
            points.Add(new Point3D(last.XEnd, last.Bottom));
            points.Add(new Point3D(last.XEnd, last.Top));
            // Top edge, right to left, with the matching steps.
            for (int i = strip.Count - 1; i >= 1; i--)
            {
                if (!AreApproximatelySame(strip[i].Top, strip[i - 1].Top))
                {
                    points.Add(new Point3D(strip[i].XStart, strip[i].Top));
                    points.Add(new Point3D(strip[i].XStart, strip[i - 1].Top));
                }
            }
            points.Add(new Point3D(first.XStart, first.Top));
            // Closing edge back down the left side.
            points.Add(new Point3D(first.XStart, first.Bottom));
            // The traced outline assumes each column's y range overlaps its neighbour's, which
            // BuildContiguousStrips enforces.
            return new Region(new LinearPath(points));
        }

        /// <summary>
        /// Adds one OpeningInfillRegion per contiguous run of bulkhead columns
        /// that share the same infill.
        /// </summary>
        private void CollectBulkheadInfillRegions(List<StripColumn> columns)
        {
            // Columns with no infill are left out, so they only break contiguity by leaving x
            // gaps.
            var infilledColumns = columns
                .Where(c => c.Fill != PanelInfill.None);
            // GroupBy keeps the original left-to-right order inside each group, so the contiguity
            // test still sees the columns in order. Columns of another fill leave a gap, which
            // splits a group into separate runs.
            foreach (var perFillGroup in infilledColumns
                .GroupBy(c => c.Fill))
            {
                foreach (List<StripColumn> run in BuildContiguousStrips(perFillGroup.ToList()))
                {
                    _metadata.OpeningInfillRegions.Add(
                        new OpeningInfillRegion(CreateStripRegion(run), perFillGroup.Key));
                }
            }
        }

        /// <summary>
        /// Picks the caulk joint for an edge by the direction it runs in the counter-clockwise
        /// outline. Straight up means the right side, straight down the left, leftward-leaning
        /// means the top and everything else the bottom. A 45-degree edge heading up and left
        /// therefore uses the top joint.
        /// </summary>
        private double WhichCaulk(Vector3D direction)
        {
            double width;

            // The joints are resolved again on every call, the same way CreateElevationRegion
            // resolves them.
            double rightCaulkJoint = _elevation.CaulkJoints.Right ?? _framingSystem?.RightCaulkJoint ?? 0;
            double leftCaulkJoint = _elevation.CaulkJoints.Left ?? _framingSystem?.LeftCaulkJoint ?? 0;
            double topCaulkJoint = _elevation.CaulkJoints.Top ?? _framingSystem?.TopCaulkJoint ?? 0;
            double bottomCaulkJoint = _elevation.CaulkJoints.Bottom ?? _framingSystem?.BottomCaulkJoint ?? 0;

            MetaArch? ARCH = _metadata.Arch;

            // Only need to check for perfect radius or jambs being replaced as
            // there must be a non-zero height roughopening in order for joint
            // widths to be greater than zero.  In that case, the caulk joint
            // height is the expanded height.
            if (ARCH != null && (ARCH.IsPerfectRadius || ARCH.StartPointReplacesWallJambWithArch || ARCH.EndPointReplacesWallJambWithArch))
            {
                // When an arch replaces a jamb or is a perfect radius and the top joint differs
                // from a side joint, the top, left and right joints all become the largest of the
                // elevation's own three values. Framing defaults are ignored here, and the bottom
                // joint is untouched. For example, top 0.5, left 0.25 and right unset gives 0.5
                // for all three.
                if (topCaulkJoint != leftCaulkJoint || topCaulkJoint != rightCaulkJoint)
                {
                    double joint = Math.Max(Math.Max((double)(_elevation.CaulkJoints.Top ?? 0), (double)(_elevation.CaulkJoints.Left ?? 0)), (double)(_elevation.CaulkJoints.Right ?? 0));
                    rightCaulkJoint = joint;
                    leftCaulkJoint = joint;
                    topCaulkJoint = joint;
                }
            }

            if (AreApproximatelySame(direction.Angle, Math.PI / 2))
                width = rightCaulkJoint;
            else if (AreApproximatelySame(direction.Angle, -Math.PI / 2))
                width = leftCaulkJoint;
            else if (Math.Abs(direction.Angle) > Math.PI / 2)
                width = topCaulkJoint;
            else
                width = bottomCaulkJoint;
            return width;
        }

        /// <summary>
        /// Splits the region's closed vertex loop into maximal runs of consecutive edges on the
        /// same side, and appends each run to that side's list on the metadata. A run that wraps
        /// past vertex 0 is stored as two separate paths.
        /// </summary>
        private void PopulateEdgePaths(Region? region)
        {
            // Nothing is added for a missing region or one with fewer than two vertices.
            if (region?.Vertices == null || region.Vertices.Length < 2)
                return;

            var vertices = region.Vertices;
            
            // Find the starting direction
            var firstDirection = new Vector3D(vertices[0], vertices[1]);
            Side currentEdge = DetermineEdgeSideFromDirection(firstDirection);
            
            // Initialize path for the first edge
            var currentPath = new List<Point3D> { vertices[0] };
            
            // Process each edge segment
            for (int i = 0; i < vertices.Length; i++)
            {
                // The modulo includes the closing edge from the last vertex back to vertex 0.
                int nextIndex = (i + 1) % vertices.Length;
                var direction = new Vector3D(vertices[i], vertices[nextIndex]);
                Side newEdge = DetermineEdgeSideFromDirection(direction);
                
                // If edge direction changes, finalize the current path
                if (newEdge != currentEdge)
                {
                    // Add the current path to the appropriate list if it has at least 2 points
                    if (currentPath.Count >= 2)
                    {
                        var path = new LinearPath(currentPath);
                        AddPathToAppropriateList(currentEdge, path);
                    }
                    
                    // Start a new path for the new edge
                    currentEdge = newEdge;
                    // The finished path already ends at vertices[i], so the new path starts there
                    // too, and neighbouring paths share that corner.
                    currentPath = new List<Point3D> { vertices[i], vertices[nextIndex] };
                }
                else
                {
                    // Continue adding points to the current path
                    currentPath.Add(vertices[nextIndex]);
                }
            }
            
            // Add the last path if it has at least 2 points
            if (currentPath.Count >= 2)
            {
                var path = new LinearPath(currentPath);
                AddPathToAppropriateList(currentEdge, path);
            }
        }

        /// <summary>
        /// Determines which edge a direction vector belongs to
        /// </summary>
        private Side DetermineEdgeSideFromDirection(Vector3D direction)
        {
            // Uses the same direction test as WhichCaulk, so edge paths and caulk widths agree on
            // which side an edge belongs to.
            if (AreApproximatelySame(direction.Angle, Math.PI / 2))
                return Side.Right;
            else if (AreApproximatelySame(direction.Angle, -Math.PI / 2))
                return Side.Left;
            else if (Math.Abs(direction.Angle) > Math.PI / 2)
                return Side.Top;
            else
                return Side.Bottom;
        }

        /// <summary>
        /// Adds a path to the appropriate edge path list based on the side
        /// </summary>
        private void AddPathToAppropriateList(Side side, LinearPath path)
        {
            // Paths are appended; none of the four lists is cleared here.
            switch (side)
            {
                case Side.Top:
                    _metadata.TopEdgePaths.Add(path);
                    break;
                case Side.Bottom:
                    _metadata.BottomEdgePaths.Add(path);
                    break;
                case Side.Left:
                    _metadata.LeftEdgePaths.Add(path);
                    break;
                case Side.Right:
                    _metadata.RightEdgePaths.Add(path);
                    break;
                default:
                    // Not an edge, ignore
                    break;
            }
        }

        /// <summary>
        /// For each entrance with a non-zero bottom joint, cuts a strip between the entrance's
        /// verticals out of the bottom caulk bands and adds that strip back into
        /// ElevationMinusCaulkRegion. The door opening then carries no sill caulk.
        /// </summary>
        internal void RemoveCaulkRegionFromSillForEntrances()
        {
            if (_metadata.ElevationRegion == null)
            {
                throw new InvalidOperationException("ElevationRegion must be generated before calling this function.");
            }

            foreach (MetaEntrance entrance in _metadata.Entrances)
            {
                int startPanel = entrance.Command.StartPanel;
                int endPanel = entrance.Command.EndPanel;
                // The left vertical is numbered one below StartPanel and the right one equals
                // EndPanel, matching the scheme where vertical k stands left of panel k.
                MetaVertical? leftVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == startPanel - 1);
                MetaVertical? rightVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == endPanel);

                double bottomCaulkJoint = _elevation.CaulkJoints.Bottom ?? _framingSystem?.BottomCaulkJoint ?? 0;

                if (bottomCaulkJoint != 0)
                {
                    double stripStartX = leftVertical.X;
                    double stripEndX = rightVertical.X;

                    LinearPath caulkPath;
                    // With a continuous, uninterrupted sill, and for subframe entrances whose
                    // framing system says adjacent verticals do not interrupt perimeter caulk, the
                    // strip runs from the left vertical's right edge to the right vertical's left
                    // X. Otherwise it also covers both vertical profiles.
                    if (_framingSystem != null && _framingSystem.HasContinuousSill && !_framingSystem.DoorJambsInterruptContinuousSill)
                    {
                        caulkPath = new LinearPath(
                            new Point3D(stripEndX, 0),
                            new Point3D(stripEndX, bottomCaulkJoint),
                            new Point3D(stripStartX + leftVertical.Profile, bottomCaulkJoint),
                            new Point3D(stripStartX + leftVertical.Profile, 0),
                            new Point3D(stripEndX, 0)
                        );
                    }
                    else if (_framingSystem != null && entrance.IsSubframe && _framingSystem.SubframeAdjacentVerticalsDoNotInterruptPerimeterCaulk)
                    {
                        caulkPath = new LinearPath(
                            new Point3D(stripEndX, 0),
                            new Point3D(stripEndX, bottomCaulkJoint),
                            new Point3D(stripStartX + leftVertical.Profile, bottomCaulkJoint),
                            new Point3D(stripStartX + leftVertical.Profile, 0),
                            new Point3D(stripEndX, 0)
                        );
                    }
                    else
                    {
                        caulkPath = new LinearPath(
                            new Point3D(stripEndX + rightVertical.Profile, 0),
                            new Point3D(stripEndX + rightVertical.Profile, bottomCaulkJoint),
                            new Point3D(stripStartX, bottomCaulkJoint),
                            new Point3D(stripStartX, 0),
                            new Point3D(stripEndX + rightVertical.Profile, 0)
                        );
                    }
                    // Reversing flips the strip path's winding before the region is built from it.
                    caulkPath.Reverse();

                    Region caulkExtractionRegion = new Region(caulkPath);

                    if (_metadata.CaulkRegions.Count > 0)
                    {
                        // CaulkRegions can grow and shrink inside this loop. Extra pieces are
                        // appended and visited later in the same loop, and a fully consumed region
                        // is removed and i is stepped back so the shifted entry is not skipped.
                        for (int i = 0; i < _metadata.CaulkRegions.Count; i++)
                        {
                            _cancellationToken.ThrowIfCancellationRequested();
                            Region caulkRegion = _metadata.CaulkRegions[i];

                            if (Region.Intersection(caulkRegion, caulkExtractionRegion).Any())
                            {
                                // The strip is unioned into the inset outline only when it
                                // overlaps some caulk band. Only the first union piece is kept.
                                Region? unionRegion = Region.Union(_metadata.ElevationMinusCaulkRegion, caulkExtractionRegion).FirstOrDefault();
                                if (unionRegion != null)
                                {
                                    unionRegion.Regen(0.01);
                                    _metadata.ElevationMinusCaulkRegion = unionRegion;
                                }

                                var extractedCaulkRegions = Region.Difference(caulkRegion, caulkExtractionRegion);

                                if (extractedCaulkRegions.Any())
                                {
                                    _metadata.CaulkRegions[i] = extractedCaulkRegions[0];
                                    if (extractedCaulkRegions.Length > 1)
                                    {
                                        for (int j = 1; j < extractedCaulkRegions.Length; j++)
                                        {
                                            Region? newRegion = extractedCaulkRegions[j];
                                            _metadata.CaulkRegions.Add(newRegion);
                                        }
                                    }
                                }
                                else
                                {
                                    _metadata.CaulkRegions.Remove(caulkRegion);
                                    i--;
                                }
                            }
                        }
                    }
                }
            }
        }

        private readonly struct StripColumn
        {
            /// <summary>
            /// A rectangle spanning XStart to XEnd and Bottom to Top with an infill value. Fill
            /// defaults to PanelInfill.None, which the infill collection ignores.
            /// </summary>
            public StripColumn(double xStart, double xEnd, double bottom, double top, PanelInfill fill = PanelInfill.None)
            {
                XStart = xStart;
                XEnd = xEnd;
                Bottom = bottom;
                Top = top;
                Fill = fill;
            }

            public double XStart { get; }
            public double XEnd { get; }
            public double Bottom { get; }
            public double Top { get; }
            public PanelInfill Fill { get; }
        }



        /// <summary>
        /// Gives each panel a rectangle above its bulkhead, and each vertical either a line
        /// (profile 0) or a rectangle (profile &gt; 0). It then flags the ones that rakes touch and
        /// records the rake command indexes without duplicates.
        /// </summary>
        public void CreateRegionsOnMetaColumns()
        {
            foreach (MetaPanel panel in _metadata.Panels)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                // Uses the x, y, width, height rectangle form. The height is TopY minus
                // BulkheadHeight.
                Region panelRegion = new Region(new LinearPath(
                    panel.X,
                    panel.Y + panel.BulkheadHeight, //using panel.Y so head caulk joint doesn't get cut out and start above head.
                    panel.Width,
                    panel.TopY - panel.BulkheadHeight));

                panel.Region = panelRegion;

                foreach (MetaRake rake in _metadata.Rakes)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    if (Region.Intersection(panelRegion, rake.Region).Any())
                    {
                        if (!panel.RakeCommandIndexes.Contains(rake.RakeCommandIndex))
                        {
                            panel.RakeCommandIndexes.Add(rake.RakeCommandIndex);
                        }
                        panel.IsRaked = true;
                    }
                };
            }
            foreach (MetaVertical vertical in _metadata.Verticals)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                // A vertical no taller than 1/64 is excluded and gets neither a path nor a region.
                if ((vertical.TopY - vertical.Y) <= (1.0 / 64.0))
                {
                    vertical.IsExcluded = true;
                }
                else if (vertical.Profile == 0)
                {
                    vertical.Path = new LinearPath(new Point3D(vertical.X, vertical.Y), new Point3D(vertical.X, vertical.TopY));
                    vertical.Path.Regen(0.01);

                    if (vertical.Path != null)
                    {
                        foreach (MetaRake rake in _metadata.Rakes)
                        {
                            _cancellationToken.ThrowIfCancellationRequested();
                            // Each rake trims the current path, and pathPoints is rebuilt from the
                            // updated path on every pass, so several rakes trim one after another.
                            var intersectPoints = vertical.Path.IntersectWith(rake.Region?.GetLinearPath(), 0, true);
                            List<Point3D> pathPoints = vertical.Path.Vertices.Select(v => (Point3D)v.Clone()).OrderBy(p => p.Y).ToList();
                            // After sorting by Y, pointZero is the top end and pointOne the bottom
                            // end.
                            Point3D? pointZero = pathPoints.LastOrDefault();
                            Point3D? pointOne = pathPoints.FirstOrDefault();
                            if (pointOne == null || pointZero == null)
                            {
                                continue;
                            }
                            if (intersectPoints.Any())
                            {
                                // A top rake moves the top end down to the first crossing. Any
                                // other rake moves the bottom end up to it. TopY and Y are then
                                // synced to the new ends.
                                if (rake.IsTopRake)
                                {
                                    pointZero = intersectPoints.First();
                                }
                                else
                                {
                                    pointOne = intersectPoints.First();
                                }
                                vertical.Path = new LinearPath(pointOne, pointZero);
                                vertical.TopY = pointZero.Y;
                                vertical.Y = pointOne.Y;
                            }
                        }
                    }
                }
                else
                {
                    Region verticalRegion = new Region(new LinearPath(vertical.X, vertical.Y, vertical.Profile, vertical.TopY - vertical.Y));
                    vertical.Region = verticalRegion;
                    vertical.Region.Regen(0.01);
                    if (vertical.Region != null)
                    {
                        foreach (MetaRake rake in _metadata.Rakes)
                        {
                            _cancellationToken.ThrowIfCancellationRequested();
                            // Vertical regions are only flagged here; clipping to the outline
                            // happens later in RemoveRegionsFromMetaColumns.
                            if (verticalRegion.Intersects(rake.Region))
                            {
                                if (!vertical.RakeCommandIndexes.Contains(rake.RakeCommandIndex))
                                {
                                    vertical.RakeCommandIndexes.Add(rake.RakeCommandIndex);
                                }
                                vertical.IsRaked = true;
                            }
                        }
                    }
                }
            }
        }

        //Shrinks the column's path down to where it crosses the outline at x.
        public LinearPath ShrinkPathByRegion(Region? outline, double x, LinearPath fallback)
        {
            // Returns the fallback when there is no outline, or when the probe line crosses it
            // fewer than two times.
            if (outline == null)
                return fallback;

            // The probe runs 10 units past both ends of the opening so that it spans the whole
            // outline.
            var vertical = new Line(new Point3D(x, -10), new Point3D(x, _metadata.RoughOpeningHeight + 10));
            // Crossings are sorted upward and the two lowest are used. For an outline crossed at y
            // = 0.25 and y = 95.75, the path becomes 0.25 to 95.75.
            var intersectPoints = outline.GetLinearPath().IntersectWith(vertical, 0, true).OrderBy(p => p.Y).ToList();
            if (intersectPoints.Count() > 1)
            {
                return new LinearPath(intersectPoints[0], intersectPoints[1]);
            }
            else
            {
                return fallback;
            }
        }

        /// <summary>
        /// Clips each vertical and panel shape to ElevationMinusCaulkRegion, so
        /// CreateElevationRegion and CreateRegionsOnMetaColumns need to have run first. TopY and Y
        /// are then updated from the clipped geometry.
        /// </summary>
        public void RemoveRegionsFromMetaColumns()
        {
            foreach (MetaVertical vertical in _metadata.Verticals)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                if (vertical.Region is null && vertical.Path is null)
                {
                    continue;
                }
                if (vertical.Region == null && vertical.Path != null)
                {
                    // Process vertical with no profile (no region)
                    LinearPath tempPath = vertical.Path;
                    // Zero-profile verticals are trimmed to the stretch of their x line that lies
                    // inside the inset outline.
                    vertical.Path = ShrinkPathByRegion(_metadata.ElevationMinusCaulkRegion, vertical.X, tempPath);
                    vertical.TopY = vertical.Path.GetMaxY();
                    vertical.Y = vertical.Path.GetMinY();
                }
                else
                {
                    // Only the first intersection piece is kept. With no overlap, the region from
                    // CreateRegionsOnMetaColumns stays as it is.
                    Region[] intersectRegions = Region.Intersection(vertical.Region, _metadata.ElevationMinusCaulkRegion);
                    if (intersectRegions.Any())
                    {
                        vertical.Region = intersectRegions[0];
                    }
                    if (vertical.Region is null)
                    {
                        vertical.IsExcluded = true;
                        vertical.TopY = vertical.Region?.GetMaxY() ?? 0;
                    }
                }
            }
            foreach (MetaPanel panel in _metadata.Panels)
            {
                _cancellationToken.ThrowIfCancellationRequested();
                Region[] intersectRegions = Region.Intersection(panel.Region, _metadata.ElevationMinusCaulkRegion);
                // A zero-width panel has no area to intersect, so its top is lowered by the top
                // caulk joint.
                if (panel.Width == 0)
                {
                    panel.TopY -= _metadata.CaulkJoints.Top;
                }
                if (intersectRegions.Any())
                {
                    panel.Region = intersectRegions[0];
                    // The panel top follows the clipped region, so a raked or arched head lowers
                    // TopY.
                    panel.TopY = panel.Region.GetMaxY();
                }
            }
        }

        /// <summary>
        /// Only runs for openings that are not punched. Panel and vertical regions are first copied
        /// to RegionMinusReceptors and UnalteredRegion, then cut back by the head and sill
        /// receptors that the framing system declares.
        /// </summary>
        internal void CreateRegionsMinusReceptors()
        {
            if (!_metadata.IsPunchOpening)
            {
                if (_framingSystem == null)
                {
                    throw new InvalidOperationException("Framing system is null but the elevation doesn't appear to be a punched opening.");
                }
                foreach (MetaPanel panel in _metadata.Panels)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    panel.Region?.Regen(0.01);
                    // All three properties refer to the same region object at this point. Later
                    // steps replace RegionMinusReceptors rather than editing it.
                    panel.RegionMinusReceptors = panel.Region;
                    panel.UnalteredRegion = panel.Region;
                }

                foreach (MetaVertical vertical in _metadata.Verticals)
                {
                    _cancellationToken.ThrowIfCancellationRequested();
                    vertical.RegionMinusReceptors = vertical.Region;
                    vertical.UnalteredRegion = vertical.Region;
                }

                if (_framingSystem.HasContinuousHead)
                {
                    // A continuous head requires HeadReceptor to be present, and the method throws
                    // if it is not.
                    if (_metadata.HeadReceptor == null)
                    {
                        throw new NullReferenceException("_metadata.HeadReceptor is null but the framing system indicates it should have a continuous head receptor.");
                    }

                    foreach (MetaPanel panel in _metadata.Panels)
                    {
                        _cancellationToken.ThrowIfCancellationRequested();
                        // The head step clips to ElevationMinusReceptors, the separate clone of
                        // the inset outline made in CreateElevationRegion.
                        Region[] intersection = Region.Intersection(panel.RegionMinusReceptors, _metadata.ElevationMinusReceptors);
                        if (intersection.Length > 0)
                        {
                            panel.RegionMinusReceptors = intersection[0];
                        }
                    }

                    foreach (MetaVertical vertical in _metadata.Verticals)
                    {
                        _cancellationToken.ThrowIfCancellationRequested();
                        if (vertical.Region != null)
                        {
                            Region[] intersection = Region.Intersection(vertical.RegionMinusReceptors, _metadata.ElevationMinusReceptors);
                            if (intersection.Length > 0)
                            {
                                vertical.RegionMinusReceptors = intersection[0];
                            }
                        }
                    }
                }

                if (_framingSystem.HasContinuousSill)
                {
                    if (_metadata.SillReceptor == null)
                    {
                        throw new NullReferenceException("_metadata.SillReceptor is null but the framing system indicates it should have a continuous sill receptor.");
                    }

                    // Remove the receptor from the caulk regions in ElevationMinusCaulkRegion
                    var regions = _metadata.SillReceptor.ReceptorRuns
                        .SelectMany(r => r.ReceptorFragments)
                        .Select(f => f.Region);
                    // Starts from the inset outline and subtracts every sill receptor fragment.
                    // The result stays local and is not written back to the metadata.
                    Region _elevationMinusReceptors = _metadata.ElevationMinusCaulkRegion;
                    foreach (var region in regions)
                    {
                        _cancellationToken.ThrowIfCancellationRequested();
                        // Fragments without a region are skipped. Once the running region becomes
                        // null, the ?. keeps it null.
                        if (region is not null)
                            _elevationMinusReceptors = _elevationMinusReceptors?.DifferenceRegions(region);
                    }

                    foreach (MetaPanel panel in _metadata.Panels)
                    {
                        _cancellationToken.ThrowIfCancellationRequested();
                        // This intersects the already head-trimmed RegionMinusReceptors, so a
                        // panel ends up with both cuts when both receptors exist.
                        Region[] intersection = Region.Intersection(panel.RegionMinusReceptors, _elevationMinusReceptors);
                        if (intersection.Length > 0)
                        {
                            panel.RegionMinusReceptors = intersection[0];
                        }
                    }

                    foreach (MetaVertical vertical in _metadata.Verticals)
                    {
                        _cancellationToken.ThrowIfCancellationRequested();
                        if (vertical.Region != null)
                        {
                            Region[] intersection = Region.Intersection(vertical.RegionMinusReceptors, _elevationMinusReceptors);
                            if (intersection.Length > 0)
                            {
                                vertical.RegionMinusReceptors = intersection[0];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only the first piece of each difference is kept. A caulk region that is fully covered
        /// keeps its old shape, because an empty difference is ignored.
        /// </summary>
        public static void RemoveRegionFromCaulkRegions(List<Region> caulkRegions, Region caulkExtractionRegion)
        {
            for (int i = 0; i < caulkRegions.Count; i++)
            {
                Region caulkRegion = caulkRegions[i];

                if (Region.Intersection(caulkRegion, caulkExtractionRegion).Length > 0)
                {
                    Region[] extractedCaulkRegions = Region.Difference(caulkRegion, caulkExtractionRegion);

                    if (extractedCaulkRegions.Length > 0)
                    {
                        caulkRegions[i] = extractedCaulkRegions[0];
                    }
                }
            }
        }

        /// <summary>
        /// Checks raked, raked-jamb and sloped-jamb verticals against the inset outline. Jambs that
        /// no longer overlap it, or whose overlap has fewer than 4 vertices, are marked as excluded
        /// and hidden, and their Y and TopY are reset to 0.
        /// </summary>
        internal void DetermineIfJambsStillExist()
        {
            foreach (var vertical in _metadata.Verticals.Where(v => (v.Assembly?.Type == AssemblyType.RakedJamb || v.Assembly?.Type == AssemblyType.SlopedJamb) && v.IsRaked ))
            {
                _cancellationToken.ThrowIfCancellationRequested();
                Region caulkMinusReceptors = _metadata.ElevationMinusCaulkRegion;
                //sometimes bathtubs and other assemblies lack a region but still require raking.
                Region[] intersections = Region.Intersection(vertical.Region, caulkMinusReceptors);
                if (intersections.Count() == 0)
                {
                    vertical.RakeExcludesThisJamb = true;
                    vertical.TopY = 0;
                    vertical.Y = 0;
                    vertical.IsNotInDrawing = true;
                }
                else
                {
                    Region? region = intersections.FirstOrDefault() ?? vertical.Region;
                    if (region != null)
                    {
                        region.Regen(0.01);
                        // Fewer than 4 vertices cannot form a proper quadrilateral-like area, so
                        // such a leftover counts as no jamb.
                        if (region.Vertices.Length < 4)
                        {
                            vertical.RakeExcludesThisJamb = true;
                            vertical.TopY = 0;
                            vertical.Y = 0;
                            vertical.IsNotInDrawing = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the four edge-path lists from the inset outline. It needs
        /// ElevationMinusCaulkRegion to be set, and calling it twice adds the paths twice.
        /// </summary>
        internal void CreateEdgePaths()
        {
            PopulateEdgePaths(_metadata.ElevationMinusCaulkRegion);
        }
    }
}
