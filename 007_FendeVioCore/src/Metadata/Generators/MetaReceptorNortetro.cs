/*
 * Builds the head and sill receptor geometry for one elevation's metadata, and later cuts that
 * geometry at horizontal splice positions. DefineMetaReceptors looks up a receptor assembly for
 * each continuous head or sill the framing system has. The head traces the top outline of the
 * caulk-reduced elevation region, or an arch band. The sill traces the bottom edges of touching
 * column groups. Each outline is split into runs at vertical edges, and each run's edges become
 * fragments one profile deep. Every fragment region is subtracted from the shared
 * ElevationMinusReceptors. SpliceFragments reads HeadReceptor and SillReceptor, so it only does
 * work after they are defined.
 */
using System.Runtime.InteropServices;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using FendeVio.Core.Util;
using FendeVio.Models;
using FendeVio.Models.Assemblies;
using FendeVio.Models.Commands;
using metadata=FendeVio.Core.Metadata.Generators;

namespace FendeVio.Core.Metadata.Generators;
/// <summary>
///     Nortetroal calculations for creating Head and Sill Receptors in an Elevation,
///     using an Elevation, Metadata (with that same Elevation shaped),
///     and a Receptor Assembly to validate all that is happening.
/// </summary>
public class MetaReceptorNortetro {
    /// <summary>
    /// Read and written throughout. Receptors, ElevationMinusReceptors, caulk regions and splice
    /// markers are all stored back on this object.
    /// </summary>
    private ElevationMetadata _metadata;
    private Elevation _elevation;
    private FramingSystem _framingSystem;
    /// <summary>
    /// Used only to look up the receptor assembly for the head or the sill.
    /// </summary>
    private SharedNortetro _sharedNortetro;
    public MetaReceptorNortetro(Elevation elevation, FramingSystem framingSystem, ElevationMetadata metadata) {
        _elevation = elevation;
        _metadata = metadata;
        _framingSystem = framingSystem;
        _sharedNortetro=new SharedNortetro();
    }

    /// <summary>
    /// Returns at once without a framing system or for a punch opening. The head is defined before
    /// the sill. In the arch case the head rebuilds ElevationMinusReceptors from
    /// ElevationMinusCaulkRegion, and only then does the sill subtract its own fragments.
    /// </summary>
    internal void DefineMetaReceptors(){

        if(_framingSystem==null || _elevation.IsPunchOpening)return;

        if(_framingSystem.HasContinuousHead){
            // The looked-up assembly is cast directly to ReceptorAssembly before use.
            var headReceptorAssembly = (ReceptorAssembly)_sharedNortetro.GetReceptorAssemblyOrDefault(
                _framingSystem,
                _elevation,
                AssemblyType.HeadReceptor,
                _metadata
            );
            DefineHeadReceptors(headReceptorAssembly);
        }
        if (_framingSystem.HasContinuousSill){
            var sillReceptorAssembly=(ReceptorAssembly)_sharedNortetro.GetReceptorAssemblyOrDefault(
                _framingSystem,
                _elevation,
                AssemblyType.SillReceptor,
                _metadata
            );
            DefineSillReceptors(sillReceptorAssembly);
        }
    }

