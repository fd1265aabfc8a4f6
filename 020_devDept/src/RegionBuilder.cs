/*
 * Turns the sections of a build result into Eyeshot Region objects. Each group supplies an
 * optional frame, which becomes a transformation. Each contour needs a plane from its axis data
 * and at least one curve built from its groups; without either, a message naming the contour's
 * cell is added and the contour is skipped. Curves come from constraint data through
 * ConstraintParser and CurveFactory, and each entity kind CurveFactory cannot convert is counted.
 * If any count exists at the end, a summary message is added and no regions are returned.
 */
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

internal static class RegionBuilder {
    public static List<Region> BuildRegions(BuildResult result, List<string> messages) {
        var unsupportedCounts = new Dictionary<string, int>();
        var regions = new List<Region>();
        foreach (SectionGroup group in result.Groups) {
            var transformation = CreateTransformation(ConstraintParser.ReadFrame(group));
            foreach (ItemBatch batch in group.Segments) {
                foreach (Loop2 item in batch.Items) {
                    foreach (Contour contour in item.Contours) {
                        EndpointPair2 axis = ConstraintParser.ReadPlane(contour);
                        if (axis == null) {
                            // A contour without a cell is reported with index -1, and messages
                            // must not be null because problems are appended to it.
                            messages.Add(StringTable.GetString(-1373244505) + (contour.Cell?.Index ?? -1) + StringTable.GetString(-1373243834));
                            continue;
                        }
                        var curves = new List<ICurve>();
                        foreach (GroupState state in contour.Groups) {
                            var curve = BuildCurve(state, unsupportedCounts);
                            if (curve != null)
                                curves.Add(curve);
                        }
                        if (curves.Count == 0) {
                            messages.Add(StringTable.GetString(-1373244505) + (contour.Cell?.Index ?? -1) + StringTable.GetString(-1373243864));
                            continue;
                        }
                        // FirstFlag decides whether the plane normal is flipped.
                        var plane = CreatePlane(axis, contour.FirstFlag);
                        var region = new Region(curves, plane, true);
                        // A group without a frame leaves its regions in their own coordinates.
                        if (transformation != null)
                            region.TransformBy(transformation);
                        regions.Add(region);
                    }
                }
            }
        }
        if (unsupportedCounts.Count > 0) {
            // One unsupported entity anywhere discards every region already built, including those
            // from other groups.
            messages.Add(CurveFactory.DescribeCounts(unsupportedCounts) + StringTable.GetString(-1373244433));
            return new List<Region>();
        }
        return regions;
    }

    /// <summary>
    /// Builds a matrix whose first three columns are the frame axes and whose fourth column is the
    /// translation. A null frame gives null, so the caller skips the transform. Example: with Scale
    /// 2 and XAxis (1,0,0), column 0 becomes (2,0,0).
    /// </summary>
    private static Transformation CreateTransformation(TransformData data) {
        if (data == null)
            return null;
        // The rotation columns are scaled by Scale, a uniform scale, while the translation column is
        // left unscaled.
        return new Transformation {
            [0, 0] = data.XAxis.X * data.Scale,
            [1, 0] = data.XAxis.Y * data.Scale,
            [2, 0] = data.XAxis.Z * data.Scale,
            [0, 1] = data.YAxis.X * data.Scale,
            [1, 1] = data.YAxis.Y * data.Scale,
            [2, 1] = data.YAxis.Z * data.Scale,
            [0, 2] = data.ZAxis.X * data.Scale,
            [1, 2] = data.ZAxis.Y * data.Scale,
            [2, 2] = data.ZAxis.Z * data.Scale,
            [0, 3] = data.Translation.X,
            [1, 3] = data.Translation.Y,
            [2, 3] = data.Translation.Z
        };
    }

    /// <summary>
    /// Joins the curves of one group's entries into one curve. No usable entry gives null, a single
    /// curve is returned as it is, and two or more become a CompositeCurve.
    /// </summary>
    private static ICurve BuildCurve(GroupState state, Dictionary<string, int> unsupportedCounts) {
        var curves = new List<ICurve>();
        foreach (ListNode node in state.Entries) {
            if (node.owner == null)
                continue;
            ArcPath path;
            // An entry whose constraint data throws is skipped, so it does not stop the rest of
            // the region.
            try {
                path = ConstraintParser.CreateConstraint(node.owner);
            } catch (System.Exception) {
                continue;
            }
            if (path == null)
                continue;
            ICurve curve = CurveFactory.CreateCurve(path, false);
            // Only paths marked Unsupported are counted. Other conversion failures are dropped
            // without a message.
            if (curve == null) {
                if (path.Context == CurveKind.Unsupported)
                    CurveFactory.CountEntityKind(unsupportedCounts, path);
                continue;
            }
            // Reversal happens before joining, so the composite sees the flipped direction.
            if (node.marked)
                curve.Reverse();
            curves.Add(curve);
        }
        if (curves.Count == 0)
            return null;
        if (curves.Count == 1)
            return curves[0];
        return new CompositeCurve(curves, true);
    }

    private static devDept.Geometry.Plane CreatePlane(EndpointPair2 axis, bool flip) {
        // The axis start point becomes the plane origin, and the axis end point is used as the
        // normal vector, negated when flip is set.
        Vector32 normal = flip ? axis.endPoint * -1.0 : axis.endPoint;
        return new devDept.Geometry.Plane(CurveFactory.ToPoint3D(axis.startPoint), CurveFactory.ToVector3D(normal));
    }
}