    /// <summary>
    /// Takes one of two paths. An arch head becomes a single run with one curved fragment. Any
    /// other head walks the top outline of ElevationMinusCaulkRegion, starts a new run at each
    /// vertical edge, builds fragments per run and carves them out of ElevationMinusReceptors.
    /// First and Last need at least one vertical in the metadata.
    /// </summary>
    internal void DefineHeadReceptors(ReceptorAssembly headReceptorAssembly) {
        List<MetaVertical> verticals = _metadata.Verticals.ToList();
        // The profiles of the outermost verticals set how far the outline ends are shifted when
        // wall jambs interrupt the head.
        MetaVertical first = verticals.First();
        MetaVertical last = verticals.Last();
        List<ReceptorRun> runs = new List<ReceptorRun>();
        // Every run, including those started later in the loop, carries the head type and the
        // assembly's splice back-member gap.
        ReceptorRun currentRun = new ReceptorRun() {
            ReceptorType = ReceptorType.HeadReceptor,
            BackMemberGap = headReceptorAssembly.SpliceConfigurationModel.BackMemberGap
        };

        if (_metadata.Arch != null) {
            MetaArch arch = _metadata.Arch;
            (List<Point3D> topPoints, List<Point3D> bottomPoints) =
                _metadata.ElevationMinusCaulkRegion.GetArchTopBottomPoints(arch, true, true);
            // Only the top points are used. The bottom list is replaced by a reversed copy of the
            // top points, so the band's first edge is the top curve walked backwards.
            bottomPoints = topPoints.ToList();
            bottomPoints.Reverse();

            List<Point3D> outerPoints = new List<Point3D>();
            // Each top point is cloned and moved along its radius toward the arch centre by the
            // assembly profile. This gives an inner curve one profile deep, while topPoints stays
            // unchanged for the fragment. For example, a profile of 1.5 moves every point 1.5
            // toward the centre.
            foreach (Point3D originalTopPoint in topPoints.Select(p=>(Point3D)p.Clone())) {
                Vector3D direction = new Vector3D(originalTopPoint, arch.CenterPoint);
                direction.Length = headReceptorAssembly.Profile;
                originalTopPoint.TransformBy(new Translation(direction));
                outerPoints.Add(originalTopPoint);
            }
            // Holds the reversed top curve, then the offset curve, then the first reversed point
            // again to close the polyline. For example, 10 top points give 10 + 10 + 1 = 21
            // entries.
            var topReceptorPoints = new Point3D[bottomPoints.Count + outerPoints.Count + 1];
            int topIndex = 0;
            CollectionsMarshal.AsSpan(bottomPoints).CopyTo(topReceptorPoints.AsSpan(topIndex, bottomPoints.Count));
            topIndex += bottomPoints.Count;
            CollectionsMarshal.AsSpan(outerPoints).CopyTo(topReceptorPoints.AsSpan(topIndex, outerPoints.Count));
            topIndex += outerPoints.Count;
            topReceptorPoints[topIndex] = bottomPoints[0];

            Region headGapRegion = new Region(new LinearPath(topReceptorPoints));
            // Clips the band to the caulk-reduced elevation. If the intersection is empty, the
            // unclipped band is kept.
            Region[] headReceptorRegion = Region.Intersection(_metadata.ElevationMinusCaulkRegion, headGapRegion);
            if (headReceptorRegion.Any()) {
                headGapRegion = headReceptorRegion.First();
            }
            // The region is regenerated with a tolerance of 0.01 before it is stored in the
            // fragment.
            headGapRegion.Regen(0.01);
            currentRun.ReceptorFragments.Add(new MetaHorizontalFragment(
                headGapRegion, topPoints, outerPoints, arch, null, _metadata,
                headReceptorAssembly.Type.ToString(), 4));
            runs.Add(currentRun);
            // Here ElevationMinusReceptors is computed from ElevationMinusCaulkRegion, not from
            // its current value. It is left unchanged if the difference is empty.
            Region[] subtractionRegion =
                Region.Difference(_metadata.ElevationMinusCaulkRegion, headGapRegion);
            if (subtractionRegion.Any()) {
                _metadata.ElevationMinusReceptors = subtractionRegion.First();
            }
            _metadata.HeadReceptor = new MetaReceptor() { Assembly = headReceptorAssembly, ReceptorRuns = runs };
            // An arch head stops here, with no end dams, no splitting into runs and no per-edge
            // fragments.
            return;
        }

        // Item1 is taken as the top outline. The wall-jamb branch indexes [1] and [^2], so it
        // needs at least two points.
        Point3D[] topPoints2 = _metadata.ElevationMinusCaulkRegion.GetTopBottomPoints().Item1.ToArray();
        
        // When wall jambs interrupt the head, the first and last outline points go to the shift
        // helper with lengths derived from the first and last vertical profiles and their end-edge
        // angles. Otherwise the first run is marked as needing a left end dam.
        if (_framingSystem.WallJambsInterruptContinuousHead) {
            Point3D leftTopPoint = topPoints2.First();
            Point3D rightTopPoint = topPoints2.Last();
            // This is the second-to-last outline point, so rightVector follows the direction of
            // the last edge.
            Point3D rightBottomPoint = topPoints2[^2];
            var leftVector = new Vector3D(leftTopPoint, topPoints2[1]);
            var rightVector = new Vector3D(rightBottomPoint, rightTopPoint);
            double leftYValue =
                NortetroHelpers.GetVerticalShiftLengthFromVector(first.Profile, leftVector.Angle);
            double rightYValue =
                NortetroHelpers.GetVerticalShiftLengthFromVector(last.Profile, rightVector.Angle);
            NortetroHelpers.TransformPointOnAngleAxis(leftVector.Angle, leftYValue, leftTopPoint);
            // The right end uses the negated shift length, the mirror of the left end's shift
            // along its own edge axis.
            NortetroHelpers.TransformPointOnAngleAxis(rightVector.Angle, -rightYValue, rightTopPoint);
        } else {
            currentRun.NeedsEndDamLeft = true;
        }

        // Splits the outline into runs. An edge whose angle has magnitude π/2 closes the current
        // run after its start point is added. An edge at −π/2 marks the closed run for a right end
        // dam, and one at +π/2 marks the new run for a left end dam. For points A,B,C,D with B→C
        // at +π/2: run one is A,B and run two is C,D with a left dam. The vertical edge itself
        // belongs to no run.
        for(int i = 0; i < topPoints2.Length; i++){
            Point3D currentPoint =topPoints2[i];
            Point3D? nextPoint = i == topPoints2.Length - 1 ? null : topPoints2[i + 1];
            currentRun.Points.Add(currentPoint);
            if(nextPoint!=null){
                var vectorAngle=new Vector3D(currentPoint,nextPoint).Angle;
                if (MathEx.AreApproximatelySame(Math.Abs(vectorAngle), Math.PI / 2)) {
                    if (!MathEx.AreApproximatelySame(vectorAngle, Math.PI / 2)) {
                        currentRun.NeedsEndDamRight = true;
                    }
                    runs.Add(currentRun);
                    currentRun = new ReceptorRun() {
                        ReceptorType = ReceptorType.HeadReceptor,
                        BackMemberGap = headReceptorAssembly.SpliceConfigurationModel.BackMemberGap
                    };
                    if (MathEx.AreApproximatelySame(vectorAngle, Math.PI / 2)) {
                        currentRun.NeedsEndDamLeft = true;
                    }
                }
            } else {
                // The last point closes the final run, which gets a right end dam unless wall
                // jambs interrupt the head.
                runs.Add(currentRun);
                if (!_framingSystem.WallJambsInterruptContinuousHead) {
                    currentRun.NeedsEndDamRight = true;
                }
            }
        }
        // For every run, X and RightX record the horizontal extent of its points, and fragments
        // are built from those points. The fragments are stored in ReceptorFragments and in a
        // separate list, ReceptorFragmentsUnspliced, that holds the same fragment objects.
        foreach(ReceptorRun run in runs){
            run.X = run.Points.Min(p => p.X);
            run.RightX = run.Points.Max(p => p.X);
            Point3D[] points2 = run.Points.ToArray();
            List<MetaHorizontalFragment> receptorFragments2 = new List<MetaHorizontalFragment>();
            CreateHeadReceptorFragments(points2,
                headReceptorAssembly, receptorFragments2, run);
            run.ReceptorFragments.AddRange(receptorFragments2);
            run.ReceptorFragmentsUnspliced.AddRange(receptorFragments2.ToList());

            int fragmentCounter = 0;
            foreach (MetaHorizontalFragment fragment in receptorFragments2) {

                if (fragment.Region != null) {

                    Region[] subtractionRegion;

                    // Only the first piece is kept if the difference splits into several. An empty
                    // difference leaves ElevationMinusReceptors as it was.
                    subtractionRegion =
                        Region.Difference(_metadata.ElevationMinusReceptors, fragment.Region);
                    if (subtractionRegion.Any()) {
                        _metadata.ElevationMinusReceptors = subtractionRegion.First();
                    }

                    fragmentCounter++;
                }
            }
        }
        // Replaces any earlier head receptor on the metadata with the assembly and all runs built
        // here.
        _metadata.HeadReceptor = new MetaReceptor() { Assembly = headReceptorAssembly, ReceptorRuns = runs };
    }

    /// <summary>
    /// Builds sill runs from the sill-eligible columns. They are grouped by bulkhead height and
    /// then into stretches of columns that touch. A stretch that is a lone door jamb gets no
    /// receptor; instead, its strip below the sill caulk joint is removed from the caulk regions.
    /// Every other stretch is traced along its column regions' bottom edges and split into runs at
    /// vertical edges.
    /// </summary>
    internal void DefineSillReceptors(ReceptorAssembly receptorAssembly) {
        // Assigned first with only the assembly, then replaced at the end by an object that also
        // holds the runs.
        _metadata.SillReceptor = new MetaReceptor() { Assembly = receptorAssembly };
        // Groups by exact BulkheadHeight value, so heights that differ only by rounding fall into
        // separate groups.
        IEnumerable<IGrouping<double, MetaColumn>> enumerable = from p in GetMetaColumnsMinusEntrancePanels()
                                                                group p by p.BulkheadHeight;
        List<List<MetaColumn>> list = GroupConsecutiveMetaColumns(enumerable);
        List<ReceptorRun> list2 = new List<ReceptorRun>();
        foreach (List<MetaColumn> item in list) {
            MetaColumn? metaColumn = item.First();
            if (item.Count == 1 && metaColumn is MetaVertical { IsDoorJamb: true }) {
                MetaVertical metaVertical = (MetaVertical)metaColumn;
                // The elevation's own bottom caulk joint takes precedence, and the framing
                // system's value is used only when it is null.
                double sillCaulkJoint =
                    _elevation.CaulkJoints.Bottom ?? _framingSystem.BottomCaulkJoint;
                var leftPoint = new Point3D(metaVertical.X, sillCaulkJoint);
                var rightPoint = new Point3D(metaVertical.X + metaVertical.Profile, sillCaulkJoint);
                var bottomLeftPoint = new Point3D(metaVertical.X, 0);
                var bottomRightPoint = new Point3D(metaVertical.X + metaVertical.Profile, 0);
                // A rectangle from y = 0 up to the caulk joint, across the jamb profile. For
                // example, a jamb at X = 40 with profile 2 and joint 0.25 has corners (40,0),
                // (42,0), (42,0.25) and (40,0.25).
                var sillCaulkRegion =
                    new Region(
                        new LinearPath(new[] { bottomLeftPoint, bottomRightPoint, rightPoint, leftPoint, bottomLeftPoint })
                    );

                RegionNortetro.RemoveRegionFromCaulkRegions(_metadata.CaulkRegions, sillCaulkRegion);
            } else {
                List<MetaVertical> verticals = _metadata.Verticals.ToList();
                // A stretch needs end dams only where it contains the elevation's first or last
                // vertical.
                bool needsEndDamLeft = item.Contains(verticals.First());
                bool needsEndDamRight = item.Contains(verticals.Last());
                ReceptorRun currentRun = new ReceptorRun() {
                    ReceptorType = ReceptorType.SillReceptor,
                    BackMemberGap = receptorAssembly.SpliceConfigurationModel.BackMemberGap
                };
                List<Point3D> points = new List<Point3D>();
                // Concatenates the bottom points of every column region in group order. The two
                // clean-up calls then remove near-duplicate points and collinear middle points, so
                // touching columns join into one outline.
                foreach (MetaColumn item2 in item) {
                    if (item2.Region != null) {
                        points.AddRange(item2.Region.GetTopBottomPoints().Item2.ToArray());
                    }
                }
                points.RemoveDuplicatePointFartherFromA64th();
                points.RemoveIntermediatePointsWithSameVector();
                // When wall jambs interrupt the sill, the outline ends at the first or last
                // vertical are shifted along their end edges, as for the head. Otherwise the same
                // ends are only flagged for end dams.
                if (_framingSystem.WallJambsInterruptContinuousSill) {
                    if (needsEndDamLeft) {
                        MetaVertical metaVertical2 = verticals.First();
                        Point3D pointToShift = points.First();
                        // Uses points[1], so this branch needs at least two points in the stretch.
                        var vector = new Vector3D(pointToShift, points[1]);
                        double verticalShiftLengthFromVector =
                            NortetroHelpers.GetVerticalShiftLengthFromVector(metaVertical2.Profile,
                                vector.Angle);
                        NortetroHelpers.TransformPointOnAngleAxis(vector.Angle, verticalShiftLengthFromVector,
                            pointToShift);
                    }

                    if (needsEndDamRight) {
                        Point3D pointToShift2 = points.Last();
                        MetaVertical metaVertical3 = verticals.Last();
                        var vector2 = new Vector3D(points[^2], pointToShift2);
                        double verticalShiftLengthFromVector2 =
                            NortetroHelpers.GetVerticalShiftLengthFromVector(metaVertical3.Profile,
                                vector2.Angle);
                        NortetroHelpers.TransformPointOnAngleAxis(vector2.Angle,
                            -verticalShiftLengthFromVector2,
                            pointToShift2);
                    }
                } else {
                    if (needsEndDamLeft) {
                        currentRun.NeedsEndDamLeft = true;
                    }

                    if (needsEndDamRight) {
                        currentRun.NeedsEndDamRight = true;
                    }
                }

                // A stretch that ends in a vertical also gets a right dam, whatever the wall-jamb
                // setting. This applies if the vertical has an entrance that is a subframe, or has
                // no entrance and is not a door jamb.
                MetaVertical? metaVertical4 = item.Last() as MetaVertical;
                if (metaVertical4 != null && (metaVertical4.Entrance?.IsSubframe ?? !metaVertical4.IsDoorJamb)) {
                    currentRun.NeedsEndDamRight = true;
                }

                // The same rule on the first column of the stretch sets the left dam.
                MetaVertical? metaVertical5 = item.First() as MetaVertical;
                if (metaVertical5 != null && (metaVertical5.Entrance?.IsSubframe ?? !metaVertical5.IsDoorJamb)) {
                    currentRun.NeedsEndDamLeft = true;
                }

                // Splits the stretch into runs at each edge whose angle magnitude is π/2, as for
                // the head. Here no dam flags are set by the split. The run in progress is added
                // when the last point is reached.
                for (int j = 0; j < points.Count; j++) {
                    Point3D originalPoint = points[j];
                    Point3D? nextPoint = j == points.Count - 1 ? null : points[j + 1];
                    currentRun.Points.Add(originalPoint);
                    if (nextPoint == null) {
                        list2.Add(currentRun);
                    } else if (MathEx.AreApproximatelySame(
                                   Math.Abs(new Vector3D(originalPoint, nextPoint).Angle),
                                   Math.PI / 2)) {
                        list2.Add(currentRun);
                        currentRun = new ReceptorRun() {
                            ReceptorType = ReceptorType.SillReceptor,
                            BackMemberGap = receptorAssembly.SpliceConfigurationModel.BackMemberGap
                        };
                    }
                }
            }
        }

        // Same per-run pass as the head: it computes the extent, builds fragments into both lists
        // and subtracts each fragment region from ElevationMinusReceptors.
        foreach (ReceptorRun item3 in list2) {
            item3.X = item3.Points.Min((Point3D p) => p.X);
            item3.RightX = item3.Points.Max((Point3D p) => p.X);
            Point3D[] points = item3.Points.ToArray();
            List<MetaHorizontalFragment> receptorFragments = new List<MetaHorizontalFragment>();
            CreateSillReceptorFragments(points, receptorAssembly, receptorFragments, item3);
            item3.ReceptorFragments.AddRange(receptorFragments);
            item3.ReceptorFragmentsUnspliced.AddRange(receptorFragments.ToList());
            int num2 = 0;
            foreach (MetaHorizontalFragment receptorFragment in receptorFragments) {
                if (receptorFragment.Region != null) {
                    Region[] array = Region.Difference(_metadata.ElevationMinusReceptors, receptorFragment.Region);
                    if (array.Any()) {
                        _metadata.ElevationMinusReceptors = array.First();
                    }

                    num2++;
                }
            }
        }

        _metadata.SillReceptor = new MetaReceptor() { Assembly = receptorAssembly, ReceptorRuns = list2 };
    }

    /// <summary>
    /// Turns a run's bottom outline into one fragment per edge. The dam flags set on run decide
    /// which ends are lengthened. Each edge is thickened upward by the profile into a four-sided
    /// region. A corner shared with a neighbouring edge is placed by a helper that uses both
    /// adjoining edge vectors. A free end is lifted straight up by the vertical shift for that
    /// edge's angle.
    /// </summary>
    private void CreateSillReceptorFragments(Point3D[] bottomPoints, ReceptorAssembly receptorAssembly,
        List<MetaHorizontalFragment> receptorFragments, ReceptorRun run) {

        // Works on a cleaned copy, so the end-dam extensions below change neither the caller's
        // array nor run.Points.
        var mutablePoints = bottomPoints.ToList();
        mutablePoints.RemoveDuplicatePointFartherFromA64th();
        mutablePoints.RemoveIntermediatePointsWithSameVector();
        bottomPoints = mutablePoints.ToArray();

        double profile = receptorAssembly.Profile;

        double? addLengthForEndDams = receptorAssembly.AddLengthForEndDams;
        // A positive AddLengthForEndDams extends each end that needs a dam outward along its end
        // edge. For example, points (0,0),(30,0) with a length of 0.5 and a left dam move the
        // first point to (−0.5,0). With fewer than two points, no end is extended.
        if (addLengthForEndDams.HasValue && addLengthForEndDams.Value > 0) {
            if (run.NeedsEndDamLeft && bottomPoints.Length >= 2) {
                var leftAdjustmentVector = new Vector3D(bottomPoints[1], bottomPoints[0]);
                leftAdjustmentVector.Normalize();
                leftAdjustmentVector.Length = addLengthForEndDams.Value;
                bottomPoints[0] = bottomPoints[0] + leftAdjustmentVector;
            }
            if (run.NeedsEndDamRight && bottomPoints.Length >= 2) {
                int lastIndex = bottomPoints.Length - 1;
                var rightAdjustmentVector = new Vector3D(bottomPoints[lastIndex - 1], bottomPoints[lastIndex]);
                rightAdjustmentVector.Normalize();
                rightAdjustmentVector.Length = addLengthForEndDams.Value;
                bottomPoints[lastIndex] = bottomPoints[lastIndex] + rightAdjustmentVector;
            }
        }

        // Visits each edge A→B together with the edge before A and the edge after B, when they
        // exist. A run of n points gives n − 1 fragments, and a single point gives none.
        for (int i = 0; i < bottomPoints.Count() - 1; i++) {
            Point3D pointA = bottomPoints[i];
            Point3D pointB = bottomPoints[i + 1];
            Point3D? pointPreA = i > 0 ? bottomPoints[i - 1] : null;
            Vector3D? vectorA = pointPreA == null ? null : new Vector3D(pointPreA, pointA);
            Point3D? pointPostB = i + 2 < bottomPoints.Count() ? bottomPoints[i + 2] : null;
            Vector3D? vectorPostB = pointPostB == null ? null : new Vector3D(pointB, pointPostB);
            // With a zero profile each edge of the sill gets a line fragment, as in the head
            // version.
            if (profile == 0.0) {
                receptorFragments.Add(new MetaHorizontalFragment(
                    receptorAssembly,
                    new List<Point3D>() { pointA, pointB },
                    new Vector3D(pointA, pointB),
                    null,
                    _metadata, receptorAssembly.Type.ToString()
                ));
                continue;
            }
            Point3D shiftedAPoint = (Point3D)pointA.Clone();
            Point3D shiftedBPoint = (Point3D)pointB.Clone();
            Vector3D edgeVectorAToB = new Vector3D(pointA, pointB);
            // The vertical lift that keeps the band one profile thick for this edge's slope; it is
            // used only at free ends.
            double verticalShiftLengthFromVector =
                NortetroHelpers.GetVerticalShiftLengthFromVector(profile, edgeVectorAToB.Angle);
            if (vectorA != null) {
                NortetroHelpers.TransformPointUpFromTwoVectors(profile, edgeVectorAToB, vectorA, shiftedAPoint);
            } else {
                shiftedAPoint.Y += verticalShiftLengthFromVector;
            }

            if (vectorPostB != null) {
                NortetroHelpers.TransformPointUpFromTwoVectors(profile, vectorPostB, edgeVectorAToB, shiftedBPoint);
            } else {
                shiftedBPoint.Y += verticalShiftLengthFromVector;
            }

            // The polygon runs B, lifted B, lifted A, A, and closes on a clone of B, so the band
            // lies above the edge.
            var gapRegion = new Region(new LinearPath(new List<Point3D> {
                pointB,
                shiftedBPoint,
                shiftedAPoint,
                pointA,
                (Point3D)pointB.Clone()
            }));
            // The sill direction comes from the unshifted edge, while the head uses its shifted
            // points.
            var directionVector = new Vector3D(pointA, pointB);
            var mHorizontalFragment = new MetaHorizontalFragment(receptorAssembly, gapRegion, directionVector,
                    _metadata, receptorAssembly.Type.ToString());
            receptorFragments.Add(mHorizontalFragment);
        }
    }

    /// <summary>
    /// Within each height group, splits columns into stretches at each gap. A gap is where a
    /// column's right edge (its X plus panel width or vertical profile) does not meet the next
    /// column's X. For example, a vertical at X = 0 with profile 2, a panel at X = 2 with width 30,
    /// and a vertical at X = 40 give [vertical, panel] and [vertical], because 32 ≠ 40.
    /// </summary>
    public List<List<MetaColumn>> GroupConsecutiveMetaColumns(
        IEnumerable<IGrouping<double, MetaColumn>> panelsGroupedByBulkheadHeight) {
        List<List<MetaColumn>> res = new List<List<MetaColumn>>();
        foreach (IGrouping<double, MetaColumn> item in panelsGroupedByBulkheadHeight) {
            List<MetaColumn> list = item.ToList();
            list.OrderBy((MetaColumn m) => m.X);
            List<MetaColumn> list2 = new List<MetaColumn>();
            if (list.Count() > 1) {
                for (int i = 0; i < list.Count(); i++) {
                    MetaColumn col = list[i];
                    // Any column that is not a panel is taken as a vertical and measured by its
                    // profile.
                    double num = col.X + ((col as MetaPanel)?.Width ?? (col as MetaVertical).Profile);
                    MetaColumn colPlusOne = ((i + 1 < list.Count()) ? list[i + 1] : null);
                    list2.Add(col);
                    if (colPlusOne != null) {
                        if (!MathEx.AreApproximatelySame(num, colPlusOne.X)) {
                            res.Add(list2.ToList());
                            list2.Clear();
                            continue;
                        }
                        continue;
                    }
                    // Reached only for the last column, which flushes the stretch still open.
                    if (list2.Any()) {
                        res.Add(list2.ToList());
                    }
                }
                continue;
            }

            // A group with one column becomes a stretch of its own.
            if (list.Any())
                res.Add(list);
        }

        return res;
    }

    /// <summary>
    /// Mirrors the sill version, but each edge is thickened downward from the top outline. The
    /// head's fragment direction is taken from the shifted points.
    /// </summary>
    internal void CreateHeadReceptorFragments(Point3D[] topPoints, ReceptorAssembly headReceptorAssembly,
        List<MetaHorizontalFragment> fragments, ReceptorRun run) {

        var mutablePoints = topPoints.ToList();
        mutablePoints.RemoveDuplicatePointFartherFromA64th();
        mutablePoints.RemoveIntermediatePointsWithSameVector();
        topPoints = mutablePoints.ToArray();

        double profile = headReceptorAssembly.Profile;

        double? addLengthForEndDams = headReceptorAssembly.AddLengthForEndDams;
        if (addLengthForEndDams.HasValue && addLengthForEndDams.Value > 0) {
            if (run.NeedsEndDamLeft && topPoints.Length >= 2) {
                var leftAdjustmentVector = new Vector3D(topPoints[1], topPoints[0]);
                leftAdjustmentVector.Normalize();
                leftAdjustmentVector.Length = addLengthForEndDams.Value;
                topPoints[0] = topPoints[0] + leftAdjustmentVector;
            }
            if (run.NeedsEndDamRight && topPoints.Length >= 2) {
                int lastIndex = topPoints.Length - 1;
                var rightAdjustmentVector = new Vector3D(topPoints[lastIndex - 1], topPoints[lastIndex]);
                rightAdjustmentVector.Normalize();
                rightAdjustmentVector.Length = addLengthForEndDams.Value;
                topPoints[lastIndex] = topPoints[lastIndex] + rightAdjustmentVector;
            }
        }

        for (int i = 0; i < topPoints.Count() - 1; i++) {
            Point3D pointA = topPoints[i];
            Point3D pointB = topPoints[i + 1];
            Point3D? pointPreA = i > 0 ? topPoints[i - 1] : null;
            Vector3D? vectorA = pointPreA == null ? null : new Vector3D(pointPreA, pointA);
            Point3D? pointPostB = i + 2 < topPoints.Count() ? topPoints[i + 2] : null;
            Vector3D? vectorPostB = pointPostB == null ? null : new Vector3D(pointB, pointPostB);
            if (profile == 0.0) {
                fragments.Add(new MetaHorizontalFragment(
                    headReceptorAssembly,
                    new List<Point3D>() { pointA, pointB },
                    new Vector3D(pointA, pointB),
                    null,
                    _metadata, headReceptorAssembly.Type.ToString()
                ));
            } else {
                Point3D shiftedAPoint = (Point3D)pointA.Clone();
                Point3D shiftedBPoint = (Point3D)pointB.Clone();
                Vector3D edgeVectorAToB = new Vector3D(pointA, pointB);
                double verticalShiftLengthFromVector =
                    NortetroHelpers.GetVerticalShiftLengthFromVector(profile, edgeVectorAToB.Angle);
                if (vectorA != null) {
                    NortetroHelpers.TransformPointDownFromTwoVectors(profile, edgeVectorAToB, vectorA, shiftedAPoint);
                } else {
                    shiftedAPoint.Y -= verticalShiftLengthFromVector;
                }

                if (vectorPostB != null) {
                    NortetroHelpers.TransformPointDownFromTwoVectors(profile, vectorPostB, edgeVectorAToB, shiftedBPoint);
                } else {
                    shiftedBPoint.Y -= verticalShiftLengthFromVector;
                }

                // The polygon runs lifted B, B, A, lowered A and closes on a clone of the shifted
                // B, so the band lies below the edge.
                var gapRegion = new Region(new LinearPath(new List<Point3D> {
                    shiftedBPoint,
                    pointB,
                    pointA,
                    shiftedAPoint,
                    (Point3D)shiftedBPoint.Clone()
                }));
                var directionVector = new Vector3D(shiftedAPoint, shiftedBPoint);
                var mHorizontalFragment = new MetaHorizontalFragment(headReceptorAssembly,
                    gapRegion, directionVector, _metadata,
                    headReceptorAssembly.Type.ToString());
                fragments.Add(mHorizontalFragment);
            }
        }
    }

    /// <summary>
    /// Applies each horizontal splice command of the elevation and skips position-based commands
    /// whose position is zero or less. A Selection value of 0 picks the sill and any positive value
    /// picks the head, and one command can splice both. The markers are kept only if at least one
    /// splice centre was recorded.
    /// </summary>
    internal void SpliceFragments() {
        IEnumerable<SpliceCommand> splices =
            from sc in _elevation.Commands.OfType<SpliceCommand>()
            where sc.Type == SpliceType.Horizontal
            select sc;
        foreach (SpliceCommand item in splices) {
            if (item.UsePosition && item.SplicePosition <= 0.0)
                continue;
            var spliceCommandMarkers = new HorizontalNortetro.SpliceCommandMarkers(item.Id);
            bool sillWasSelectedForSplicing = SillWasSelectedForSplicing(item);
            bool headWasSelectedForSplicing = HeadWasSelectedForSplicing(item);
            if (sillWasSelectedForSplicing) {
                ApplyCommandToSillReceptor(item, spliceCommandMarkers);
            }

            if (headWasSelectedForSplicing) {
                ApplyCommandToHeadReceptor(item, spliceCommandMarkers);
            }
            if (spliceCommandMarkers.SpliceCenterPoints.Count > 0) {
                _metadata.SpliceMarkers.Add(spliceCommandMarkers);
            }
        }
    }

    /// <summary>
    /// Does nothing without a sill receptor. For an absolute position, runs are tried in order and
    /// the method returns after the first run whose fragments report a splice. For relative
    /// locations, each location that resolves splices at most one run, and locations that do not
    /// resolve are skipped.
    /// </summary>
    private void ApplyCommandToSillReceptor(SpliceCommand splice,
        metadata.HorizontalNortetro.SpliceCommandMarkers spliceCommandMarkers) {
        if (_metadata.SillReceptor == null) {
            return;
        }

        var assembly = _metadata.SillReceptor.Assembly;
        SpliceConfigurationModel spliceConfigModel = assembly.SpliceConfigurationModel;
        double gap = spliceConfigModel.BackMemberGap;
        if (splice.UsePosition) {
            foreach (ReceptorRun item in _metadata.SillReceptor.ReceptorRuns) {
                if (item.ReceptorFragments.Splice(splice.SplicePosition,
                        spliceConfigModel.BackMemberGap, _metadata, assembly, spliceCommandMarkers)) {
                    return;
                }
            }
        } else {
            foreach (RelativeLocation relocation in splice.RelativeLocations) {
                double spliceX;
                bool z = TryGetSplicePoint(relocation, gap, out spliceX, _metadata);
                if (z){
                    foreach (ReceptorRun item2 in _metadata.SillReceptor.ReceptorRuns) {
                        if (item2.ReceptorFragments.Splice(spliceX,
                                spliceConfigModel.BackMemberGap, _metadata, assembly, spliceCommandMarkers)) {
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same strategy as the sill version, applied to the head receptor's runs and splice
    /// configuration.
    /// </summary>
    private void ApplyCommandToHeadReceptor(SpliceCommand splice,
        metadata.HorizontalNortetro.SpliceCommandMarkers spliceCommandMarkers) {
        if (_metadata.HeadReceptor == null) {
            return;
        }

        MetaReceptor? headReceptor = _metadata.HeadReceptor;
        var assembly = headReceptor.Assembly;
        SpliceConfigurationModel spliceConfigModel = headReceptor.Assembly.SpliceConfigurationModel;
        double gap = spliceConfigModel.BackMemberGap;
        if (splice.UsePosition) {
            foreach (ReceptorRun item in _metadata.HeadReceptor.ReceptorRuns) {
                if (item.ReceptorFragments.Splice(splice.SplicePosition,
                        spliceConfigModel.BackMemberGap, _metadata, assembly, spliceCommandMarkers)) {
                    return;
                }
            }
        } else {
            foreach (RelativeLocation relocation in splice.RelativeLocations) {
                double spliceX;
                bool z = TryGetSplicePoint(relocation, gap, out spliceX, _metadata);
                if (z) {
                    foreach (ReceptorRun item2 in _metadata.HeadReceptor.ReceptorRuns) {
                        if (item2.ReceptorFragments.Splice(spliceX,
                                spliceConfigModel.BackMemberGap, _metadata, assembly, spliceCommandMarkers)) {
                            break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// True when any selected index is positive, which is how the head is chosen.
    /// </summary>
    internal static bool HeadWasSelectedForSplicing(SpliceCommand splice) {
        return splice.Selection.Any((sel) => sel > 0);
    }

    /// <summary>
    /// True when index 0 is selected, which is how the sill is chosen.
    /// </summary>
    internal static bool SillWasSelectedForSplicing(SpliceCommand splice) {
        return splice.Selection.Any((sel) => sel == 0);
    }

    /// <summary>
    /// Resolves a relative location to an X position. For a vertical, a T of exactly 0 or 1 puts
    /// the splice half a gap outside its left or right face, and other T values interpolate across
    /// its profile. For example, X = 50, profile 2 and gap 0.25 give 49.875 for T = 0, 52.125 for T
    /// = 1 and 51 for T = 0.5. A panel is interpolated across its width with no gap offset. A
    /// missing target returns false with 0.
    /// </summary>
    internal static bool TryGetSplicePoint(RelativeLocation location, double gap, out double spliceX,
        ElevationMetadata _metadata) {

        if (location.Target == RelativeLocationTarget.Vertical) {
            var foundVertical = _metadata.Verticals.FirstOrDefault(v => v.VerticalNumber == location.TargetNumber);
            if (foundVertical == null) {
                spliceX = 0.0;
                return false;
            }
            if (location.T == 0.0) {
                spliceX = foundVertical.X - (gap / 2.0);
            } else if (location.T == 1.0) {
                spliceX = (foundVertical.X + foundVertical.Profile) + (gap / 2.0);
            } else {
                spliceX = foundVertical.X + ((foundVertical.Profile) * location.T);
            }
        } else {
            var foundPanel = _metadata.Panels.FirstOrDefault(p => p.Number == location.TargetNumber);
            if (foundPanel == null) {
                spliceX = 0.0;
                return false;
            }
            spliceX = (double)(foundPanel.X + (foundPanel.Width * location.T));
        }

        // The result is rounded with MathEx.RoundToPrecision before being returned.
        spliceX = MathEx.RoundToPrecision(spliceX, 5, false);
        return true;
    }

    /// <summary>
    /// Interleaves verticals and panels as V0, P0, V1, …, Vn, which needs one more vertical than
    /// panels. It then drops entrance panels and, when door jambs interrupt the sill, door jambs.
    /// It also drops non-jamb verticals that belong to an entrance and, when wall jambs interrupt
    /// the sill, the vertical at either end.
    /// </summary>
    private List<MetaColumn> GetMetaColumnsMinusEntrancePanels() {
        List<MetaVertical> verticals = _metadata.Verticals.ToList();
        List<MetaPanel> panels = _metadata.Panels;
        List<MetaColumn> columnsInOrder = new List<MetaColumn>();
        for (int i = 0; i < _metadata.Panels.Count; i++) {
            columnsInOrder.Add(verticals[i]);
            columnsInOrder.Add(panels[i]);
        }

        columnsInOrder.Add(verticals.Last());
        for (int j = 0; j < columnsInOrder.Count; j++) {
            MetaColumn col = columnsInOrder[j];
            // Removes any panel whose IsPartOfEntrance is anything other than false.
            if (col is MetaPanel { IsPartOfEntrance: not false }) {
                columnsInOrder.Remove(col);
                // Stepping back keeps the loop on the item that moved into the removed slot.
                j--;
                continue;
            }

            if (col is MetaVertical metaVertical) {
                bool condition =
                    ((metaVertical.IsDoorJamb && _framingSystem.DoorJambsInterruptContinuousSill) ||
                     (!metaVertical.IsDoorJamb && metaVertical.IsPartOfEntrance));
                // Ends are checked against the list as it shrinks. After removals at the front, a
                // later vertical can reach index 0, and Count − 1 moves with each removal.
                bool condition2 = ((j == 0 || j == columnsInOrder.Count - 1) &&
                                   _framingSystem.WallJambsInterruptContinuousSill);
                if ((condition || condition2)) {
                    columnsInOrder.Remove(metaVertical);
                    j--;
                }
            }
        }

        return columnsInOrder;
    }

    /// <summary>
    /// if the caulk region intersects a Receptor,  reduce the receptor so it doesn't.
    /// </summary>
    internal void ShapeIfHeadsMeetSill() {
        // Acts only at an end whose outer vertical has no region. The first run is clipped when
        // the first vertical lacks a region, and the last run when the last vertical lacks one;
        // with a single run, both checks clip the same run. Each fragment region is replaced by
        // the first piece of its intersection with ElevationMinusCaulkRegion, and a fragment with
        // an empty intersection is kept unchanged.
        MetaVertical first = _metadata.Verticals.First();
        MetaVertical last = _metadata.Verticals.Last();
        if (_metadata.HeadReceptor != null) {


            if (first.Region == null) {
                ReceptorRun? run = _metadata.HeadReceptor.ReceptorRuns
                    .FirstOrDefault();
                if (run != null) {
                    for (int i = 0; i < run.ReceptorFragments.Count; i++) {
                        MetaHorizontalFragment item = run.ReceptorFragments[i];
                        if (item.Region != null) {
                            Region[] newRegions =
                                Region.Intersection(_metadata.ElevationMinusCaulkRegion, item.Region);
                            if (newRegions.Count() > 0) {
                                // The replacement keeps the original direction and assembly but
                                // carries a fixed label.
                                run.ReceptorFragments[i] = new MetaHorizontalFragment(
                                    _metadata.HeadReceptor.Assembly,
                                    newRegions.First(),
                                    item.Direction, _metadata, "Head Receptor - ShapeIfHeadsMeetSill"
                                );
                            }
                        }
                    }
                }
            }

            if (last.Region == null) {
                ReceptorRun? run = _metadata.HeadReceptor.ReceptorRuns
                    .LastOrDefault();
                if (run != null) {
                    for (int i = 0; i < run.ReceptorFragments.Count; i++) {
                        MetaHorizontalFragment item = run.ReceptorFragments[i];
                        if (item.Region != null) {
                            Region[] newRegions =
                                Region.Intersection(_metadata.ElevationMinusCaulkRegion, item.Region);
                            if (newRegions.Count() > 0) {
                                run.ReceptorFragments[i] = new MetaHorizontalFragment(
                                    _metadata.HeadReceptor.Assembly,
                                    newRegions.First(),
                                    item.Direction, _metadata, "Head Receptor - ShapeIfHeadsMeetSill"
                                );
                            }
                        }
                    }
                }
            }
        }
    }
}
