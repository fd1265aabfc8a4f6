/*
 * Maps 3D trimming curves lying on a surface to 2D curves in its (u, v) domain, then builds closed
 * contours, adding closing lines along the domain bounds where loops stay open. TrimCurves sends
 * each contour piece through TryBuildTrimCurve, which either emits an iso-parametric two-point
 * line or projects the vertices point by point, corrects seams, poles and degenerate edges, and
 * fits a line or an approximated curve. GetTrimmedCurves runs TrimCurvesPass, which pairs loop
 * ends on the u or v bounds into closing curves, matches them to edges or lifts them to 3D, and
 * regroups until the first contour closes. maxGap stays double.MinValue until TrimCurves runs,
 * then only grows, and feeds the closing-curve code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot;
using devDept.Eyeshot.Meshing;

/// <summary>
/// Each instance is tied to one surface for its lifetime. The projection, seam and boundary tests
/// all read that surface's domain, its closedness flags and its degenerate edge fields (bottomEdge,
/// rightEdge, topEdge, leftEdge).
/// </summary>
internal sealed class SurfaceTrimmer
{
    /// <summary>
    /// Read-only after construction. Every uv computation in the instance inverts points onto this
    /// surface and compares the results with its DomainU and DomainV.
    /// </summary>
    private readonly Surface surface;
    /// <summary>
    /// Built from the same surface and read only by EstimateMaxGap, to size the pieces' parameter
    /// extent.
    /// </summary>
    private SurfaceBoundsHelper boundsHelper;
    /// <summary>
    /// Max Gap between trimming curves in order to consider them connected
    /// </summary>
    private double maxGap = double.MinValue;

    /// <summary>
    /// Creates the bounds helper once, so EstimateMaxGap can run on every contour without
    /// rebuilding it. maxGap starts at its double.MinValue sentinel.
    /// </summary>
    public SurfaceTrimmer(Surface trimmedSurface)
    {
        surface = trimmedSurface;
        boundsHelper = new SurfaceBoundsHelper(surface);
    }

    /// <summary>
    /// Converts one 3D contour into uv trim curves: one for each piece that TryBuildTrimCurve
    /// accepts and the filters below keep, so the result may hold fewer curves than the contour has
    /// pieces. index is advanced by one for each curve added, which lets the caller number trim
    /// curves across several contours. The gap passed to TryBuildTrimCurve also serves as its
    /// inversion tolerance.
    /// </summary>
    public ICurve[] TrimCurves(ICurve contour, ref int index)
    {
        double gap;
        int i;
        ICurve original;
        var curves = contour.GetIndividualCurves();
        gap = maxGap;
        // The gap is estimated on the first call, while maxGap still holds its sentinel, and on
        // every call for surfaces closed in u or v. Otherwise the largest gap seen so far is
        // reused unchanged.
        if (maxGap == double.MinValue || surface.IsClosedU || surface.IsClosedV) {
            gap = EstimateMaxGap(curves);
        }
        // maxGap only grows. For example, on a closed surface, estimates of 0.02 for a first
        // contour and 0.01 for a second keep maxGap at 0.02, while the second contour is still
        // projected with 0.01.
        if (gap > maxGap) {
            maxGap = gap;
        }
        List<ICurve> result = new List<ICurve>();
        {
            var count = curves.Length;
            i = 0;
            for (; i < count; i++) {
                original = curves[i];
                // A piece whose projection fails or yields no curve is dropped without notice, and
                // the remaining pieces are still processed.
                if (TryBuildTrimCurve(original, gap, out var uvCurve) && uvCurve != null) {
                    // Discard small holes being collapsed in corners or seams
                    if (uvCurve.ControlLength() > maxGap * 0.0001) {
                        // Discard isocurves at edges
                        bool isIsoLine = surface is SphericalSurface && (uvCurve.IsLine || uvCurve.IsLinear(Utility.ParallelTolerance, out Segment3D _)) && HasConstantVEnd(uvCurve, Utility.ParallelTolerance);
                        // Only spherical surfaces run this test. A straight uv curve whose last
                        // two control points share v is dropped when its first control point sits
                        // at the top or bottom v bound and that side is a degenerate edge. On
                        // other surfaces both flags stay false.
                        bool onTop;
                        if (isIsoLine && surface.topEdge != null) {
                            onTop = Utility.IsNearValue(uvCurve.ControlPoints2[0].Y, surface.DomainV.High, surface.DomainV.Length);
                        }
                        else {
                            onTop = false;
                        }
                        bool onBottom;
                        if (isIsoLine && surface.bottomEdge != null) {
                            onBottom = Utility.IsNearValue(uvCurve.ControlPoints2[0].Y, surface.DomainV.Low, surface.DomainV.Length);
                        }
                        else {
                            onBottom = false;
                        }

                        if (!onBottom && !onTop) {
                            // The cast requires the 3D piece to be an Entity. Its TranslationID
                            // and EdgeIndex are copied, so the trim curve carries the same
                            // identifiers as the piece it came from.
                            uvCurve.TranslationID = ((Entity)original).TranslationID;
                            var trimCurve = uvCurve.CreateTrimCurve(original, index);
                            trimCurve.EdgeIndex = original.EdgeIndex;
                            result.Add(trimCurve);
                            index = index + 1;
                        }
                    }
                }
            }
        }
        return result.ToArray();
    }
    /// <summary>
    /// Returns 1% of a length taken from the pieces' parameter extent. The smaller side of the
    /// extent is used unless it is under 0.01% of the larger one; then the larger side is used. The
    /// result is capped at the shorter domain length. Example: an extent of 4 by 0.0002 has 0.0002
    /// &lt; 0.0004, so 4 is taken; domains of 6.28 and 1 cap it at 1, and the returned gap is 0.01.
    /// </summary>
    private double EstimateMaxGap(ICurve[] curves)
    {
        Size2D size = boundsHelper.GetParameterSize(curves);

        double gap = size.Min;
        if (gap < size.Max * 0.0001) {
            gap = size.Max;
        }

        double limit = Math.Min(surface.DomainU.Length, surface.DomainV.Length);

        if (gap > limit) {
            gap = limit;
        }

        // 1% of estimated curve length
        return gap / 100;
    }
    /// <summary>
    /// Builds the uv bounding size of a set of curves from projected end control points only. A
    /// single curve contributes its first and last control points. Several curves contribute only
    /// the first control point of each, so the last curve's end is not included. A single curve
    /// whose end control points coincide gives a rectangle of zero size.
    /// </summary>
    internal static Size2D ComputeUvBounds(Surface srf, ICurve[] curves)
    {
        int count = curves.Length;
        List<Point2D> points = new List<Point2D>();

        if (count == 1) {
            var nurbs = curves[0].GetNurbsForm();

            Point3D path_start_point = nurbs.ControlPoints2[0].Euclid;
            srf.Project(path_start_point, Double.MaxValue, false, out double u, out double v);
            points.Add(new Point2D(u, v));

            Point3D path_end_point = nurbs.ControlPoints2[nurbs.ControlPointCount() - 1].Euclid;
            srf.Project(path_end_point, Double.MaxValue, false, out u, out v);
            points.Add(new Point2D(u, v));
        }
        else {
            for (int i = 0; i < count; i++) {
                Point3D path_start_point = curves[i].GetNurbsForm().ControlPoints2[0].Euclid;
                srf.Project(path_start_point, Double.MaxValue, false, out double u, out double v);
                points.Add(new Point2D(u, v));
            }
        }

        Utility.ComputeBoundingRect(points.AsReadOnly(), out Point2D c1, out Point2D c2);
        return new Size2D(c1, c2);
    }

    /// <summary>
    /// Produces the uv curve for one 3D piece. Circles on planar surfaces, or on tabulated surfaces
    /// with a straight directrix, are mapped through their control points by MapCircle. Every other
    /// piece is projected by ProjectVertices and then fitted: degree-1 pieces become uv polylines,
    /// two aligned points or collinear points become a single line, and other point sets go through
    /// local approximation. Returns false when the projection fails, the fit degenerates, or sharp
    /// turns remain.
    /// </summary>
    public bool TryBuildTrimCurve(ICurve curve, double tolerance, out Curve uvCurve)
    {
        Point3D[] linearPoints;
        PointTangent[] points;

        uvCurve = null;

        // The line's start tangent is written into the vertices of a Line, in place on the
        // caller's entity. The projection code that reads vertex tangents then finds a direction
        // at each vertex.
        if (curve is Line line) {
            Vector3D direction = line.StartTangent;

            for (int i = 0; i < line.Vertices.Length; i++) {
                var vertex = line.Vertices[i];
                line.Vertices[i] = new PointTangent(vertex.X, vertex.Y, vertex.Z, direction.X, direction.Y, direction.Z);
            }
        }

        if (surface is PlanarSurface || (surface is TabulatedSurface tabulated && Utility.IsLine(tabulated.Directrix))) {
            // Checking the case when the surface is planar or a ruled surface built as a ruled surface through two lines.
            if (curve is Circle c1) {
                var target = surface;
                // When the surface has a planar form, the circle is mapped against it. For a
                // tabulated surface, the planar form's plane is first shifted along the directrix
                // start tangent, scaled by -DomainU.Low. Without a planar form the surface itself
                // is the target.
                if (surface.TryGetPlanar(out PlanarSurface ps)) {

                    if (surface is TabulatedSurface ts1) {
                        ps.Plane.Translate(ts1.Directrix.StartTangent * (-surface.DomainU.Low));
                    }

                    target = ps;
                }

                return MapCircle(c1, target, tolerance, out uvCurve);
            }
        }

        // ProjectVertices may shorten the entity's vertex array and returns uv points with
        // tangents. A failure here ends the attempt with uvCurve still null.
        if (!ProjectVertices(curve, tolerance, out points)) {
            return false;
        }

        var count = points.Length;

        // Degree-1 pieces become uv polylines through the projected points. Their tangents are
        // dropped, and the uv curve's Vertices are not replaced in this branch. Regen(0.0) runs
        // before success is reported.
        if (curve is Curve && ((Curve)curve).Degree == 1) {
            linearPoints = new Point3D[count];
            for (int h = 0; h < count; h++) {
                var point = points[h];
                linearPoints[h] = new Point3D(point.X, point.Y);
            }

            uvCurve = new LinearPath(linearPoints).GetNurbsForm();
            // A linear fit with a single ControlPointCount count is rejected as degenerate.
            if (uvCurve.ControlPointCount() == 1) {
                return false;
            }
            uvCurve.Regen(0.0);
            return true;
        }

        // A sharp turn in the projected points, on a surface open in both u and v, triggers a
        // second try that inverts each 3D vertex of the piece on its own with PointInversion.
        // Vertices whose inversion fails are skipped, so the point count can drop, and points that
        // still turn sharply reject the piece. On closed surfaces the turn test is not applied at
        // all.
        if (!HasNoSharpTurns(points, count) && !surface.IsClosedU && !surface.IsClosedV) {
            List<PointTangent> inverted;
            Vector2D tangent;

            count = ((Entity)curve).Vertices.Length;
            inverted = new List<PointTangent>();
            for (int k = 0; k < count; k++) {
                if (surface.PointInversion(((Entity)curve).Vertices[k], tolerance, out double u, out double v, out tangent)) {
                    if (tangent != null) {
                        inverted.Add(new PointTangent(u, v, 0, tangent.X, tangent.Y, 0));
                    }
                    else {
                        inverted.Add(new PointTangent(u, v, 0));
                    }
                }
            }
            points = inverted.ToArray();
            count = points.Length;

            if (!HasNoSharpTurns(points, count)) {
                return false;
            }
        }

        // An empty point array, which can occur after the second inversion skips every vertex,
        // ends in false. points[0] and points[count - 1] supply the end tangents used to detect a
        // straight piece.
        if (points.Length != 0) {
            Vector2D startDirection, endDirection;
            startDirection = new Vector2D(points[0].Tangent.X, points[0].Tangent.Y);
            startDirection.Normalize();
            endDirection = new Vector2D(points[count - 1].Tangent.X, points[count - 1].Tangent.Y);
            endDirection.Normalize();

            // Two points whose normalised end tangents coincide within ChainingTolerance give a
            // straight uv line. Two points with different tangents fall through to the
            // approximation.
            if (points.Length == 2 && Vector2D.AreCoincident(startDirection, endDirection, Utility.ChainingTolerance)) {
                uvCurve = new Line(points[0], points[count - 1]).GetNurbsForm();
            }
            // Planar trimming curves are kept as straight lines.
            else if (points.Length > 2 && new LinearPath(points).IsLinear(Utility.ChainingTolerance, out Segment3D _)) {
                uvCurve = new Line(points[0], points[count - 1]).GetNurbsForm();
            }
            else {
                // The approximation tolerance is 0.001% of the diagonal of the uv points' bounding
                // rectangle. Example: points spanning 6 in u and 1 in v have a diagonal of about
                // 6.08, which gives about 6.1e-5. A null approximation rejects the piece.
                Utility.ComputeBoundingRect((IList<Point2D>)points, out Point2D min, out Point2D max);
                var approximationTolerance = Point2D.Distance(min, max) * 0.00001;
                uvCurve = Curve.LocalApproximation((IList<PointTangent>)points, approximationTolerance);
                if (uvCurve == null) {
                    return false;
                }
            }

            // The uv curve's Vertices become the projected points, tangents included, so the curve
            // carries its uv samples next to its control points.
            uvCurve.Vertices = new Point3D[count];
            for (int p = 0; p < count; p++) {
                uvCurve.Vertices[p] = points[p];
            }

            return true;
        }

        return false;
    }
    /// <summary>
    /// Reports false when any two consecutive segments among the first count points turn by more
    /// than 2.356194490192345 radians, which is 135 degrees. Fewer than three points always pass.
    /// Example: (0,0), (1,0), (0,0.1) turns by about 174 degrees and fails.
    /// </summary>
    bool HasNoSharpTurns(PointTangent[] points, int count)
    {
        for (int i = 0; i < count - 2; i++) {
            Vector2D first = new Vector2D((Point2D)points[i], (Point2D)points[i + 1]);
            Vector2D second = new Vector2D((Point2D)points[i + 1], (Point2D)points[i + 2]);
            double angle;
            angle = Vector2D.AngleBetween(first, second);
            if (angle > 2.356194490192345) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Maps a circle's NURBS form into uv by inverting each control point's Euclidean position and
    /// storing the result in homogeneous form (u·w, v·w, 0, w). The rational weights survive, and
    /// the curve keeps the circle's knots because the circle's own NURBS form is edited. The
    /// vertices are inverted separately, with tangents when available. The method returns true in
    /// every case.
    /// </summary>
    bool MapCircle(Circle circle, Surface target, double tolerance, out Curve uvCurve)
    {
        uvCurve = circle.GetNurbsForm();

        for (int i = 0; i < uvCurve.ControlPoints.Length; i++) {
            var controlPoint = uvCurve.ControlPoints[i];

            target.PointInversion(controlPoint.Euclid, tolerance, out double u, out double v, out Vector2D _);

            uvCurve.ControlPoints2[i] = new Point4D(u * controlPoint.W, v * controlPoint.W, 0, controlPoint.W);
        }

        uvCurve.Vertices = new Point3D[circle.Vertices.Length];
        for (int k = 0; k < circle.Vertices.Length; k++) {
            target.PointInversion(circle.Vertices[k], tolerance, out var u, out var v, out var t);

            uvCurve.Vertices[k] = t == null ? new PointTangent(u, v, 0) : new PointTangent(u, v, t.X, t.Y);
        }

        return true;
    }

    /// <summary>
    /// Decides whether a contour of trim curves closes on itself and pulls its ends together. When
    /// it is closed, the last curve's end and the first curve's start are joined. When it is open,
    /// each loose end slides onto the nearest domain side that does not run along its direction.
    /// Every consecutive pair is then joined, and the result is true only when the contour closed
    /// and no end-to-start gap exceeds tolerance. Each piece must be a TrimCurve, and all pieces
    /// are edited in place.
    /// </summary>
    public bool ConnectTrimEnds(ICurve contour, double tolerance)
    {
        ICurve[] curves = contour.GetIndividualCurves();
        TrimCurve first = (TrimCurve)curves.First();
        TrimCurve last = (TrimCurve)curves.Last();
        Point4D startPoint = first.ControlPoints2.First();
        Point4D endPoint = last.ControlPoints2.Last();

        // The start direction comes from the first two control points of the first curve. The end
        // direction comes from a segment at the end of the last curve's control polygon. Both
        // segments therefore describe the contour's free ends.
        Segment2D startSegment = new Segment2D((Point2D)first.ControlPoints2[0], (Point2D)first.ControlPoints2[1]);
        Vector2D startDirection = startSegment.Tan();
        Segment2D endSegment = new Segment2D((Point2D)last.ControlPoints2[last.ControlPointCount() - 1], (Point2D)last.ControlPoints2[last.ControlPointCount()]);
        Vector2D endDirection = endSegment.Tan();

        // gaps always holds the direct distance between the free ends. The two corner distances
        // are added only when the extended end segments meet near both ends.
        List<double> gaps = new List<double>() { startPoint.DistanceTo((Point3D)endPoint) };
        bool closed = false;

        if (Vector2D.AreCoincident(startDirection, endDirection, Utility.ParallelTolerance) && curves.Length > 1) {
            // start and end run along the same line: closed when they overlap
            Segment2D axis = new Segment2D((Point2D)startPoint, (Point2D)startPoint + startDirection);
            // When both ends run along one line, they close only if they overlap: the start's
            // midpoint lies further along the start direction than the end's midpoint, and the
            // ends are less than half the shorter domain side apart. Example: domain sides of 6.28
            // and 1 allow at most 0.5. A contour of a single curve never takes this branch.
            double startParam = axis.Project(startSegment.MidPoint);
            double endParam = axis.Project(endSegment.MidPoint);
            if (startPoint.DistanceTo((Point3D)endPoint) < Math.Min(surface.DomainU.Length, surface.DomainV.Length) / 2) {
                closed = startParam > endParam;
            }
        }
        else {
            // The end segment and the start segment are intersected as lines. The corner counts
            // only when it lies within 0.1 of parameter 1 on the end segment and within 0.1 of
            // parameter 0 on the start segment, just beyond the free ends. Sorting puts the
            // smallest of the three distances first, so a small corner offset can close a contour
            // whose ends meet at an angle.
            if (Segment2D.IntersectionLine(endSegment, startSegment, out Point2D corner)) {
                double endParam = endSegment.Project(corner);
                double startParam = startSegment.Project(corner);
                if (endParam > 0.9 && endParam < 1.1 && startParam > -0.1 && startParam < 0.1) {
                    Point2D onEnd = endSegment.PointAt(endParam);
                    Point2D onStart = startSegment.PointAt(startParam);
                    gaps.Add(onEnd.DistanceTo((Point2D)startPoint));
                    gaps.Add(onStart.DistanceTo((Point2D)endPoint));
                    gaps.Sort();
                }
            }
            closed = gaps.First() < tolerance;
        }

        // For a closed contour, the last curve acts as the predecessor of the first, so the joint
        // between them is closed before the inner joints are processed.
        if (closed) {
            JoinTrimCurves(last, first);
        }
        else {
            // open loop: both ends are moved onto the domain boundary
            Point2D startOnBoundary = ClosestBoundaryPoint(startPoint, startDirection);
            // AdjustStart and AdjustEnd keep an iso-parametric end segment on its own line and
            // change only the coordinate that segment runs along.
            AdjustStart(first, startOnBoundary);
            Point2D endOnBoundary = ClosestBoundaryPoint(endPoint, endDirection);
            AdjustEnd(last, endOnBoundary);
        }
        // Joins run front to back, so a curve's start can move after its predecessor was already
        // adjusted. The connection check below verifies the outcome.
        for (int i = 0; i < curves.Length - 1; i++) {
            JoinTrimCurves((TrimCurve)curves[i], (TrimCurve)curves[i + 1]);
        }

        bool connected = true;
        // Only consecutive control-point distances are measured, so a contour whose curves all
        // touch but whose closing gap is large still counts as connected. Closedness comes from
        // the test above.
        for (int i = 0; i < curves.Length - 1; i++) {
            TrimCurve current = (TrimCurve)curves[i];
            TrimCurve next = (TrimCurve)curves[i + 1];
            if (current.ControlPoints2.Last().DistanceTo((Point3D)next.ControlPoints2.First()) > tolerance) {
                connected = false;
                break;
            }
        }
        // The non-short-circuit & makes no difference here, because both flags are already
        // computed; the result equals closed && connected.
        return closed & connected;
    }

    /// <summary>
    /// Makes next start where previous ends by moving one control point and its matching vertex. A
    /// curved next has its first point moved. Otherwise a curved previous has its last point moved.
    /// When both are lines they meet at their intersection, and parallel lines are left as they
    /// are. The point objects inside the arrays are transformed, so both curves change in place.
    /// </summary>
    internal static void JoinTrimCurves(TrimCurve previous, TrimCurve next)
    {
        if (!next.IsLine) {
            // The translation is previous's last point minus next's first point, so after the move
            // next starts where previous ends. Example: ends at (1, 2) and (1.1, 2) give a move of
            // (-0.1, 0).
            Transformation move = new Translation(Vector2D.Subtract(previous.ControlPoints2.Last().Euclid, next.ControlPoints2.First().Euclid));
            next.ControlPoints2.First().TransformBy(move);
            next.Vertices.First().TransformBy(move);
            return;
        }
        if (!previous.IsLine) {
            Transformation move = new Translation(Vector2D.Subtract(next.ControlPoints2.First().Euclid, previous.ControlPoints2.Last().Euclid));
            previous.ControlPoints2.Last().TransformBy(move);
            previous.Vertices.Last().TransformBy(move);
            return;
        }

        // both lines: meet at their intersection
        Vector2D nextDirection = Vector2D.Subtract(next.ControlPoints2[1], next.ControlPoints2[0]);
        nextDirection.Normalize();
        Vector2D previousDirection = Vector2D.Subtract(previous.ControlPoints2[previous.ControlPointCount()], previous.ControlPoints2[previous.ControlPointCount() - 1]);
        previousDirection.Normalize();

        if (!Vector2D.AreParallel(nextDirection, previousDirection, Utility.ParallelTolerance)) {
            // The supporting lines come from each curve's first two control points, and their
            // intersection becomes the shared corner.
            Segment2D.IntersectionLine(new Segment2D((Point2D)previous.ControlPoints2[0], (Point2D)previous.ControlPoints2[1]), new Segment2D((Point2D)next.ControlPoints2[0], (Point2D)next.ControlPoints2[1]), out Point2D corner);

            // A line aligned with the u or v axis goes through AdjustEnd or AdjustStart, which
            // keep it iso-parametric by moving only the coordinate along the line. A slanted line
            // has both coordinates of its end set to the corner.
            if (previousDirection.X == 0 || previousDirection.Y == 0) {
                AdjustEnd(previous, corner);
            }
            else {
                previous.ControlPoints2.Last().X = corner.X;
                previous.ControlPoints2.Last().Y = corner.Y;
                previous.Vertices.Last().X = corner.X;
                previous.Vertices.Last().Y = corner.Y;
            }

            if (nextDirection.X == 0 || nextDirection.Y == 0) {
                AdjustStart(next, corner);
            }
            else {
                next.ControlPoints2.First().X = corner.X;
                next.ControlPoints2.First().Y = corner.Y;
                next.Vertices.First().X = corner.X;
                next.Vertices.First().Y = corner.Y;
            }
        }
    }

    /// <summary>
    /// Moves a trim curve's last control point and its last vertex toward target while keeping an
    /// iso-parametric last segment. If the last two control points share u exactly, only v changes;
    /// if they share v, only u changes; otherwise both are set. Example: last points (1, 0) and (1,
    /// 2) with target (1.2, 3) end at (1, 3).
    /// </summary>
    private static void AdjustEnd(TrimCurve trimCurve, Point2D target)
    {
        if (HasConstantUEnd(trimCurve, 0)) {
            trimCurve.ControlPoints2.Last().Y = target.Y;
            trimCurve.Vertices.Last().Y = target.Y;
        }
        else if (HasConstantVEnd(trimCurve, 0)) {
            trimCurve.ControlPoints2.Last().X = target.X;
            trimCurve.Vertices.Last().X = target.X;
        }
        else {
            trimCurve.ControlPoints2.Last().X = target.X;
            trimCurve.ControlPoints2.Last().Y = target.Y;
            trimCurve.Vertices.Last().X = target.X;
            trimCurve.Vertices.Last().Y = target.Y;
        }
    }

    /// <summary>
    /// With tolerance 0 the last two control points must share v exactly; any other tolerance is
    /// checked through Utility.Compare. The curve needs at least two control points.
    /// </summary>
    private static bool HasConstantVEnd(Curve curve, double tolerance)
    {
        int count = curve.ControlPoints2.Length;
        if (tolerance != 0) {
            return Utility.Compare(tolerance, curve.ControlPoints2[count - 2].Y, curve.ControlPoints2[count - 1].Y) == 0;
        }
        return curve.ControlPoints2[count - 2].Y == curve.ControlPoints2[count - 1].Y;
    }

    /// <summary>
    /// The same test as HasConstantVEnd, applied to u, the X coordinate of the last two control
    /// points.
    /// </summary>
    private static bool HasConstantUEnd(TrimCurve curve, double tolerance)
    {
        int count = curve.ControlPoints2.Length;
        if (tolerance != 0) {
            return Utility.Compare(tolerance, curve.ControlPoints2[count - 2].X, curve.ControlPoints2[count - 1].X) == 0;
        }
        return curve.ControlPoints2[count - 2].X == curve.ControlPoints2[count - 1].X;
    }

    /// <summary>
    /// Mirrors AdjustEnd on the first two control points, always with exact comparisons. A start
    /// segment of constant u moves only in v, and one of constant v moves only in u.
    /// </summary>
    private static void AdjustStart(TrimCurve trimCurve, Point2D target)
    {
        if (trimCurve.ControlPoints2[0].X == trimCurve.ControlPoints2[1].X) {
            trimCurve.ControlPoints2.First().Y = target.Y;
            trimCurve.Vertices.First().Y = target.Y;
        }
        else if (trimCurve.ControlPoints2[0].Y == trimCurve.ControlPoints2[1].Y) {
            trimCurve.ControlPoints2.First().X = target.X;
            trimCurve.Vertices.First().X = target.X;
        }
        else {
            trimCurve.ControlPoints2.First().X = target.X;
            trimCurve.ControlPoints2.First().Y = target.Y;
            trimCurve.Vertices.First().X = target.X;
            trimCurve.Vertices.First().Y = target.Y;
        }
    }

    /// <summary>
    /// Finds the point on the domain rectangle's sides nearest to point, skipping any side whose
    /// direction coincides with direction. The sides run bottom, right, top, left; each is
    /// projected onto and compared by squared distance. Example: in a unit domain, point (0.3,
    /// 0.05) moving along (1, 0) skips the bottom side, and the left side at (0, 0.05) wins with
    /// 0.09 against 0.49 for the right side.
    /// </summary>
    private Point2D ClosestBoundaryPoint(Point2D point, Vector2D direction)
    {
        double uLow = surface.DomainU.Low;
        double vLow = surface.DomainV.Low;
        double uHigh = surface.DomainU.High;
        double vHigh = surface.DomainV.High;

        Segment2D[] sides = new Segment2D[] {
            new Segment2D(uLow, vLow, uHigh, vLow),
            new Segment2D(uHigh, vLow, uHigh, vHigh),
            new Segment2D(uHigh, vHigh, uLow, vHigh),
            new Segment2D(uLow, vHigh, uLow, vLow)
        };

        double minDistance = double.MaxValue;
        Point2D closest = null;
        foreach (Segment2D side in sides) {
            // sides running along the direction are skipped
            if (!Vector2D.AreCoincident(direction, side.Tan(), 1e-05)) {
                Point2D candidate = side.PointAt(side.Project(point));
                double distance = Point2D.DistanceSquared(point, candidate);
                if (distance < minDistance) {
                    minDistance = distance;
                    closest = candidate;
                }
            }
        }
        return closest;
    }

    /// <summary>
    /// Splits a curve chain into sub loops at junction points. Walking the curves in order, a curve
    /// that ends within 0.0001 of a junction toggles that junction. An odd visit saves the current
    /// run on a stack and starts a new one; an even visit files the finished run as a sub loop and
    /// resumes the saved one. Runs still on the stack at the end are filed as well. When several
    /// junctions lie near one end, the last one in the array is used.
    /// </summary>
    private static List<List<ICurve>> SplitAtJunctions(ICurve[] curves, Point3D[] junctions)
    {
        // The keys are the junction instances from the array, and reached is always one of them,
        // so each lookup finds the stored object itself.
        Dictionary<Point3D, int> visits = new Dictionary<Point3D, int>(junctions.Length);
        foreach (Point3D junction in junctions) {
            visits[junction] = 0;
        }

        List<ICurve> current = new List<ICurve>();
        Stack<List<ICurve>> pending = new Stack<List<ICurve>>(new SequenceWrapper<List<ICurve>>(current));
        List<List<ICurve>> result = new List<List<ICurve>>();

        for (int i = 0; i < curves.Length; i++) {
            ICurve curve = curves[i];
            current.Add(curve);

            Point3D reached = null;
            foreach (Point3D junction in junctions) {
                if (junction.DistanceTo(curve.EndPoint) < 0.0001) {
                    reached = junction;
                }
            }

            if (reached != null) {
                visits[reached]++;
                if (visits[reached] % 2 == 1) {
                    // entering a sub loop
                    pending.Push(current);
                    current = new List<ICurve>();
                }
                else {
                    // sub loop completed
                    if (current.Count > 0) {
                        result.Add(current);
                    }
                    current = pending.Pop();
                }
            }
        }

        while (pending.Count > 0) {
            result.Add(pending.Pop());
        }
        return result;
    }

    /// <summary>
    /// True when any curve of one loop and any curve of a later loop give Curve.CompareCurves a
    /// result other than the default. Each pair of loops is checked once. The cost grows with the
    /// product of the loops' curve counts, and the inner NURBS forms are rebuilt for every outer
    /// curve.
    /// </summary>
    private static bool LoopsIntersect(List<List<ICurve>> loops)
    {
        for (int i = 0; i < loops.Count; i++) {
            foreach (ICurve curve in loops[i]) {
                Curve nurbs = curve.GetNurbsForm();
                for (int j = i + 1; j < loops.Count; j++) {
                    foreach (ICurve other in loops[j]) {
                        Curve otherNurbs = other.GetNurbsForm();
                        if (Curve.CompareCurves(nurbs, otherNurbs, out Point3D _, out Point3D _, out bool _, 1) != default) {
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Collects trimming curves from several contours, drops seam pieces, and regroups the rest
    /// into contours. A contour in which more than two curve ends meet at one point within 0.0001
    /// is split at those junctions into sub loops. Contours without junctions pool their curves
    /// with other such contours and are regrouped together. Each loop then loses its short and seam
    /// curves, and what remains is regrouped at 1.1 times the loop's gap and merged by SmartAdd.
    /// </summary>
    public static ICurve[] ExtractTrimmedCurves(Surface srf, IList<ICurve> contours, List<ICurve> seamCurves, out bool hasJunctions)
    {
        List<ICurve> openCurves = new List<ICurve>();
        List<List<ICurve>> loops = new List<List<ICurve>>();
        hasJunctions = false;

        foreach (ICurve contour in contours) {
            ICurve[] curves = contour.GetIndividualCurves();
            curves = Utility.RemoveSeamCurves(curves, seamCurves);

            if (HasJunctions(curves, 0.0001, out Dictionary<Point3D, int> _)) {
                // Junctions found at 0.0001 are confirmed and located at 0.1, where nearby ends
                // merge into single keys; keys met by more than two ends become the split points
                // and set hasJunctions. If the coarse count shows no junction, the contour stays
                // whole as one loop.
                if (HasJunctions(curves, 0.1, out Dictionary<Point3D, int> counts)) {
                    hasJunctions = true;
                    Point3D[] junctions = counts.Where(pair => pair.Value > 2).Select(pair => pair.Key).ToArray();
                    List<List<ICurve>> pieces = SplitAtJunctions(curves, junctions);

                    // Splitting is abandoned, and the contour kept whole, when it yields no pieces
                    // or when curves of different sub loops meet. Otherwise each sub loop is
                    // regrouped on its own by GroupIntoLoops with a limit of 0.1.
                    if (pieces.Count == 0 || LoopsIntersect(pieces)) {
                        loops.Add(curves.ToList());
                    }
                    else {
                        foreach (List<ICurve> piece in pieces) {
                            loops.AddRange(GroupIntoLoops(piece, 0.1, false));
                        }
                    }
                }
                else {
                    loops.Add(curves.ToList());
                }
            }
            else {
                foreach (ICurve curve in curves) {
                    openCurves.Add(curve);
                }
            }
        }

        // Both lists are empty only when every contour had no curves left after seam removal, and
        // then an empty array is returned.
        if (openCurves.Count == 0 && loops.Count == 0) {
            return new ICurve[0];
        }

        // The pooled open curves from all junction-free contours are grouped together, so pieces
        // of different input contours can end up in one loop.
        if (openCurves.Count > 0) {
            loops.AddRange(GroupIntoLoops(openCurves, 0.1, false));
        }

        // The boundary segments come from the surface's first trimming contour. Curved sides give
        // null segments, which LiesOnBoundary skips.
        GetBoundarySegments(srf, out Segment3D bottom, out Segment3D right, out Segment3D top, out Segment3D left);

        List<ICurve> result = new List<ICurve>();
        double gap = 0;
        for (int i = 0; i < loops.Count; i++) {
            List<ICurve> loop = loops[i];
            // The loop's gap is used twice: IsSeamCurve discards curves shorter than it, and the
            // surviving curves are regrouped at 1.1 times it. For example, a gap of 0.01 joins
            // ends up to 0.011 apart.
            gap = GetSafeGap(loop, true);

            // openCurves is reused here as the list of kept curves for this loop. IsSeamCurve
            // appends each seam match to seamCurves, so the caller's list grows as a side effect.
            openCurves.Clear();
            foreach (ICurve curve in loop) {
                if (!IsSeamCurve(curve, srf, gap, bottom, right, top, left, seamCurves)) {
                    openCurves.Add(curve);
                }
            }

            if (openCurves.Count > 0) {
                foreach (List<ICurve> group in Utility.GroupConnectedCurves(openCurves, gap * 1.1, true, false)) {
                    result.Add(Utility.SmartAdd(group, false));
                }
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// True when some endpoint cluster is shared by more than two curve ends. counts is returned
    /// either way, so the caller can pick out those clusters.
    /// </summary>
    private static bool HasJunctions(ICurve[] curves, double tolerance, out Dictionary<Point3D, int> counts)
    {
        counts = CountEndpoints(curves, tolerance);
        return counts.Values.Any(count => count > 2);
    }

    /// <summary>
    /// Clusters curve endpoints: each start and each end joins the first existing key within
    /// tolerance, or else becomes a new key with count 1. Curves shorter than tolerance are
    /// ignored. Each key is the first endpoint seen in its cluster. Example: a closed chain of
    /// three curves yields three keys with count 2 each, while a T-shaped meeting gives one key
    /// with count 3.
    /// </summary>
    private static Dictionary<Point3D, int> CountEndpoints(ICurve[] curves, double tolerance)
    {
        Dictionary<Point3D, int> counts = new Dictionary<Point3D, int>();
        bool found;
        foreach (ICurve curve in curves) {
            if (!(curve.Length() < tolerance)) {
                found = false;
                foreach (KeyValuePair<Point3D, int> pair in counts) {
                    if (pair.Key.DistanceTo(curve.StartPoint) < tolerance) {
                        counts[pair.Key]++;
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    counts.Add(curve.StartPoint, 1);
                }

                found = false;
                foreach (KeyValuePair<Point3D, int> pair in counts) {
                    if (pair.Key.DistanceTo(curve.EndPoint) < tolerance) {
                        counts[pair.Key]++;
                        found = true;
                        break;
                    }
                }
                if (!found) {
                    counts.Add(curve.EndPoint, 1);
                }
            }
        }
        return counts;
    }

    private static bool IsClosedWithin(ICurve curve, double tolerance)
    {
        return curve.StartPoint.DistanceTo(curve.EndPoint) < tolerance;
    }

    /// <summary>
    /// An empty group is never closed. Otherwise the first curve's start is compared with the last
    /// curve's end, so a group counts as closed only when its order already forms the loop.
    /// </summary>
    private static bool IsClosedWithin(IList<ICurve> curves, double tolerance)
    {
        if (curves.Count == 0) {
            return false;
        }
        return curves[0].StartPoint.DistanceTo(curves[curves.Count - 1].EndPoint) < tolerance;
    }

    /// <summary>
    /// Decides whether a loop curve is dropped before regrouping. Curves shorter than minLength are
    /// dropped without being recorded. On a surface closed in u, a revolved surface uses its own
    /// u-seam test. Other surfaces accept a straight curve lying along a straight domain side, and
    /// an instance of exactly the base Surface type also tests its u seam at 0.1% of the curve
    /// length. The same checks repeat for v, and each match is appended to seamCurves.
    /// </summary>
    private static bool IsSeamCurve(ICurve curve, Surface srf, double minLength, Segment3D bottom, Segment3D right, Segment3D top, Segment3D left, List<ICurve> seamCurves)
    {
        if (curve.Length() < minLength) {
            return true;
        }

        if (srf.IsClosedU) {
            if (srf is RevolvedSurface revolvedU) {
                if (revolvedU.IsOnSeamU(curve, 0)) {
                    seamCurves.Add(curve);
                    return true;
                }
            }
            else if (curve.IsLinear(curve.Length() * Utility.ChainingTolerance, out Segment3D _) && LiesOnBoundary(curve, bottom, right, top, left)) {
                seamCurves.Add(curve);
                return true;
            }
            // The exact-type test excludes every subclass, revolved ones included, so only
            // instances of the base Surface class reach this seam test.
            if (srf.GetType() == typeof(Surface) && srf.IsOnSeamU(curve, curve.Length() * 0.001)) {
                seamCurves.Add(curve);
                return true;
            }
        }

        if (srf.IsClosedV) {
            if (srf is RevolvedSurface revolvedV) {
                if (revolvedV.IsOnSeamV(curve, 0)) {
                    seamCurves.Add(curve);
                    return true;
                }
            }
            else if (curve.IsLinear(curve.Length() * Utility.ChainingTolerance, out Segment3D _) && LiesOnBoundary(curve, bottom, right, top, left)) {
                seamCurves.Add(curve);
                return true;
            }
            if (srf.GetType() == typeof(Surface) && srf.IsOnSeamV(curve, curve.Length() * 0.001)) {
                seamCurves.Add(curve);
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// True when both ends of the curve lie within curve length × ParallelTolerance of one non-null
    /// side segment. Because the tolerance scales with the curve, a curve ten times longer may lie
    /// ten times further from the side.
    /// </summary>
    private static bool LiesOnBoundary(ICurve curve, Segment3D bottom, Segment3D right, Segment3D top, Segment3D left)
    {
        double tolerance = curve.Length() * Utility.ParallelTolerance;
        if (bottom != null && curve.StartPoint.DistanceTo(bottom) < tolerance && curve.EndPoint.DistanceTo(bottom) < tolerance) {
            return true;
        }
        if (right != null && curve.StartPoint.DistanceTo(right) < tolerance && curve.EndPoint.DistanceTo(right) < tolerance) {
            return true;
        }
        if (top != null && curve.StartPoint.DistanceTo(top) < tolerance && curve.EndPoint.DistanceTo(top) < tolerance) {
            return true;
        }
        if (left != null && curve.StartPoint.DistanceTo(left) < tolerance && curve.EndPoint.DistanceTo(left) < tolerance) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reads the surface's first trimming contour as four trim curves in the order bottom, right,
    /// top, left, the same positions TrimCurvesPass fills for the natural boundary, and takes each
    /// side's 3D edge. A side counts as a straight segment when its edge is linear within its own
    /// length times ChainingTolerance; curved sides stay null. The casts require that contour to be
    /// a CompositeCurve with at least four TrimCurve entries.
    /// </summary>
    private static void GetBoundarySegments(Surface srf, out Segment3D bottom, out Segment3D right, out Segment3D top, out Segment3D left)
    {
        CompositeCurve boundary = (CompositeCurve)srf.Trimming.ContourList.First();
        ICurve bottomEdge = ((TrimCurve)boundary.CurveList[0]).Edge;
        ICurve rightEdge = ((TrimCurve)boundary.CurveList[1]).Edge;
        ICurve topEdge = ((TrimCurve)boundary.CurveList[2]).Edge;
        ICurve leftEdge = ((TrimCurve)boundary.CurveList[3]).Edge;

        bottom = null;
        right = null;
        top = null;
        left = null;

        double factor = Utility.ChainingTolerance;
        Segment3D segment;
        if (bottomEdge.IsLinear(bottomEdge.Length() * factor, out segment)) {
            bottom = segment;
        }
        if (rightEdge.IsLinear(rightEdge.Length() * factor, out segment)) {
            right = segment;
        }
        if (topEdge.IsLinear(topEdge.Length() * factor, out segment)) {
            top = segment;
        }
        if (leftEdge.IsLinear(leftEdge.Length() * factor, out segment)) {
            left = segment;
        }
    }

    /// <summary>
    /// Returns the curves grouped into loops. A single curve, or a surface open in both u and v,
    /// gives one group holding every curve. With sort set, the array is sorted and oriented in
    /// place; if the new first curve's start tangent is opposite to the former first tangent, the
    /// array order and each curve are reversed. On closed surfaces GroupIntoLoops does the
    /// grouping.
    /// </summary>
    public List<List<ICurve>> SplitIntoLoops(ICurve[] curves, bool sort)
    {
        if (curves.Length == 1 || !surface.IsClosedU && !surface.IsClosedV) {
            if (sort) {
                Vector3D before = curves[0].StartTangent;
                Utility.SortAndOrient(curves, true, false, 0);
                Vector3D after = curves[0].StartTangent;
                if (Vector3D.AreOpposite(before, after)) {
                    Array.Reverse(curves);
                    foreach (ICurve curve in curves) {
                        curve.Reverse();
                    }
                }
            }
            return new List<List<ICurve>>() { new List<ICurve>(curves) };
        }

        // Each curve must be a Curve for ControlLength to be read. The smallest control-polygon
        // length across all curves bounds the grouping tolerance below.
        double minLength = double.MaxValue;
        foreach (ICurve curve in curves) {
            double length = ((Curve)curve).ControlLength();
            if (length < minLength) {
                minLength = length;
            }
        }
        // On closed surfaces the grouping tolerance is capped at half the shortest control length,
        // never below ParallelTolerance. This keeps grouping from bridging a whole curve.
        minLength = Math.Max(minLength / 2, Utility.ParallelTolerance);
        return GroupIntoLoops(curves, minLength, true);
    }

    /// <summary>
    /// Tries up to twelve grouping tolerances in increasing order and keeps the grouping with the
    /// fewest groups, breaking ties by the number of closed groups. It stops at the first tolerance
    /// above maxTolerance, or once every group is closed. Example: a maxTolerance of 0.001 tries
    /// seven tolerances, from 1e-6 up to about 5.3e-4, because the eighth is about 1.5e-3. A
    /// maxTolerance below 1e-6 tries none and returns null.
    /// </summary>
    private static List<List<ICurve>> GroupIntoLoops(IList<ICurve> curves, double maxTolerance, bool onClosedSurface)
    {
        List<List<ICurve>> best = null;
        int bestCount = int.MaxValue;
        int bestClosed = 0;
        double minExponent = -6;
        double maxExponent = -1;

        // tolerances from 1e-6 to 1e-1 on a logarithmic scale
        for (int step = 0; step < 12; step++) {
            // Each step raises the exponent by 5/11, about 0.455, so consecutive tolerances differ
            // by a factor of about 2.85.
            double exponent = minExponent + step * (maxExponent - minExponent) / 11;
            double tolerance = Math.Pow(10, exponent);
            if (tolerance > maxTolerance) {
                break;
            }

            List<List<ICurve>> groups = Utility.GroupConnectedCurves(curves, tolerance, true, onClosedSurface);
            int closed = 0;
            foreach (List<ICurve> group in groups) {
                if (IsClosedWithin(group, tolerance)) {
                    closed++;
                }
            }

            // A later tolerance replaces the best grouping only when it has strictly fewer groups,
            // or as many groups with more of them closed. An equal result keeps the smaller
            // tolerance.
            if (groups.Count < bestCount || groups.Count == bestCount && closed > bestClosed) {
                best = groups;
                bestCount = groups.Count;
                bestClosed = closed;
            }

            if (closed > 0 && groups.Count == closed) {
                break;
            }
        }
        return best;
    }

    /// <summary>
    /// Chooses the projection by surface kind in a fixed order: torus, sphere, any surface closed
    /// in u or v or revolved, then the rest. A torus always goes to ProjectOnToroidal, which reads
    /// it as a RevolvedSurface.
    /// </summary>
    private bool ProjectVertices(ICurve curve, double tolerance, out PointTangent[] points)
    {
        points = null;

        if (surface is ToroidalSurface) {
            if (!ProjectOnToroidal(curve, tolerance, out points)) {
                return false;
            }
        }
        else if (surface is SphericalSurface) {
            if (!ProjectOnSpherical(curve, tolerance, out points)) {
                return false;
            }
        }
        else if (surface.closedU || surface.closedV || surface is RevolvedSurface) {
            if (!ProjectOnClosed(curve, tolerance, out points)) {
                return false;
            }
        }
        else {
            if (!ProjectOnOpen(curve, tolerance, out points)) {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// On a torus, a planar curve whose plane normal is parallel to the seam plane's Y axis first
    /// tries the iso-parametric shortcut. So does a circle or ellipse centred on the axis, or
    /// centred at the generatrix circle's distance from the axis. Any other curve, or a failed
    /// shortcut, is projected vertex by vertex. The entity's own vertex array is passed by
    /// reference, so ProjectPoints may shorten it.
    /// </summary>
    bool ProjectOnToroidal(ICurve curve, double tolerance, out PointTangent[] points)
    {
        if (curve is PlanarEntity planar) {
            if (Vector3D.AreParallel(planar.Plane.AxisZ, ((RevolvedSurface)surface).SeamPlane.AxisY) || IsCircleCentredOnTorus(curve)) {
                if (TryIsoparametricProjection(curve, tolerance, out points)) {
                    return true;
                }
            }
        }
        Entity entity = (Entity)curve;
        points = new PointTangent[entity._vertices.Length];
        if (!ProjectPoints(ref entity._vertices, curve, tolerance, ref points)) {
            return false;
        }

        return true;
    }
    /// <summary>
    /// A sphere tries the iso-parametric shortcut first for every curve, and falls back to
    /// projecting vertex by vertex.
    /// </summary>
    bool ProjectOnSpherical(ICurve curve, double tolerance, out PointTangent[] points)
    {
        if (TryIsoparametricProjection(curve, tolerance, out points)) {
            return true;
        }

        Entity entity = (Entity)curve;
        points = new PointTangent[entity._vertices.Length];
        if (!ProjectPoints(ref entity._vertices, curve, tolerance, ref points)) {
            return false;
        }

        return true;
    }
    /// <summary>
    /// Closed and revolved surfaces try the shortcut only for circles whose normal follows the
    /// surface axis, or for lines that pass IsLineAlongAxis; every line on a non-cylindrical
    /// surface passes. After vertex projection, a straight line touching a degenerate top edge, or
    /// a degenerate bottom edge when there is no top edge, has that end's u copied from the other
    /// end. Its v snaps to DomainV.Low when it already equals it, and otherwise to DomainV.High.
    /// </summary>
    bool ProjectOnClosed(ICurve curve, double tolerance, out PointTangent[] points)
    {
        if ((curve is Circle && IsCircleAroundAxis(curve) || Utility.IsLine(curve) && IsLineAlongAxis(curve))) {
            if (TryIsoparametricProjection(curve, tolerance, out points)) {
                return true;
            }
        }

        bool isLine = Utility.IsLine(curve);
        Entity entity = (Entity)curve;
        points = new PointTangent[entity.Vertices.Length];
        if (!ProjectPoints(ref entity._vertices, curve, tolerance, ref points)) {
            return false;
        }

        // Only the first matching end is changed, and only one of the two edges is consulted:
        // bottomEdge is examined only when topEdge is null.
        if (isLine) {
            if (surface.topEdge != null) {
                if (entity._vertices[0].DistanceTo(surface.topEdge) < tolerance) {
                    points[0].X = points[1].X;
                    points[0].Y = Utility.AreEqual(points[0].Y, surface.DomainV.Low, surface.DomainV.Length) ? surface.DomainV.Low : surface.DomainV.High;
                }
                else if (entity._vertices[1].DistanceTo(surface.topEdge) < tolerance) {
                    points[1].X = points[0].X;
                    points[1].Y = Utility.AreEqual(points[1].Y, surface.DomainV.Low, surface.DomainV.Length) ? surface.DomainV.Low : surface.DomainV.High;
                }
            }
            else if (surface.bottomEdge != null) {
                if (entity._vertices[0].DistanceTo(surface.bottomEdge) < tolerance) {
                    points[0].X = points[1].X;
                    points[0].Y = Utility.AreEqual(points[0].Y, surface.DomainV.Low, surface.DomainV.Length) ? surface.DomainV.Low : surface.DomainV.High;
                }
                else if (entity._vertices[1].DistanceTo(surface.bottomEdge) < tolerance) {
                    points[1].X = points[0].X;
                    points[1].Y = Utility.AreEqual(points[1].Y, surface.DomainV.Low, surface.DomainV.Length) ? surface.DomainV.Low : surface.DomainV.High;
                }
            }
        }

        return true;
    }
    /// <summary>
    /// Open surfaces try the iso-parametric shortcut for every curve before falling back to vertex
    /// projection.
    /// </summary>
    bool ProjectOnOpen(ICurve curve, double tolerance, out PointTangent[] points)
    {
        if (TryIsoparametricProjection(curve, tolerance, out points)) {
            return true;
        }

        Entity entity = (Entity)curve;
        points = new PointTangent[entity.Vertices.Length];
        if (!ProjectPoints(ref entity._vertices, curve, tolerance, ref points)) {
            return false;
        }

        return true;
    }
    /// <summary>
    /// Returns true for anything that is not a line on a cylindrical surface. For such a line, both
    /// ends are projected onto the cylinder's axis, and the two radial vectors from the axis to the
    /// ends are compared below.
    /// </summary>
    private bool IsLineAlongAxis(ICurve curve)
    {
        if (Utility.IsLine(curve) && surface is CylindricalSurface) {
            var cs = surface as CylindricalSurface;

            Segment3D axis = new Segment3D(cs.Center, cs.Center + cs.Axis);

            Point3D a_start_point = curve.StartPoint;
            Point3D a_end_point = curve.EndPoint;

            Point3D sa = a_start_point.ProjectTo(axis);
            Point3D sb = a_end_point.ProjectTo(axis);

            Vector3D v1 = new Vector3D(sa, a_start_point);
            Vector3D v2 = new Vector3D(sb, a_end_point);

            if (v1.IsZero || v2.IsZero) {
                return true;
            }

            v1.Normalize();
            v2.Normalize();

            // The two radial directions from the axis to the line's ends must be parallel within
            // DistinctPointsTolerance. Otherwise the line winds around the cylinder. A zero radial vector, meaning an
            // end on the axis, counts as along the axis.
            if (1 - Math.Abs(v1 * v2) > Utility.DistinctPointsTolerance) {
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// A circle counts as going around the axis when its plane normal is parallel to a revolved
    /// surface's axis, or to the normalised generatrix direction of a tabulated surface. Any other
    /// surface gives false.
    /// </summary>
    private bool IsCircleAroundAxis(ICurve curve)
    {
        var circle = (Circle)curve;
        if (surface is RevolvedSurface drs) {
            if (Vector3D.AreParallel(circle.Plane.AxisZ, drs.Axis)) {
                return true;
            }
        }

        if (surface is TabulatedSurface ts) {
            var v = (Vector3D)ts.Generatrix.Clone();
            v.Normalize();

            if (Vector3D.AreParallel(circle.Plane.AxisZ, v)) {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// For a circle or ellipse, measures its centre's distance from the revolution axis. The curve
    /// is accepted when that distance lies within majorRadius × ChainingTolerance of zero or of
    /// majorRadius, which is the generatrix circle centre's distance from the axis. Other curve
    /// types give false. Example: a major radius of 10 accepts centre distances near 0 or near 10,
    /// within 10 × ChainingTolerance.
    /// </summary>
    private bool IsCircleCentredOnTorus(ICurve curve)
    {
        RevolvedSurface revolved = (RevolvedSurface)surface;
        Segment3D axis = new Segment3D(revolved.Center, revolved.Center + revolved.Axis);
        double centerDistance = -1;

        if (curve is Circle circle) {
            Point3D projected = circle.Center.ProjectTo(axis);
            centerDistance = circle.Center.DistanceTo(projected);
        }
        if (curve is Ellipse ellipse) {
            Point3D projected = ellipse.Center.ProjectTo(axis);
            centerDistance = ellipse.Center.DistanceTo(projected);
        }

        if (centerDistance > 0) {
            double majorRadius = ((Circle)revolved.Generatrix).Center.DistanceTo(axis);
            double tolerance = majorRadius * Utility.ChainingTolerance;
            return centerDistance < tolerance || Math.Abs(centerDistance - majorRadius) < tolerance;
        }
        return false;
    }

    /// <summary>
    /// Turns a vertex array into uv points. Planar, revolved and tabulated surfaces invert each
    /// vertex independently, while other surfaces march along the curve; fewer than two results
    /// fail. Two points on a line lying on a closed base-type Surface with degree above two in u
    /// and v get two inner samples at 0.333 and 0.666, giving four points. Longer arrays get edge,
    /// seam and near-duplicate corrections, and every zero tangent is then filled from a neighbour.
    /// </summary>
    private bool ProjectPoints(ref Point3D[] vertices, ICurve curve, double tolerance, ref PointTangent[] points)
    {
        if (surface is PlanarSurface || surface is RevolvedSurface || surface is TabulatedSurface) {
            if (!InvertPointsDirect(vertices, points, curve, tolerance)) {
                return false;
            }
        }
        else if (!InvertPoints(vertices, points, tolerance)) {
            return false;
        }

        int count = points.Length;
        if (count < 2) {
            return false;
        }

        if (count == 2) {
            // a line on a closed free form surface gets two inner points
            if (Utility.IsLine(curve) && surface.GetType() == typeof(Surface) && surface._degree > 2 && surface.degreeV > 2 && (surface.IsClosedU || surface.IsClosedV)) {
                Point3D firstInner = curve.PointAt(curve.Domain.ParameterAt(0.333));
                Point3D secondInner = curve.PointAt(curve.Domain.ParameterAt(0.666));
                if (!TryInvertPoint(firstInner, tolerance, out PointTangent firstUv) || !TryInvertPoint(secondInner, tolerance, out PointTangent secondUv)) {
                    return false;
                }
                // Array.Resize replaces the ref array, so the caller receives the four-point array
                // in the order start, one third, two thirds, end. vertices keeps its two entries.
                Array.Resize(ref points, 4);
                points[3] = points[1];
                points[1] = firstUv;
                points[2] = secondUv;
                CorrectSeamEnds(points, 4);
            }
        }
        else {
            // The order matters. Edge corrections first copy neighbour values onto ends lying on
            // degenerate edges, seam ends then flip to their neighbour's side, and only afterwards
            // are near-duplicate points removed. The removal threshold is 0.01% of the uv polyline
            // length, so a polyline of length 5 merges points closer than 0.0005.
            CorrectEdgeTangents(vertices, points, count, tolerance);
            CorrectSeamEnds(points, count);
            RemoveCoincidentPoints(ref points, ref vertices, PolylineLength(points) * 0.0001);
        }

        // Tangent filling runs last, so points created without a tangent, such as ClosestPointTo
        // fallbacks or pole points, take the nearest earlier nonzero tangent, or else a later one.
        for (int i = 0; i < points.Length; i++) {
            if (points[i].Tangent.IsZero) {
                FillZeroTangent(i, points);
            }
        }
        return true;
    }

    /// <summary>
    /// Removes one point from each consecutive pair that lies closer than minDistance, comparing
    /// squared distances. The same index is removed from vertices, so the two arrays stay aligned.
    /// A pair starting at index 0 keeps the first point; otherwise the earlier point of the pair
    /// goes, which keeps the last point. i steps back so the new neighbour is checked. Example:
    /// (0,0), (0,1e-5), (1,0) with minDistance 0.001 loses the middle point.
    /// </summary>
    private void RemoveCoincidentPoints<T, E>(ref T[] points, ref E[] vertices, double minDistance) where T : Point2D where E : Point3D
    {
        minDistance *= minDistance;
        for (int i = 0; i < points.Length - 1; i++) {
            if (!(Point2D.DistanceSquared(points[i], points[i + 1]) > minDistance)) {
                int removeAt = i < 1 ? i + 1 : i;
                ArrayRangeRemover.RemoveRange(ref points, removeAt, 1);
                ArrayRangeRemover.RemoveRange(ref vertices, removeAt, 1);
                i--;
            }
        }
    }

    /// <summary>
    /// The sum of the segment lengths; fewer than two points give 0.
    /// </summary>
    private double PolylineLength<T>(T[] points) where T : Point2D
    {
        double length = 0;
        for (int i = 0; i < points.Length - 1; i++) {
            length += Point2D.Distance(points[i], points[i + 1]);
        }
        return length;
    }

    /// <summary>
    /// Looks for three consecutive uv points that turn back by more than π minus 0.05 radians. Only
    /// the first or the last point can move, and only when its 3D vertex is a pole according to
    /// IsPole. That point then jumps in u to the opposite bound: from near DomainU.Low to High,
    /// otherwise to Low. Segments whose Normalize call reports false are skipped.
    /// </summary>
    private static void FixSeamReversals(Point3D[] vertices, PointTangent[] points, Surface srf, double tolerance)
    {
        int count = points.Length;
        for (int i = 0; i < count - 2; i++) {
            Vector2D first = new Vector2D((Point2D)points[i], (Point2D)points[i + 1]);
            bool firstValid = first.Normalize();
            Vector2D second = new Vector2D((Point2D)points[i + 1], (Point2D)points[i + 2]);
            bool secondValid = second.Normalize();

            // an almost complete turn back at an end on the seam moves that end to the other side
            if (firstValid & secondValid && Vector2D.AngleBetween(first, second) > 3.0915926535897933) {
                if (i == 0 && srf.IsPole(vertices[i], tolerance, out Point2D _)) {
                    if (Utility.IsNearValue(points[0].X, srf.DomainU.Low, srf.DomainU.Length)) {
                        points[0].X = srf.DomainU.High;
                    }
                    else {
                        points[0].X = srf.DomainU.Low;
                    }
                }
                else if (i == count - 3 && srf.IsPole(vertices[count - 1], tolerance, out Point2D _)) {
                    if (Utility.IsNearValue(points[count - 1].X, srf.DomainU.Low, srf.DomainU.Length)) {
                        points[count - 1].X = srf.DomainU.High;
                    }
                    else {
                        points[count - 1].X = srf.DomainU.Low;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Marches along the vertices, seeding each LocalInversion with the previous uv, so each point
    /// is searched near its predecessor. A pole at the start or at the last vertex takes the pole's
    /// uv directly. A start near a closed seam also offers a mirrored candidate on the opposite
    /// bound, and the second vertex decides between them. A step whose inversion fails, turns back
    /// or lands farther than tolerance falls back to ClosestPointTo without a tangent. Returns
    /// false only when the first vertex cannot be inverted.
    /// </summary>
    private bool InvertPoints(Point3D[] vertices, PointTangent[] points, double tolerance)
    {
        Point2D uv;
        Vector2D tangent = null;
        Vector3D distance = null;
        List<PointTangent> startCandidates = new List<PointTangent>();

        if (surface.IsPole(vertices[0], tolerance, out uv)) {
            points[0] = new PointTangent(uv.X, uv.Y, 0);
            startCandidates.Add(points[0]);
        }
        else {
            // The first point needs a global inversion; if that fails, the whole projection fails
            // with points[0] unset.
            if (!TryInvertPoint(vertices[0], tolerance, out points[0])) {
                return false;
            }
            startCandidates.Add(points[0]);

            // a start on the seam may also belong to the opposite side
            if (surface.IsClosedU && points[0].X - surface.DomainU.Low < Utility.DistinctPointsTolerance) {
                startCandidates.Add(new PointTangent(surface.DomainU.High, points[0].Y, 0));
            }
            else if (surface.IsClosedU && surface.DomainU.High - points[0].X < Utility.DistinctPointsTolerance) {
                startCandidates.Add(new PointTangent(surface.DomainU.Low, points[0].Y, 0));
            }

            // The u and v checks are independent, so a start in a corner of a surface closed both
            // ways yields three candidates. Mirrored candidates carry no tangent, and the
            // threshold is an absolute DistinctPointsTolerance that does not scale with the
            // domain.
            if (surface.IsClosedV && points[0].Y - surface.DomainV.Low < Utility.DistinctPointsTolerance) {
                startCandidates.Add(new PointTangent(points[0].X, surface.DomainV.High, 0));
            }
            else if (surface.IsClosedV && surface.DomainV.High - points[0].Y < Utility.DistinctPointsTolerance) {
                startCandidates.Add(new PointTangent(points[0].X, surface.DomainV.Low, 0));
            }
        }

        Vector2D previousDirection = null;
        int count = vertices.Length;
        for (int i = 1; i < count; i++) {
            // Only the last vertex gets the pole shortcut; poles at inner vertices go through
            // normal inversion.
            if (i == count - 1 && surface.IsPole(vertices[i], tolerance, out uv)) {
                points[i] = new PointTangent(uv.X, uv.Y, 0);
            }
            else {
                PointTangent previous = points[i - 1];
                bool found = false;
                double u = 0;
                double v = 0;

                // Example: a start at u = DomainU.Low on a surface closed in u gives candidates at
                // Low and High. Each seeds a local inversion of the second vertex, and the one
                // whose result lies closest in 3D to that vertex wins. The winner rewrites
                // points[0] with a uv tangent taken at that candidate and becomes the seed for the
                // rest of the walk.
                if (i == 1 && startCandidates.Count > 1) {
                    // choosing the start candidate closest to the second point
                    double bestDistance = double.MaxValue;
                    foreach (PointTangent candidate in startCandidates) {
                        double candidateU = candidate.X;
                        double candidateV = candidate.Y;
                        found = surface.LocalInversion(vertices[i], ref candidateU, ref candidateV, false, out Vector3D candidateDistance, out Vector3D _, out Vector3D _, out Vector2D candidateTangent);
                        double pointDistance = Point3D.Distance(surface.PointAt(candidateU, candidateV), vertices[1]);
                        if (pointDistance < bestDistance) {
                            bestDistance = pointDistance;
                            // Order-2 evaluation gives the derivative grid; entries [1,0] and
                            // [0,1] are passed as the two surface directions against which the 3D
                            // tangent of vertices[0] is expressed in uv. vertices[0] must be a
                            // PointTangent for this cast.
                            Vector3D[,] derivatives = surface.Evaluate(candidate.X, candidate.Y, 2);
                            Surface.TangentVectorInversion((PointTangent)vertices[0], derivatives[1, 0], derivatives[0, 1], out Vector2D startTangent);
                            points[0] = new PointTangent(candidate.X, candidate.Y, startTangent.X, startTangent.Y);
                            previous = points[0];
                            u = candidateU;
                            v = candidateV;
                            tangent = candidateTangent;
                            distance = candidateDistance;
                        }
                    }
                }
                else {
                    u = previous.X;
                    v = previous.Y;
                    found = surface.LocalInversion(vertices[i], ref u, ref v, false, out distance, out Vector3D _, out Vector3D _, out tangent);
                }

                uv = new Point2D(u, v);
                bool reversed = false;
                Vector2D direction = null;
                // The step direction is the normalised vector from the previous uv to the new one.
                // It becomes previousDirection for the next reversal test, also when the fallback
                // replaces the point.
                if (found) {
                    if (tangent != null) {
                        tangent.Normalize();
                    }
                    direction = new Vector2D((Point2D)previous, new Point2D(u, v));
                    direction.Normalize();
                    // The reversal test is skipped for the first steps. On surfaces where closedU or
                    // closedV is set, it is also skipped for the last two steps, because seam snapping
                    // there can turn the direction around legitimately. A dot product below 0.6,
                    // roughly a turn of more than 53 degrees, or a zero step counts as a reversal.
                    if (i > 1 && !surface.closedU && !surface.closedV || i > 2 && i < count - 2 && (surface.closedU || surface.closedV)) {
                        // Example: a previous step along (1, 0) and a new step along (0.5, 0.87)
                        // give a dot product of 0.5, which is below 0.6, so ClosestPointTo
                        // recomputes the point.
                        if (direction.IsZero || Vector2D.Dot(previousDirection, direction) < 0.6) {
                            reversed = true;
                        }
                    }
                }

                // distance is read only when the inversion succeeded and no reversal was found.
                // The fallback drops the tangent, leaving a zero tangent that ProjectPoints fills
                // later.
                if (!found | reversed || distance.Length > tolerance) {
                    surface.ClosestPointTo(vertices[i], out u, out v);
                    uv.X = u;
                    uv.Y = v;
                    tangent = null;
                    direction = new Vector2D((Point2D)previous, new Point2D(uv.X, uv.Y));
                    direction.Normalize();
                }
                previousDirection = direction;

                if (tangent != null) {
                    points[i] = new PointTangent(uv.X, uv.Y, 0, tangent.X, tangent.Y, 0);
                }
                else {
                    points[i] = new PointTangent(uv.X, uv.Y, 0);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Inverts a single point globally. On success a present tangent is normalised and stored with
    /// the uv; otherwise the point has no tangent. uv stays null on failure.
    /// </summary>
    private bool TryInvertPoint(Point3D point, double tolerance, out PointTangent uv)
    {
        uv = null;
        if (surface.PointInversion(point, tolerance, out Point2D parameters, out Vector2D tangent)) {
            if (tangent != null) {
                tangent.Normalize();
                uv = new PointTangent(parameters.X, parameters.Y, 0, tangent.X, tangent.Y, 0);
            }
            else {
                uv = new PointTangent(parameters.X, parameters.Y, 0);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Inverts every vertex independently and returns true in every case. On a closed direction, a
    /// point that lands on the low bound moves to the high bound when its reference lies in the
    /// upper half of the domain. The reference is the previous point, or for a two-vertex curve
    /// that is not a line, the inverted midpoint of the curve. Example: u domain [0, 6.28] with
    /// reference u 5 &gt; 3.14 moves a point at u 0 to 6.28. No point is moved from the high bound
    /// to the low one here.
    /// </summary>
    private bool InvertPointsDirect(Point3D[] vertices, PointTangent[] points, ICurve curve, double tolerance)
    {
        surface.PointInversion(vertices[0], tolerance, out double u, out double v, out Vector2D tangent);
        points[0] = tangent == null ? new PointTangent(u, v, 0) : new PointTangent(u, v, tangent.X, tangent.Y);

        int count = vertices.Length;
        for (int i = 1; i < count; i++) {
            surface.PointInversion(vertices[i], tolerance, out u, out v, out tangent);
            points[i] = tangent == null ? new PointTangent(u, v, 0) : new PointTangent(u, v, tangent.X, tangent.Y);

            Point2D reference;
            // For a two-vertex curve that is not a line, the only earlier point is the start, so
            // the inverted midpoint serves as the reference for the seam side.
            if (i == 1 && count == 2 && !Utility.IsLine(curve)) {
                Point3D middle = curve.PointAt(curve.Domain.ParameterAt(0.5));
                surface.PointInversion(middle, tolerance, out double middleU, out double middleV);
                reference = new Point2D(middleU, middleV);
            }
            else {
                reference = points[i - 1];
            }

            // points on the seam go to the side of the reference point
            if (surface.closedV) {
                if (surface.IsAtBoundV(v, surface.DomainV.Low) && reference.Y > surface.DomainV.Mid) {
                    points[i].Y = surface.DomainV.High;
                }
            }
            if (surface.closedU) {
                if (surface.IsAtBoundU(u, surface.DomainU.Low) && reference.X > surface.DomainU.Mid) {
                    points[i].X = surface.DomainU.High;
                }
            }
        }

        // A two-point curve of constant v on a surface closed in u is checked against its
        // tangents. If both tangents point toward decreasing u while the start lies left of the
        // end, a start on the low bound moves to DomainU.High. The mirrored case moves the end.
        if (points.Length == 2 && surface.closedU && Math.Abs(points[0].Y - points[1].Y) < 1e-12) {
            if (points[0].Tx < 0 && points[1].Tx < 0 && points[0].X < points[1].X) {
                if (surface.IsAtBoundU(points[0].X, surface.DomainU.Low)) {
                    points[0].X = surface.DomainU.High;
                }
            }
            else if (points[0].Tx > 0 && points[1].Tx > 0 && points[0].X > points[1].X) {
                if (surface.IsAtBoundU(points[1].X, surface.DomainU.Low)) {
                    points[1].X = surface.DomainU.High;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Samples the curve at one and two thirds, inverts both samples, and reports true when v
    /// changes more than u between them. On a torus, a circle whose normal is parallel to the Z
    /// axis of a plane built from the seam plane's X and Z axes gets both v values set equal. The
    /// smaller v is used when the radius equals MajorRadius + MinorRadius, and the larger
    /// otherwise. Equal v values make the result false, so such circles are handled along u.
    /// </summary>
    private bool IsAlongV(ICurve curve, double tolerance, out double u1, out double v1, out double u2, out double v2)
    {
        Point3D first = curve.PointAt(curve.Domain.ParameterAt(1 / 3d));
        Point3D second = curve.PointAt(curve.Domain.ParameterAt(2 / 3d));
        surface.PointInversion(first, tolerance, out u1, out v1);
        surface.PointInversion(second, tolerance, out u2, out v2);

        if (curve is Circle circle && surface is ToroidalSurface torus) {
            Plane seamPlane = new Plane(torus.SeamPlane.Origin, torus.SeamPlane.AxisX, torus.SeamPlane.AxisZ);
            if (Vector3D.AreParallel(seamPlane.AxisZ, circle.Plane.AxisZ)) {
                double outerRadius = torus.MajorRadius + torus.MinorRadius;
                if (Utility.AreEqual(circle.Radius, outerRadius, outerRadius)) {
                    v1 = v2 = Math.Min(v1, v2);
                }
                else {
                    v1 = v2 = Math.Max(v1, v2);
                }
            }
        }

        return Math.Abs(v1 - v2) > Math.Abs(u1 - u2);
    }

    /// <summary>
    /// Tries to express the curve as a straight uv line given by two points with axis-aligned unit
    /// tangents. Arcs on non-spherical revolved surfaces, arcs on tabulated surfaces with a
    /// circular directrix, and some sphere arcs become segments along u or v between their inverted
    /// ends. Full circles span the whole u or v range. Lines on cylinders, or on closed surfaces of
    /// degree 1 in u or v, qualify when only one of their sampled coordinates changes. Any other
    /// curve returns false with points null.
    /// </summary>
    private bool TryIsoparametricProjection(ICurve curve, double tolerance, out PointTangent[] points)
    {
        points = null;

        bool straightCandidate;
        if (surface is CylindricalSurface) {
            straightCandidate = true;
        }
        else {
            straightCandidate = (surface.IsClosedU || surface.IsClosedV) && Utility.IsLine(curve) && (surface._degree == 1 || surface.degreeV == 1);
        }

        bool circular;
        // A SphericalSurface is excluded by exact type. Ellipses count as circular only when
        // IsCircle holds.
        if (surface.GetType() != typeof(SphericalSurface) && (surface is RevolvedSurface || (surface is TabulatedSurface tabulated && tabulated.Directrix is Circle))) {
            circular = curve is Circle || (curve is Ellipse ellipse && ellipse.IsCircle);
        }
        else {
            circular = false;
        }

        // On a sphere, an open arc or an open circular elliptical arc is accepted only if it is
        // also a Circle centred on the sphere centre within tolerance × ParallelTolerance, with a
        // plane normal parallel or orthogonal to the sphere axis.
        if (!circular && surface is SphericalSurface sphere) {
            if ((curve is Arc arc && !Utility.IsFullTurn(arc.Domain)) || (curve is EllipticalArc ellipticalArc && ellipticalArc.IsCircle && !Utility.IsFullTurn(ellipticalArc.Domain))) {
                if (curve is Circle circle) {
                    if (sphere.Center.DistanceTo(circle.Center) < tolerance * Utility.ParallelTolerance) {
                        if (Vector3D.AreParallel(circle.Plane.AxisZ, sphere.Axis) || Vector3D.AreOrthogonal(circle.Plane.AxisZ, sphere.Axis)) {
                            circular = true;
                        }
                    }
                }
            }
        }

        // For a partial arc, the constant coordinate comes from the one-third sample, while the
        // varying coordinate is inverted again from the start and end points. The direction taken
        // from the samples sets both the seam correction and the tangent sign.
        if (circular && ((curve is Arc partialArc && !Utility.IsFullTurn(partialArc.Domain)) || (curve is EllipticalArc partialEllipse && !Utility.IsFullTurn(partialEllipse.Domain)))) {
            if (IsAlongV(curve, tolerance, out double u1, out double v1, out double u2, out double v2)) {
                double u = u1;
                bool increasing = v1 < v2;

                surface.PointInversion(curve.StartPoint, tolerance, out u1, out v1); //Computing again the uv points now that they can have got swapped.
                surface.PointInversion(curve.EndPoint, tolerance, out u2, out v2); //Computing again the uv points now that they can have got swapped.

                // The closedV field, not IsClosedV, decides whether the seam correction applies.
                CorrectSeam(surface.closedV, increasing, ref v1, ref v2, surface.DomainV);

                // Line on V
                points = new PointTangent[]{
                        new PointTangent(u, v1, 0, increasing ? 1 : -1),
                        new PointTangent(u, v2, 0, increasing ? 1 : -1)
                    };
            }
            else {
                double v = v1;
                bool increasing = u1 < u2;

                surface.PointInversion(curve.StartPoint, tolerance, out u1, out v1); //Computing again the uv points now that they can have got swapped.
                surface.PointInversion(curve.EndPoint, tolerance, out u2, out v2); //Computing again the uv points now that they can have got swapped.

                CorrectSeam(surface.closedU, increasing, ref u1, ref u2, surface.DomainU);

                // Line on U
                points = new PointTangent[]{
                        new PointTangent(u1, v, increasing ? 1 : -1, 0),
                        new PointTangent(u2, v, increasing ? 1 : -1, 0),
                    };
            }

            return true;
        }

        // A full circle becomes a segment across the whole domain at the sampled constant
        // coordinate. It runs from Low to High when the samples increase and from High to Low
        // otherwise, with a unit tangent pointing the same way.
        if (circular && (curve is Circle || (curve is Ellipse fullEllipse && Utility.IsFullTurn(fullEllipse.Domain)))) {
            if (IsAlongV(curve, tolerance, out double u1, out double v1, out double u2, out double v2)) {
                double u = u1;
                if (v1 < v2) {
                    points = new PointTangent[] {
                        new PointTangent(u, surface.DomainV.Low, 0, 0, 1, 0),
                        new PointTangent(u, surface.DomainV.High, 0, 0, 1, 0),
                    };
                }
                else {
                    points = new PointTangent[]{
                        new PointTangent(u, surface.DomainV.High, 0, 0, -1, 0),
                        new PointTangent(u, surface.DomainV.Low, 0, 0, -1, 0),
                    };
                }
            }
            else {
                double v = v1;
                if (u1 < u2) {
                    points = new PointTangent[] {
                        new PointTangent(surface.DomainU.Low, v, 0, 1, 0, 0),
                        new PointTangent(surface.DomainU.High, v, 0, 1, 0, 0),
                    };
                }
                else {
                    points = new PointTangent[]{
                        new PointTangent(surface.DomainU.High, v, 0, -1, 0, 0),
                        new PointTangent(surface.DomainU.Low, v, 0, -1, 0, 0),
                    };
                }
            }

            return true;
        }

        if (straightCandidate && (curve is Line || (curve is Curve lineCurve && lineCurve.IsLine))) {
            // Checking whether a line is parallel to an edge
            IsAlongV(curve, tolerance, out double u1, out double v1, out double u2, out double v2);
            // A line counts as iso-parametric when one coordinate changes by less than DistinctPointsTolerance times
            // the diagonal of DomainSize.
            double limit = surface.DomainSize().Diagonal * Utility.DistinctPointsTolerance;
            // Example: a line whose samples both give u 2.0, with v 0.1 and 0.7, becomes a segment
            // along v at u = 2.0 with tangent (0, 1). Its ends are inverted again and
            // seam-corrected.
            if (Math.Abs(u1 - u2) < limit) {
                double u = u1;
                bool increasing = v1 < v2;
                surface.PointInversion(curve.StartPoint, tolerance, out u1, out v1); //Computing again the uv points now that they can have got swapped.
                surface.PointInversion(curve.EndPoint, tolerance, out u2, out v2); //Computing again the uv points now that they can have got swapped.

                CorrectSeam(surface.closedV, increasing, ref v1, ref v2, surface.DomainV);

                // Line on V
                points = new PointTangent[]{
                        new PointTangent(u, v1, 0, 0, increasing ? 1 : -1, 0),
                        new PointTangent(u, v2, 0, 0, increasing ? 1 : -1, 0),
                    };
                return true;
            }
            // A line whose u and v both change by at least limit returns false; a line within the
            // limit in u is handled as a v-line before this test.
            if (Math.Abs(v1 - v2) < limit) {
                double v = v1;
                bool increasing = u1 < u2;
                surface.PointInversion(curve.StartPoint, tolerance, out u1, out v1); //Computing again the uv points now that they can have got swapped.
                surface.PointInversion(curve.EndPoint, tolerance, out u2, out v2); //Computing again the uv points now that they can have got swapped.

                CorrectSeam(surface.closedU, increasing, ref u1, ref u2, surface.DomainU);

                // Line on U
                points = new PointTangent[]{
                    new PointTangent(u1, v, 0, increasing ? 1 : -1, 0, 0),
                    new PointTangent(u2, v, 0, increasing ? 1 : -1, 0, 0),
                };
                return true;
            }

            //Neither the first nor second could be applied
            return false;
        }

        return false;
    }

    /// <summary>
    /// Corrects the ends of an iso-parametric segment along a closed direction when one end sits on
    /// the seam opposite to the direction of travel. For an increasing segment, the end nearer its
    /// bound decides: an end near Low with the start beyond it moves to High, or else a start near
    /// High lying beyond the end moves to Low. Decreasing segments mirror this. Example: domain [0,
    /// 1], increasing, start 0.6 and end 0 gives |0 - 0| &lt; |0.6 - 1|, so the end becomes 1.
    /// </summary>
    private void CorrectSeam(bool closed, bool increasing, ref double start, ref double end, Interval domain)
    {
        // Seam correction
        if (!closed) {
            return;
        }

        if (increasing) {
            if (Math.Abs(end - domain.Low) < Math.Abs(start - domain.High)) {
                if (Utility.IsNearValue(end, domain.Low, domain.Length) && start > end) {
                    end = domain.High;
                }
            }
            else if (Utility.IsNearValue(start, domain.High, domain.Length) && start > end) {
                start = domain.Low;
            }
        }
        else {
            if (Math.Abs(start - domain.Low) < Math.Abs(end - domain.High)) {
                if (Utility.IsNearValue(start, domain.Low, domain.Length) && end > start) {
                    start = domain.High;
                }
            }
            else if (Utility.IsNearValue(end, domain.High, domain.Length) && end > start) {
                end = domain.Low;
            }
        }
    }

    /// <summary>
    /// An end lying on a degenerate edge copies the neighbour's free coordinate and tangent,
    /// because inversion at a pole gives an arbitrary one, and takes the pole's own coordinate (the
    /// inversion stops a rounding short of it). Each edge fixes at most one end.
    /// </summary>
    void CorrectEdgeTangents(Point3D[] vertices, PointTangent[] points, int count, double tolerance)
    {
        // tangent correction on edges
        if (surface.bottomEdge != null) {
            // The bottom edge checks the last vertex before the first, and the top edge the first
            // before the last, so when both ends lie on one degenerate edge only one of them is
            // changed. Distances are measured in 3D from the vertex to the edge.
            if (vertices[count - 1].DistanceTo(surface.bottomEdge) < tolerance) {
                points[count - 1].X = points[count - 2].X;
                points[count - 1].Y = surface.DomainV.Low;
                points[count - 1].Tx = points[count - 2].Tx;
                points[count - 1].Ty = points[count - 2].Ty;
            }
            else if (vertices[0].DistanceTo(surface.bottomEdge) < tolerance) {
                points[0].X = points[1].X;
                points[0].Y = surface.DomainV.Low;
                points[0].Tx = points[1].Tx;
                points[0].Ty = points[1].Ty;
            }
        }

        if (surface.topEdge != null) {
            if (vertices[0].DistanceTo(surface.topEdge) < tolerance) {
                points[0].X = points[1].X;
                points[0].Y = surface.DomainV.High;
                points[0].Tx = points[1].Tx;
                points[0].Ty = points[1].Ty;
            }
            else if (vertices[count - 1].DistanceTo(surface.topEdge) < tolerance) {
                points[count - 1].X = points[count - 2].X;
                points[count - 1].Y = surface.DomainV.High;
                points[count - 1].Tx = points[count - 2].Tx;
                points[count - 1].Ty = points[count - 2].Ty;
            }
        }

        // Left and right degenerate edges copy only v and the tangent from the neighbour; u keeps
        // its inverted value.
        if (surface.leftEdge != null) {
            if (vertices[count - 1].DistanceTo(surface.leftEdge) < tolerance) {
                points[count - 1].Y = points[count - 2].Y;
                points[count - 1].Tx = points[count - 2].Tx;
                points[count - 1].Ty = points[count - 2].Ty;
            }
            else if (vertices[0].DistanceTo(surface.leftEdge) < tolerance) {
                points[0].Y = points[1].Y;
                points[0].Tx = points[1].Tx;
                points[0].Ty = points[1].Ty;
            }
        }

        if (surface.rightEdge != null) {
            if (vertices[0].DistanceTo(surface.rightEdge) < tolerance) {
                points[0].Y = points[1].Y;
                points[0].Tx = points[1].Tx;
                points[0].Ty = points[1].Ty;
            }
            else if (vertices[count - 1].DistanceTo(surface.rightEdge) < tolerance) {
                points[count - 1].Y = points[count - 2].Y;
                points[count - 1].Tx = points[count - 2].Tx;
                points[count - 1].Ty = points[count - 2].Ty;
            }
        }

        // Seam reversals are handled after the edge corrections, so the turn test sees ends that
        // already took their neighbour's values.
        FixSeamReversals(vertices, points, surface, tolerance);
    }
    /// <summary>
    /// V seams are corrected before U seams. Each direction is handled only when its closedV or
    /// closedU flag is set.
    /// </summary>
    private void CorrectSeamEnds(PointTangent[] points, int count)
    {
        if (surface.closedV) {
            CorrectSeamEndsV(points, count);
        }
        if (surface.closedU) {
            CorrectSeamEndsU(points, count);
        }
    }
    /// <summary>
    /// Moves an end lying on a u seam to the opposite bound when its neighbour is closer to that
    /// mirrored position than half the u domain length. Example: u domain [0, 10], start (0, 2)
    /// with neighbour (9.5, 2): the mirror (10, 2) is 0.5 away, under 5, so the start becomes (10,
    /// 2). The next test then finds u at High, but the neighbour lies 9.5 from (0, 2), so the start
    /// stays.
    /// </summary>
    private void CorrectSeamEndsU(PointTangent[] points, int count)
    {
        var u = surface.DomainU;
        double halfLength = u.Length / 2;

        if (Utility.IsNearValue(points[0].X, (u = surface.DomainU).Low, u.Length)) {
            Point2D k = new Point2D(surface.DomainU.High, points[0].Y);
            if (Vector2D.Subtract(points[1], k).Length < halfLength) {
                points[0].X = surface.DomainU.High;
            }
        }
        if (Utility.IsNearValue(points[0].X, (u = surface.DomainU).High, u.Length)) {
            Point2D k = new Point2D(surface.DomainU.Low, points[0].Y);
            if (Vector2D.Subtract(points[1], k).Length < halfLength) {
                points[0].X = surface.DomainU.Low;
            }
        }
        if (Utility.IsNearValue(points[count - 1].X, (u = surface.DomainU).Low, u.Length)) {
            Point2D k = new Point2D(surface.DomainU.High, points[count - 1].Y);
            if (Vector2D.Subtract(points[count - 2], k).Length < halfLength) {
                points[count - 1].X = surface.DomainU.High;
            }
        }
        if (Utility.IsNearValue(points[count - 1].X, (u = surface.DomainU).High, u.Length)) {
            Point2D k = new Point2D(surface.DomainU.Low, points[count - 1].Y);
            if (Vector2D.Subtract(points[count - 2], k).Length < halfLength) {
                points[count - 1].X = surface.DomainU.Low;
            }
        }
    }

    /// <summary>
    /// The same correction along v, reading the first two and the last two points.
    /// </summary>
    private void CorrectSeamEndsV(PointTangent[] points, int count)
    {
        var v = surface.DomainV;
        double halfLength = v.Length / 2;

        if (Utility.IsNearValue(points[0].Y, (v = surface.DomainV).Low, v.Length)) {
            Point2D k = new Point2D(points[0].X, surface.DomainV.High);
            if (Vector2D.Subtract(points[1], k).Length < halfLength) {
                points[0].Y = surface.DomainV.High;
            }
        }
        if (Utility.IsNearValue(points[0].Y, (v = surface.DomainV).High, v.Length)) {
            Point2D k = new Point2D(points[0].X, surface.DomainV.Low);
            if (Vector2D.Subtract(points[1], k).Length < halfLength) {
                points[0].Y = surface.DomainV.Low;
            }
        }
        if (Utility.IsNearValue(points[count - 1].Y, (v = surface.DomainV).Low, v.Length)) {
            Point2D k = new Point2D(points[count - 1].X, surface.DomainV.High);
            if (Vector2D.Subtract(points[count - 2], k).Length < halfLength) {
                points[count - 1].Y = surface.DomainV.High;
            }
        }
        if (Utility.IsNearValue(points[count - 1].Y, (v = surface.DomainV).High, v.Length)) {
            Point2D k = new Point2D(points[count - 1].X, surface.DomainV.Low);
            if (Vector2D.Subtract(points[count - 2], k).Length < halfLength) {
                points[count - 1].Y = surface.DomainV.Low;
            }
        }
    }

    /// <summary>
    /// Copies the tangent of the nearest earlier point with a nonzero tangent, or, if there is
    /// none, of the nearest later one. When every tangent is zero the point is left unchanged.
    /// </summary>
    static private void FillZeroTangent(int index, PointTangent[] points)
    {
        int count = points.Length;
        for (int d = index - 1; d >= 0; d--) {
            if (!points[d].Tangent.IsZero) {
                points[index].Tx = points[d].Tx;
                points[index].Ty = points[d].Ty;
                points[index].Tz = points[d].Tz;
                return;
            }
        }

        for (int e = index + 1; e < count; e++) {
            if (!points[e].Tangent.IsZero) {
                points[index].Tx = points[e].Tx;
                points[index].Ty = points[e].Ty;
                points[index].Tz = points[e].Tz;
                return;
            }
        }
    }

    /// <summary>
    /// Runs TrimCurvesPass up to twice. Every trim curve is cloned first, with its vertices
    /// deep-copied, because a pass edits and regroups the curves. The first pass uses isLoop true.
    /// Only when it reports succeeded does a second pass run on the copies with isLoop false, and
    /// its result is returned only when that second pass does not report succeeded. outCurveArray
    /// and index keep the values of the last pass run, even when the first pass's curves are
    /// returned.
    /// </summary>
    public ICurve[] GetTrimmedCurves(List<List<ICurve>> trimmingCurves, double chordalError, double angularTolerance, Dictionary<int, SizesOnCurve> autoSizes, double closeTolerance, IList<ICurve> innerLoops, IList<ICurve> edges, out ICurve[] outCurveArray, ref int index)
    {
        // Backup.
        var backup = new List<List<ICurve>>();
        foreach (var s in trimmingCurves) {
            var curveList = new List<ICurve>();
            foreach (var trimCurve in s) {
                ICurve copy = (ICurve)trimCurve.Clone();
                if (((Entity)trimCurve).Vertices != null) {
                    ((Entity)copy).Vertices = Utility.DeepCopy(((Entity)trimCurve).Vertices);
                }
                curveList.Add(copy);
            }
            backup.Add(curveList);
        }

        // Standard algorithm.
        var firstTry = TrimCurvesPass(trimmingCurves, chordalError, angularTolerance, autoSizes, closeTolerance, innerLoops, edges, out outCurveArray, ref index, true, out bool succeeded);

        // The assignment to trimmingCurves only rebinds the local variable. The caller's list
        // keeps whatever the first pass did to it, and the second pass works on the copies.
        if (succeeded) {
            // Restore backup.
            trimmingCurves = backup;

            var secondTry = TrimCurvesPass(trimmingCurves, chordalError, angularTolerance, autoSizes, closeTolerance, innerLoops, edges, out outCurveArray, ref index, false, out succeeded);

            if (!succeeded) {
                return secondTry;
            }
        }

        return firstTry;
    }

    /// <summary>
    /// Builds the closed uv contours for one surface. An untrimmed surface yields nothing. Without
    /// trimming curves, some closed revolved surfaces get their natural boundary contour, with
    /// sides that have no degenerate edge rebuilt. Otherwise loop ends on the u and v bounds are
    /// paired into closing curves, along u, then along v, then with domain corners added, until the
    /// first contour closes. If none closes, the natural trimming of the control points' bounding
    /// box is returned. succeeded is set only on the last two exits.
    /// </summary>
    public ICurve[] TrimCurvesPass(List<List<ICurve>> trimmingCurves, double chordalError, double angularTolerance, Dictionary<int, SizesOnCurve> autoSizes, double closeTolerance, IList<ICurve> innerLoops, IList<ICurve> edges, out ICurve[] outCurveArray, ref int index, bool isLoop, out bool succeeded)
    {
        succeeded = false;

        if (IsUntrimmed()) {
            outCurveArray = new ICurve[0];
            return new ICurve[0];
        }

        if (trimmingCurves.Count == 0) {

            // The natural boundary applies to revolved surfaces closed in u whose only degenerate
            // edges are bottom and top, and to revolved surfaces closed in both directions.
            if (surface is RevolvedSurface && surface.rightEdge == null && surface.leftEdge == null && surface.bottomEdge != null && surface.topEdge != null && surface.IsClosedU
                || (surface is RevolvedSurface && surface.IsClosedU && surface.IsClosedV)) {

                if (!(surface is ToroidalSurface torus) || torus.Type != torusType.Lemon) // for lemon torus we don't need trimming curves
                {
                    // The default boundary contour is used when there are no inner loops, or when
                    // IsClockwise holds for the leftmost inner loop against the XY plane.
                    if (innerLoops.Count == 0 || (innerLoops.Count > 0 && IsLeftmostCurveOriented(innerLoops))) {
                        var contours = surface.NaturalTrimming(chordalError, angularTolerance).ContourList.ToArray();
                        // ToArray makes a new array before any side is replaced, so outCurveArray
                        // keeps the natural boundary curves.
                        outCurveArray = ((CompositeCurve)contours.First()).CurveList.ToArray();
                        if (autoSizes != null) {
                            if (surface.bottomEdge == null) {
                                // Sides without a degenerate edge are rebuilt as closing curves
                                // running counterclockwise around the domain. Position 0 runs
                                // along v Low with increasing u, 1 along u High, 2 along v High
                                // with decreasing u, and 3 along u Low, each with a tangent
                                // pointing along its side.
                                ReplaceBoundaryEdge(0, new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.Low), new Vector3D(1, 0)), new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.Low), new Vector3D(1, 0)), chordalError, angularTolerance, edges, contours);
                            }
                            if (surface.rightEdge == null) {
                                ReplaceBoundaryEdge(1, new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.Low), new Vector3D(0, 1)), new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.High), new Vector3D(0, 1)), chordalError, angularTolerance, edges, contours);
                            }
                            if (surface.topEdge == null) {
                                ReplaceBoundaryEdge(2, new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.High), new Vector3D(-1, 0)), new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.High), new Vector3D(-1, 0)), chordalError, angularTolerance, edges, contours);
                            }
                            if (surface.leftEdge == null) {
                                ReplaceBoundaryEdge(3, new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.High), new Vector3D(0, -1)), new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.Low), new Vector3D(0, -1)), chordalError, angularTolerance, edges, contours);
                            }

                            // AssignMeshSizes handles only curves whose edge has no vertices,
                            // which is why ReplaceBoundaryEdge clears the vertices of the new
                            // edges.
                            AssignMeshSizes(((CompositeCurve)contours.First()).CurveList.ToArray(), autoSizes, surface, maxGap);
                        }
                        else if (edges.Count > 0) {
                            if (surface.bottomEdge == null) {
                                ReplaceBoundaryCurve(0, new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.Low), new Vector3D(1, 0)), new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.Low), new Vector3D(1, 0)), chordalError, angularTolerance, edges, contours);
                            }
                            if (surface.rightEdge == null) {
                                ReplaceBoundaryCurve(1, new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.Low), new Vector3D(0, 1)), new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.High), new Vector3D(0, 1)), chordalError, angularTolerance, edges, contours);
                            }
                            if (surface.topEdge == null) {
                                ReplaceBoundaryCurve(2, new TrimPoint(new Point3D(surface.DomainU.High, surface.DomainV.High), new Vector3D(-1, 0)), new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.High), new Vector3D(-1, 0)), chordalError, angularTolerance, edges, contours);
                            }
                            if (surface.leftEdge == null) {
                                ReplaceBoundaryCurve(3, new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.High), new Vector3D(0, -1)), new TrimPoint(new Point3D(surface.DomainU.Low, surface.DomainV.Low), new Vector3D(0, -1)), chordalError, angularTolerance, edges, contours);
                            }
                        }

                        // Each inner loop piece's Index rises by 4, one for each boundary position
                        // from 0 to 3; every piece must be a TrimCurve.
                        foreach (var loop in innerLoops) {
                            foreach (var part in loop.GetIndividualCurves()) {
                                ((TrimCurve)part).Index += 4;
                            }
                        }
                        return contours;
                    }
                }
            }

            // Any other surface without trimming curves gets an empty result and a null
            // outCurveArray, whereas the untrimmed case sets an empty array.
            outCurveArray = null;
            return new ICurve[0];
        }

        // The U lists hold loop ends on the low and high u bounds, and the V lists those on the
        // low and high v bounds. Each end is a TrimPoint carrying the curve's tangent near that
        // end.
        List<TrimPoint> _closedUCurveList1;
        List<TrimPoint> _closedUCurveList2;
        List<TrimPoint> _closedVCurveList1;
        List<TrimPoint> _closedVCurveList2;

        _closedUCurveList1 = new List<TrimPoint>();
        _closedUCurveList2 = new List<TrimPoint>();
        _closedVCurveList1 = new List<TrimPoint>();
        _closedVCurveList2 = new List<TrimPoint>();
        FindUSingularities(trimmingCurves, _closedUCurveList1, _closedUCurveList2);
        FindVSingularities(trimmingCurves, _closedVCurveList1, _closedVCurveList2);

        ICurve[] _curveArray;
        bool _failedU;
        bool _failedV;
        List<ICurve> list = new List<ICurve>();

        // We try to find rectangular curves to close the contour.
        AddClosingCurves(trimmingCurves, chordalError, angularTolerance, _closedUCurveList1, _closedUCurveList2, false, edges, list, maxGap, ref index, out _failedU, isLoop);
        // _addedClone starts as a copy of the curves added so far and is passed as previousCurves.
        // TryCloseContours appends it to list, and TryCloseOrRegroup extends it on failure.
        var _addedClone = new List<ICurve>(list);

        // Snapshots the singular end points, because TryCloseOrRegroup clears and refills these
        // lists when it fails. The V pass takes the ends on the bottom and top as refilled: put
        // back as they were, they left out an end that a closing curve of the U pass brought to a
        // corner of the domain, which the last round (pairing an even count only) left open.
        List<TrimPoint> t1 = _closedUCurveList1.Select(cx => (TrimPoint)cx.Clone()).ToList();
        List<TrimPoint> t2 = _closedUCurveList2.Select(cx => (TrimPoint)cx.Clone()).ToList();

        // The argument order follows TryCloseOrRegroup's parameters (vLow, uHigh, vHigh, uLow). On
        // failure, trimmingCurves is replaced by the joined contours and all four end lists are
        // recomputed.
        if (TryCloseOrRegroup(trimmingCurves, closeTolerance, list, _addedClone, _closedVCurveList1, _closedUCurveList2, _closedVCurveList2, _closedUCurveList1, autoSizes, out _curveArray, out outCurveArray)) {
            return _curveArray;
        }

        // Only the U lists return to their snapshot; the V lists keep the values recomputed from
        // the regrouped contours.
        _closedUCurveList1 = t1;
        _closedUCurveList2 = t2;

        // The second attempt closes along v, using the recomputed V lists.
        AddClosingCurves(trimmingCurves, chordalError, angularTolerance, _closedVCurveList1, _closedVCurveList2, true, edges, list, maxGap, ref index, out _failedV, isLoop);
        // For tabulated and cylindrical surfaces a failure along u is cleared here, so the corner
        // branch below runs for them only after a failure along v.
        if (surface is TabulatedSurface || surface is CylindricalSurface) {
            _failedU = false;
        }
        _addedClone = new List<ICurve>(list);

        if (TryCloseOrRegroup(trimmingCurves, closeTolerance, list, _addedClone, _closedVCurveList1, _closedUCurveList2, _closedVCurveList2, _closedUCurveList1, autoSizes, out _curveArray, out outCurveArray)) {
            return _curveArray;
        }

        // After a failure along v, the four domain corners are added as extra ends, two on each v
        // bound, so closing curves can run along the domain sides. Only the end lists this retry
        // leaves behind are used afterwards, not its return value.
        if (_failedV) {
            // rectangular trimming curves along V
            _closedVCurveList1.Add(new TrimPoint(surface.DomainU.Low, surface.DomainV.Low));
            _closedVCurveList1.Add(new TrimPoint(surface.DomainU.High, surface.DomainV.Low));
            _closedVCurveList2.Add(new TrimPoint(surface.DomainU.High, surface.DomainV.High));
            _closedVCurveList2.Add(new TrimPoint(surface.DomainU.Low, surface.DomainV.High));
            AddClosingCurves(trimmingCurves, chordalError, angularTolerance, _closedVCurveList1, _closedVCurveList2, true, edges, list, maxGap, ref index, out _failedU, isLoop);
            TryCloseOrRegroup(trimmingCurves, closeTolerance, list, _addedClone, _closedVCurveList1, _closedUCurveList2, _closedVCurveList2, _closedUCurveList1, autoSizes, out _curveArray, out outCurveArray);
        }
        else if (_failedU) {
            // rectangular trimming curves along U
            _closedUCurveList1.Add(new TrimPoint(surface.DomainU.Low, surface.DomainV.High));
            _closedUCurveList1.Add(new TrimPoint(surface.DomainU.Low, surface.DomainV.Low));
            _closedUCurveList2.Add(new TrimPoint(surface.DomainU.High, surface.DomainV.Low));
            _closedUCurveList2.Add(new TrimPoint(surface.DomainU.High, surface.DomainV.High));
            AddClosingCurves(trimmingCurves, chordalError, angularTolerance, _closedUCurveList1, _closedUCurveList2, false, edges, list, maxGap, ref index, out _failedU, isLoop);
            TryCloseOrRegroup(trimmingCurves, closeTolerance, list, _addedClone, _closedVCurveList1, _closedUCurveList2, _closedVCurveList2, _closedUCurveList1, autoSizes, out _curveArray, out outCurveArray);
        }

        // After the retries, a nonzero even count of ends on a v bound selects one more closing
        // round along v; otherwise a nonzero even count on a u bound selects u. Example: two low-v
        // ends and three high-u ends give direction 1.
        int direction = 0;
        if (_closedVCurveList1.Count > 0 && _closedVCurveList1.Count % 2 == 0 || _closedVCurveList2.Count > 0 && _closedVCurveList2.Count % 2 == 0) {
            direction = 1;
        }
        else if (_closedUCurveList2.Count > 0 && _closedUCurveList2.Count % 2 == 0 || _closedUCurveList1.Count > 0 && _closedUCurveList1.Count % 2 == 0) {
            direction = 2;
        }

        // When nothing is left to pair, the pass reports succeeded with the curves added so far
        // and an empty contour array.
        if (direction == 0) {
            outCurveArray = list.ToArray();
            succeeded = true;
            return new ICurve[0];
        }

        switch (direction) {
            case 1:
                AddClosingCurves(trimmingCurves, chordalError, angularTolerance, _closedVCurveList1, _closedVCurveList2, true, edges, list, maxGap, ref index, out _failedU, isLoop);
                break;
            case 2:
                AddClosingCurves(trimmingCurves, chordalError, angularTolerance, _closedUCurveList1, _closedUCurveList2, false, edges, list, maxGap, ref index, out _failedV, isLoop);
                break;
        }

        // This last closing attempt does not regroup on failure; the fallback follows it.
        if (TryCloseContours(trimmingCurves, closeTolerance, list, _addedClone, autoSizes, out _curveArray, out outCurveArray)) {
            return _curveArray;
        }

        // The fallback uses the trimming curves only for their control points, whose uv bounding
        // rectangle gives the corners of a natural trimming. Every trimming curve must be a
        // TrimCurve here.
        List<Point2D> controlPoints = new List<Point2D>();
        foreach (List<ICurve> tcl in trimmingCurves) {
            foreach (ICurve ic in tcl) {
                foreach (Point4D p4d in ((TrimCurve)ic).ControlPoints2) {
                    controlPoints.Add(p4d.Euclid);
                }
            }
        }
        Utility.ComputeBoundingRect(controlPoints, out Point2D c1, out Point2D c2);

        _curveArray = surface.NaturalTrimming(c1, c2, chordalError, angularTolerance).ContourList.ToArray();
        outCurveArray = new ICurve[0];
        succeeded = true;
        return _curveArray;
    }
    /// <summary>
    /// Replaces the boundary curve at position in the first contour with a closing curve between
    /// start and end, built without orientation checks. Only the first created curve is used, even
    /// when the closing line was split at edge ends. Its edge loses its vertices, so
    /// AssignMeshSizes will mesh it, and it takes over the replaced curve's Index; the local
    /// counter is discarded.
    /// </summary>
    private void ReplaceBoundaryEdge(int position, TrimPoint start, TrimPoint end, double chordalError, double angularTolerance, IList<ICurve> edges, ICurve[] contours)
    {
        List<ICurve> created;
        created = new List<ICurve>();
        int index = 0;
        CreateClosingCurve(chordalError, angularTolerance, start, end, created, edges, maxGap, ref index, out bool _, false);
        ((Entity)((TrimCurve)created[0]).Edge).Vertices = null;
        ((TrimCurve)created[0]).Index = ((TrimCurve)((CompositeCurve)contours[0]).CurveList[position]).Index;
        ((CompositeCurve)contours[0]).CurveList[position] = created[0];
    }
    /// <summary>
    /// The same replacement as ReplaceBoundaryEdge, except that the edge keeps its vertices, so
    /// AssignMeshSizes skips it.
    /// </summary>
    private void ReplaceBoundaryCurve(int position, TrimPoint start, TrimPoint end, double chordalError, double angularTolerance, IList<ICurve> edges, ICurve[] contours)
    {
        List<ICurve> created;
        created = new List<ICurve>();
        int index = 0;
        CreateClosingCurve(chordalError, angularTolerance, start, end, created, edges, maxGap, ref index, out bool _, false);
        ((TrimCurve)created[0]).Index = ((TrimCurve)((CompositeCurve)contours[0]).CurveList[position]).Index;
        ((CompositeCurve)contours[0]).CurveList[position] = created[0];
    }
    /// <summary>
    /// Joins the trimming curves and the newly added curves into contours, and reports success when
    /// the first contour's ends lie within tolerance. With autoSizes given, the added curves get
    /// mesh sizes before joining. previousCurves is then appended to addedCurves, so the caller's
    /// list grows, and on success outCurveArray holds both. contours is also returned on failure,
    /// for TryCloseOrRegroup to reuse.
    /// </summary>
    private bool TryCloseContours(List<List<ICurve>> trimmingCurves, double tolerance, List<ICurve> addedCurves, List<ICurve> previousCurves, Dictionary<int, SizesOnCurve> autoSizes, out ICurve[] contours, out ICurve[] outCurveArray)
    {
        outCurveArray = null;

        // Create the total list of existing curves
        List<ICurve> curves = new List<ICurve>(trimmingCurves.Count);
        foreach (var cs in trimmingCurves) {
            curves.AddRange(cs);
        }

        if (autoSizes != null) {
            AssignMeshSizes(addedCurves, autoSizes, surface, maxGap);
        }

        curves.AddRange(addedCurves);

        // Move the existing curves into closed contours
        contours = JoinIntoContours(curves, tolerance);
        addedCurves.AddRange(previousCurves);

        var curve = contours.First();

        if (curve.StartPoint.DistanceTo(curve.EndPoint) < tolerance) {
            outCurveArray = addedCurves.ToArray();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Gives each trim curve's 3D edge vertices from a CurveMesher, with the start and end sizes
    /// stored under the curve's EdgeIndex, or under its Index when EdgeIndex is -1. Edges that
    /// already have vertices, and point edges, are skipped, so a second call leaves meshed edges
    /// alone. With unequal sizes, the edge is sampled at 0.333 and 0.666 and inverted to uv, and
    /// the sizes are swapped when the larger coordinate change runs downward.
    /// </summary>
    internal static void AssignMeshSizes(IList<ICurve> trimCurves, Dictionary<int, SizesOnCurve> autoSizes, Surface srf, double tolerance)
    {
        foreach (TrimCurve trimCurve in trimCurves) {
            if (((Entity)trimCurve.Edge).Vertices == null && !trimCurve.Edge.IsPoint) {
                var sizesOnCurve = autoSizes[trimCurve.EdgeIndex != -1 ? trimCurve.EdgeIndex : trimCurve.Index];

                // Testing the generation of points on the trimming curve (on the 3D object).
                srf.PointInversion(trimCurve.Edge.PointAt(trimCurve.Edge.Domain.ParameterAt(0.333)), tolerance, out Point2D uv1);
                srf.PointInversion(trimCurve.Edge.PointAt(trimCurve.Edge.Domain.ParameterAt(0.666)), tolerance, out Point2D uv2);

                var mesher = new CurveMesher(trimCurve.Edge, sizesOnCurve.StartSize, sizesOnCurve.EndSize);

                // Example: samples at uv (0.2, 0.5) and (0.2, 0.3) change v more than u, and v
                // falls from 0.5 to 0.3, so the mesher starts with EndSize and ends with
                // StartSize. The key must exist in autoSizes, because the dictionary indexer is
                // used directly.
                if (sizesOnCurve.StartSize != sizesOnCurve.EndSize) {
                    if (Math.Abs(uv1.X - uv2.X) < Math.Abs(uv1.Y - uv2.Y)) {
                        Interval id = new Interval(uv1.Y, uv2.Y);
                        if (id.IsDecreasing) {
                            mesher = new CurveMesher(trimCurve.Edge, sizesOnCurve.EndSize, sizesOnCurve.StartSize);
                        }
                        else {
                            mesher = new CurveMesher(trimCurve.Edge, sizesOnCurve.StartSize, sizesOnCurve.EndSize);
                        }
                    }
                    else {
                        Interval ia = new Interval(uv1.X, uv2.X);
                        if (ia.IsDecreasing) {
                            mesher = new CurveMesher(trimCurve.Edge, sizesOnCurve.EndSize, sizesOnCurve.StartSize);
                        }
                        else {
                            mesher = new CurveMesher(trimCurve.Edge, sizesOnCurve.StartSize, sizesOnCurve.EndSize);
                        }
                    }
                }

                mesher.DoWork();
                ((Entity)trimCurve.Edge).Vertices = mesher.Result.Vertices;
            }
        }
    }

    /// <summary>
    /// Returns true when TryCloseContours closes the first contour. Otherwise the contours it built
    /// replace the contents of trimmingCurves, with composite curves split into their pieces. All
    /// four end lists are cleared and refilled from the new loops, and the curves added in this
    /// round move to previousCurves, so later rounds start from the regrouped loops.
    /// </summary>
    private bool TryCloseOrRegroup(List<List<ICurve>> trimmingCurves, double tolerance, List<ICurve> addedCurves, List<ICurve> previousCurves, List<TrimPoint> vLowPoints, List<TrimPoint> uHighPoints, List<TrimPoint> vHighPoints, List<TrimPoint> uLowPoints, Dictionary<int, SizesOnCurve> autoSizes, out ICurve[] contours, out ICurve[] outCurveArray)
    {
        if (TryCloseContours(trimmingCurves, tolerance, addedCurves, previousCurves, autoSizes, out contours, out outCurveArray)) {
            return true;
        }

        trimmingCurves.Clear();
        foreach (ICurve ic in contours) {
            if (ic is CompositeCurve cc) {
                trimmingCurves.Add(new List<ICurve>(cc.CurveList));
            }
            else {
                trimmingCurves.Add(new List<ICurve>() { ic });
            }
        }

        vLowPoints.Clear(); vHighPoints.Clear();
        FindVSingularities(trimmingCurves, vLowPoints, vHighPoints);

        uLowPoints.Clear(); uHighPoints.Clear();
        FindUSingularities(trimmingCurves, uLowPoints, uHighPoints);

        previousCurves.AddRange(addedCurves);
        addedCurves.Clear();

        outCurveArray = null;

        return false;
    }
    /// <summary>
    /// Picks the curve whose bounding box reaches furthest toward negative X, the earliest one on a
    /// tie, and reports whether it runs clockwise in the XY plane.
    /// </summary>
    static bool IsLeftmostCurveOriented(IList<ICurve> curves)
    {
        int leftmost = 0;
        double minX = double.MaxValue;
        for (int d = 0; d < curves.Count; d++) {
            curves[d].GetTightBBox(out Point3D tightBBoxMin, out Point3D tightBBoxMax);
            if (tightBBoxMin.X < minX) {
                minX = tightBBoxMin.X;
                leftmost = d;
            }
        }
        return Utility.IsClockwise(curves[leftmost], Plane.XY);
    }

    /// <summary>
    /// Checks whether the polygon sampled from the trimming curves has negative area.
    /// </summary>
    internal static bool IsCounterClockwise(IList<ICurve> curves)
    {
        #region Step 20.1: Count the number of points on trimming curves (after approximation).
        // nPoints is recomputed for each curve without vertices. A curve with vertices adds all
        // but its last vertex, so an end shared with the next curve's start is not repeated.
        int nPoints = 0;
        List<Point2D> points = new List<Point2D>();

        foreach (Curve c in curves) {
            if (c.Vertices != null) {
                for (int j = 0; j < c.Vertices.Length - 1; j++) {
                    points.Add(c.Vertices[j]);
                }
            }
            else {
                // Without vertices, the square root of ControlPointCount control points are sampled, at least 1
                // for degree 1, 2 for open curves and 3 for closed ones. For example, ControlPointCount 16
                // samples indices 0, 4, 8 and 12.
                nPoints = (int)Math.Sqrt(c.ControlPointCount());

                if (c.Degree == 1 && nPoints < 1) {
                    nPoints = 1;
                }
                else if (c.Degree > 1 && nPoints < 2 && c.IsClosed == false) {
                    nPoints = 2;
                }
                else if (c.Degree > 1 && nPoints < 3 && c.IsClosed == true) {
                    nPoints = 3;
                }

                for (int i = 0; i < nPoints; i++) {
                    int index = (int)((double)i * (double)c.ControlPointCount()) / nPoints;
                    points.Add(c.ControlPoints2[index].Euclid);
                }
            }
        }
        #endregion

        #region Step 20.2. Check if the points are counterclockwise oriented
        //Needed to close the polyline
        points.Add(points[0]);
        return Utility.PolygonArea(points) < 0;
        #endregion
    }

    /// <summary>
    /// Finding edges on U-singularities.<br/>
    /// Out parameters: <paramref name="lowPoints"/> and <paramref name="highPoints"/>.
    /// </summary>
    private void FindUSingularities(List<List<ICurve>> trimmingCurves, List<TrimPoint> lowPoints, List<TrimPoint> highPoints)
    {
        #region Step 10.
        // Examines the free ends of each loop: the start of its first curve, with the tangent at
        // 10% of that curve's domain, and the end of its last curve, with the tangent at 90%. An
        // end is recorded only when that tangent's u component exceeds ParallelTolerance, so ends
        // running along a u bound are ignored, and only when its u lies within DomainU.Length ×
        // ParallelTolerance of Low or High. Start ends are flagged IsTangentEnd; last ends are
        // not.
        foreach (List<ICurve> curves in trimmingCurves) {
            Interval id;
            bool isLineTrimCurve;
            double limitU;
            double sensibility;
            TrimPoint min;
            TrimPoint max;
            Vector3D bv;

            TrimCurve cv = (TrimCurve)curves[0];

            id = cv.Domain;
            bv = cv.TangentAt(id.ParameterAt(1 / 10.0));

            isLineTrimCurve = (curves.Count == 1 && Utility.IsLine(cv));

            limitU = surface.DomainU.Length * Utility.ParallelTolerance;
            sensibility = 0;

            // For a single line shorter than that limit, sensibility takes the sign of its u
            // tangent. A positive sign keeps only high-bound ends and a negative sign only
            // low-bound ends, while 0 keeps both.
            if (isLineTrimCurve && cv.Length() < limitU) {
                sensibility = Math.Sign(bv.X);
            }

            if (Math.Abs(bv.X) > Utility.ParallelTolerance) {
                min = new TrimPoint((Point3D)cv.ControlPoints2.First(), bv);
                min.IsTangentEnd = true;

                if (Utility.Compare(limitU, min.X, surface.DomainU.Low) == 0) {
                    if (sensibility <= 0) {
                        lowPoints.Add(min);
                    }
                }
                else if (Utility.Compare(limitU, min.X, surface.DomainU.High) == 0 && sensibility >= 0) {
                    highPoints.Add(min);
                }
            }

            TrimCurve ec = (TrimCurve)curves[curves.Count - 1];
            Interval bd = ec.Domain;
            Vector3D bb = ec.TangentAt(bd.ParameterAt(9 / 10.0));

            if (Math.Abs(bb.X) > Utility.ParallelTolerance) {
                max = new TrimPoint((Point3D)ec.ControlPoints2.Last(), bb);

                if (Utility.Compare(limitU, max.X, surface.DomainU.High) == 0) {
                    if (sensibility >= 0) {
                        highPoints.Add(max);
                    }
                }
                else if (Utility.Compare(limitU, max.X, surface.DomainU.Low) == 0 && sensibility <= 0) {
                    lowPoints.Add(max);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Finding edges on V-singularities.<br/>
    /// Out parameters: <paramref name="lowPoints"/> and <paramref name="highPoints"/>.
    /// </summary>
    private void FindVSingularities(List<List<ICurve>> trimmingCurves, List<TrimPoint> lowPoints, List<TrimPoint> highPoints)
    {
        #region Step 11.
        // The same search along v, except that sensibility stays 0, so the sensibility checks
        // accept ends on either v bound.
        foreach (List<ICurve> curves in trimmingCurves) {
            Interval id;
            bool isLineTrimCurve;
            double limitV;
            double sensibility;
            TrimPoint min;
            TrimPoint max;
            Vector3D a1v;

            TrimCurve cv = (TrimCurve)curves[0];

            id = cv.Domain;
            a1v = cv.TangentAt(id.ParameterAt(1 / 10.0));
            isLineTrimCurve = (curves.Count == 1 && Utility.IsLine(cv));

            limitV = surface.DomainV.Length * Utility.ParallelTolerance;

            // short single lines are skipped
            if (!isLineTrimCurve || !(cv.Length() < limitV)) {
                sensibility = 0;

                if (Math.Abs(a1v.Y) > Utility.ParallelTolerance) {
                    min = new TrimPoint((Point3D)cv.ControlPoints2.First(), a1v);
                    min.IsTangentEnd = true;

                    if (Utility.Compare(limitV, min.Y, surface.DomainV.Low) == 0) {
                        if (sensibility <= 0) {
                            lowPoints.Add(min);
                        }
                    }
                    else if (Utility.Compare(limitV, min.Y, surface.DomainV.High) == 0 && sensibility >= 0) {
                        highPoints.Add(min);
                    }
                }

                TrimCurve tc2 = (TrimCurve)curves[curves.Count - 1];
                Interval id2 = tc2.Domain;
                Vector3D a1v2 = tc2.TangentAt(id2.ParameterAt(9 / 10.0));

                if (Math.Abs(a1v2.Y) > Utility.ParallelTolerance) {
                    max = new TrimPoint((Point3D)tc2.ControlPoints2.Last(), a1v2);

                    if (Utility.Compare(limitV, max.Y, surface.DomainV.High) == 0) {
                        if (sensibility >= 0) {
                            highPoints.Add(max);
                        }
                    }
                    else if (Utility.Compare(limitV, max.Y, surface.DomainV.Low) == 0 && sensibility <= 0) {
                        lowPoints.Add(max);
                    }
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// Pairs ends on one pair of bounds into closing curves. BalanceEndPoints first makes odd
    /// counts even. High ends are sorted and joined two by two, then low ends the same way, and a
    /// pair reported flipped is retried in reverse. New curves go into a working list and move to
    /// addedCurves only at the end, so a second failure returns early with addedCurves unchanged
    /// and failed true.
    /// </summary>
    private void AddClosingCurves(List<List<ICurve>> trimmingCurves, double chordalError, double angularTolerance, List<TrimPoint> lowPoints, List<TrimPoint> highPoints, bool alongV, IList<ICurve> edges, List<ICurve> addedCurves, double gap, ref int index, out bool failed, bool isLoop)
    {
        failed = false;

        // With no ends on either bound there is nothing to close, and failed stays false.
        if (lowPoints.Count == 0 && highPoints.Count == 0) {
            return;
        }

        BalanceEndPoints(lowPoints, highPoints, alongV, isLoop);

        // Create the total list of existing curves
        List<ICurve> curves = new List<ICurve>();
        foreach (List<ICurve> cs in trimmingCurves) {
            curves.AddRange(cs);
        }

        int count = curves.Count;
        if (alongV) {
            // The sort is reversed, so high points along V end up highest u first. Low points stay
            // lowest u first (DescendingPositionComparer). Consecutive pairs are then joined, and a
            // failed pair is retried in reverse before giving up.
            highPoints.Sort(new DescendingPositionComparer());
            highPoints.Reverse();
        }
        else {
            highPoints.Sort(new AscendingPositionComparer());
        }

        // Pairs are taken as (0, 1), (2, 3) and so on, so after balancing every end is used.
        // Example: four sorted ends A, B, C, D give closing curves A–B and C–D.
        for (int n1 = 0; n1 < highPoints.Count - 1; n1 += 2) {
            CreateClosingCurve(chordalError, angularTolerance, highPoints[n1], highPoints[n1 + 1], curves, edges, gap, ref index, out failed, true);

            // Each call overwrites failed, so a successful reverse retry clears it.
            if (failed) // cannot create that specific curve
            {
                // try the curve in a different direction from point B to point A
                CreateClosingCurve(chordalError, angularTolerance, highPoints[n1 + 1], highPoints[n1], curves, edges, gap, ref index, out failed, true);

                if (failed) {
                    return;
                }
            }
        }

        // In both directions the low ends are sorted in the order opposite to the high ends.
        if (alongV) {
            lowPoints.Sort(new DescendingPositionComparer());
        }
        else {
            lowPoints.Sort(new AscendingPositionComparer());
            lowPoints.Reverse();
        }

        for (int m1 = 0; m1 < lowPoints.Count - 1; m1 += 2) {
            CreateClosingCurve(chordalError, angularTolerance, lowPoints[m1], lowPoints[m1 + 1], curves, edges, gap, ref index, out failed, true);

            if (failed) {
                CreateClosingCurve(chordalError, angularTolerance, lowPoints[m1 + 1], lowPoints[m1], curves, edges, gap, ref index, out failed, true);

                if (failed) {
                    return;
                }
            }
        }

        // Adding the other trimming curves in the set of trimming curves
        for (int p = count; p < curves.Count; p++) {
            addedCurves.Add(curves[p]);
        }
    }

    /// <summary>
    /// Groups the curves that connect within tolerance and merges each group into one contour with
    /// SmartAdd. The order of the contours follows GroupConnectedCurves.
    /// </summary>
    private ICurve[] JoinIntoContours(IList<ICurve> curves, double tolerance)
    {
        List<List<ICurve>> groups = Utility.GroupConnectedCurves(curves, tolerance, true, false);

        List<ICurve> contours = new List<ICurve>();
        foreach (List<ICurve> group in groups) {
            contours.Add(Utility.SmartAdd(group, false));
        }

        return contours.ToArray();
    }

    /// <summary>
    /// Adds value unless an existing entry lies within length × ParallelTolerance of it, so split
    /// parameters closer than that are merged.
    /// </summary>
    private void AddUniqueValue(double value, IList<double> values, double length)
    {
        bool found = false;
        foreach (double _prev in values) {
            if (Utility.Compare(length * Utility.ParallelTolerance, _prev, value) == 0) {
                found = true;
                break;
            }
        }
        if (!found) {
            values.Add(value);
        }
    }
    /// <summary>
    /// Creates the trim curves for a closing line from start to end in uv. Ends less than 1e-12
    /// apart produce nothing. The orientation tests may report flipped without adding anything.
    /// Otherwise the line is split at projected edge ends, and each piece is matched to an existing
    /// 3D edge running the same way within gap, or else lifted onto the surface. Each piece adds
    /// one TrimCurve to curves and advances index.
    /// </summary>
    private void CreateClosingCurve(double chordalError, double angularTolerance, TrimPoint start, TrimPoint end, IList<ICurve> curves, IList<ICurve> edges, double gap, ref int index, out bool flipped, bool checkOrientation)
    {
        flipped = false;

        // don't create zero length curves
        if (start.DistanceTo(end) < 1e-12) {
            return;
        }

        // Create trim curves
        Curve curve1 = new Line(start, end).GetNurbsForm();

        // The tangents are 2D views of the TrimPoints. A corner point built from coordinates alone
        // has a zero tangent, which passes the tests below.
        Vector2D a1v = start.Tangent;
        Vector2D lineTangent = curve1.StartTangent;
        Vector2D a2v = end.Tangent;

        bool checkTurn = true;
        // On surfaces that are not spheres, fail HasPoles and are not closed in both directions, the
        // closing line must leave a non-tangent start and arrive at a tangent end. Otherwise it is
        // reported as flipped and the caller retries reversed.
        if (checkOrientation && !(surface is SphericalSurface) && !surface.HasPoles() && (!surface.IsClosedU || !surface.IsClosedV)) {
            // Example: a start with IsTangentEnd false, the last end of a loop, and an end with
            // IsTangentEnd true, the first start of a loop, pass; the reverse order is reported
            // flipped.
            if (!((start.Tangent.IsZero || !start.IsTangentEnd) && (end.Tangent.IsZero || end.IsTangentEnd))) {
                flipped = true;
                return;
            }
            checkTurn = false;
        }

        // Flip required
        if (checkTurn && (Vector2D.PerpDotProduct(a1v, lineTangent) < -Utility.ParallelTolerance || Vector2D.PerpDotProduct(lineTangent, a2v) < -Utility.ParallelTolerance)) {
            // When the test above did not run, a perp-dot product below -ParallelTolerance,
            // between the start tangent and the line or between the line and the end tangent,
            // reports flipped.
            flipped = true;
            return;
        }

        // Both uv vertices carry the normalised line direction as their tangent, and the split
        // pieces reuse that direction.
        Vector3D v = new Vector3D(start, end);
        v.Normalize();

        curve1.Vertices = new Point3D[2];
        curve1.Vertices[0] = new PointTangent(start.X, start.Y, 0, v.X, v.Y, 0);
        curve1.Vertices[1] = new PointTangent(end.X, end.Y, 0, v.X, v.Y, 0);
        var curveList = new List<ICurve>() { curve1 };

        SplitClosingCurve(start, end, edges, v, curveList, gap);
        // Distances are compared squared, so a gap of 0.01 accepts 3D deviations below 0.01 at
        // both samples.
        double d3 = gap * gap;
        // count is taken for each piece, so the test after the edge loop can tell whether a
        // matching edge was added.
        foreach (Curve c1 in curveList) {
            int count = curves.Count;
            foreach (ICurve u in edges) {
                if (!u.IsPoint) {
                    Plane plane1;
                    if (u is PlanarEntity planar) {
                        plane1 = planar.Plane;
                    }
                    else {
                        plane1 = Utility.FitPlane(((Entity)u).Vertices);
                    }

                    // Revolved surfaces with the seam is not checked unless seemingly on the same plane
                    RevolvedSurface rs1 = surface as RevolvedSurface;
                    // start.Y != end.Y is an exact comparison, so any change in v enables the
                    // check on revolved surfaces.
                    if (rs1 == null || start.Y != end.Y || Vector3D.AreParallel(rs1.Plane.AxisZ, plane1.AxisZ)) {
                        // Getting two points from which measure distance from u.
                        Point3D point1 = surface.Evaluate((Point2D)c1.PointAt(c1.Domain.ParameterAt(1 / 3d)));
                        // The piece's uv points at one and two thirds are evaluated on the surface
                        // and projected onto the edge. p1 must come before p2, so the edge runs
                        // the same way as the piece, and both must fall inside 1% to 99% of the
                        // edge's domain.
                        u.Project(point1, out double p1);

                        Point3D point2 = surface.Evaluate((Point2D)c1.PointAt(c1.Domain.ParameterAt(2 / 3d)));
                        u.Project(point2, out double p2);

                        // valid if both points lie on the edge and the distance is smaller than the squared gap
                        if (u.Domain.ParameterAt(0.01) < p1 && u.Domain.ParameterAt(0.99) > p2 && Point3D.DistanceSquared(u.PointAt(p1), point1) < d3 &&
                            Point3D.DistanceSquared(u.PointAt(p2), point2) < d3 && p1 < p2) {
                            // The first matching edge wins and becomes the new trim curve's 3D
                            // edge, together with its EdgeIndex.
                            TrimCurve tc = CreateTrimCurve(u, c1, ref index);
                            curves.Add(tc);
                            break;
                        }
                    }
                }
            }
            // When no edge matched, the uv piece is lifted onto the surface within chordalError,
            // regenerated with the chordal and angular tolerances, and used as its own edge.
            if (curves.Count <= count) {
                ICurve ic = surface.LiftCurve(c1, chordalError);
                ((Entity)ic).Regen(new RegenParams(chordalError, angularTolerance, (Document)null));
                TrimCurve tc = CreateTrimCurve(ic, c1, ref index);
                curves.Add(tc);
            }
        }
    }
    /// <summary>
    /// Splits a closing line where existing edges end. The uv projections of each edge's start and
    /// end that fall strictly between start and end, in u or in v, are collected without
    /// near-duplicates. Extra u values are sorted in the line's direction and produce consecutive
    /// segments at v = start.Y; the unsplit line is removed first when its v is constant. v values
    /// work the same way, with segments at u = start.X. Example: a line from u 0 to 4 with edge
    /// ends at u 1 and 3 becomes 0–1, 1–3 and 3–4.
    /// </summary>
    private void SplitClosingCurve(TrimPoint start, TrimPoint end, IList<ICurve> edges, Vector3D direction, List<ICurve> closingCurves, double tolerance)
    {
        List<double> closedUList = new List<double>() { start.X, end.X };
        List<double> closedVList = new List<double>() { start.Y, end.Y };

        foreach (ICurve u in edges) {
            surface.Project(u.StartPoint, tolerance, out Point2D p1);

            if (p1.X > start.X && p1.X < end.X || p1.X < start.X && p1.X > end.X) {
                AddUniqueValue(p1.X, closedUList, surface.DomainU.Length);
            }
            if (p1.Y > start.Y && p1.Y < end.Y || p1.Y < start.Y && p1.Y > end.Y) {
                AddUniqueValue(p1.Y, closedVList, surface.DomainV.Length);
            }

            surface.Project(u.EndPoint, tolerance, out Point2D p2);
            if (p2.X > start.X && p2.X < end.X || p2.X < start.X && p2.X > end.X) {
                AddUniqueValue(p2.X, closedUList, surface.DomainU.Length);
            }
            if (p2.Y > start.Y && p2.Y < end.Y || p2.Y < start.Y && p2.Y > end.Y) {
                AddUniqueValue(p2.Y, closedVList, surface.DomainV.Length);
            }
        }

        // curve1 is read before the list may be cleared, so the v pass below still orients itself
        // by the unsplit line.
        Curve curve1 = (Curve)closingCurves.First();
        if (closedUList.Count > 2) {
            closedUList.Sort();

            // Orients the values as the first curve
            if (curve1.ControlPoints2[0].X - curve1.ControlPoints2[1].X > 0) {
                closedUList.Reverse();
            }

            if (Utility.Compare(surface.DomainV.Length * Utility.ParallelTolerance, curve1.ControlPoints2[0].Y, curve1.ControlPoints2[1].Y) == 0) {
                closingCurves.Clear();
            }

            for (int n1 = 0; n1 < closedUList.Count - 1; n1++) {
                Curve line = new Line(closedUList[n1], start.Y, closedUList[n1 + 1], start.Y).GetNurbsForm();
                line.Vertices = new Point3D[] { new PointTangent(closedUList[n1], start.Y, 0, direction.X, direction.Y, 0), new PointTangent(closedUList[n1 + 1], start.Y, 0, direction.X, direction.Y, 0) };
                closingCurves.Add(line);
            }
        }

        if (closedVList.Count > 2) {
            closedVList.Sort();

            // Orients the values as the first curve
            if (curve1.ControlPoints2[0].Y - curve1.ControlPoints2[1].Y > 0) {
                closedVList.Reverse();
            }

            if (Utility.Compare(surface.DomainU.Length * Utility.ParallelTolerance, curve1.ControlPoints2[0].X, curve1.ControlPoints2[1].X) == 0) {
                closingCurves.Clear();
            }

            for (int n1 = 0; n1 < closedVList.Count - 1; n1++) {
                Curve line = new Line(start.X, closedVList[n1], start.X, closedVList[n1 + 1]).GetNurbsForm();
                line.Vertices = new Point3D[] { new PointTangent(start.X, closedVList[n1], 0, direction.X, direction.Y, 0), new PointTangent(start.X, closedVList[n1 + 1], 0, direction.X, direction.Y, 0) };
                closingCurves.Add(line);
            }
        }
    }
    /// <summary>
    /// Makes an odd end count even by adding a point at a domain corner on the same bound. Along v
    /// the added point takes the first end's v with u at DomainU.Min or Max; along u it takes the
    /// first end's u with v at DomainV.Min or Max. The extreme depends on IsTangentEnd of the first
    /// low end or the last high end, and flips when isLoop is false, so the two passes of
    /// GetTrimmedCurves try opposite corners.
    /// </summary>
    void BalanceEndPoints(List<TrimPoint> lowPoints, List<TrimPoint> highPoints, bool alongV, bool isLoop)
    {
        if (alongV) {
            if (lowPoints.Count % 2 == 1) {
                if (lowPoints.First().IsTangentEnd) {
                    if (isLoop) {
                        lowPoints.Add(new TrimPoint(surface.DomainU.Min, lowPoints.First().Y));
                    }
                    else {
                        lowPoints.Add(new TrimPoint(surface.DomainU.Max, lowPoints.First().Y));
                    }
                }
                else {
                    if (isLoop) {
                        lowPoints.Add(new TrimPoint(surface.DomainU.Max, lowPoints.First().Y));
                    }
                    else {
                        lowPoints.Add(new TrimPoint(surface.DomainU.Min, lowPoints.First().Y));
                    }
                }
            }
            if (highPoints.Count % 2 == 1) {
                if (highPoints.Last().IsTangentEnd) {
                    if (isLoop) {
                        highPoints.Add(new TrimPoint(surface.DomainU.Max, highPoints.First().Y));
                    }
                    else {
                        highPoints.Add(new TrimPoint(surface.DomainU.Min, highPoints.First().Y));
                    }
                }
                else {
                    if (isLoop) {
                        highPoints.Add(new TrimPoint(surface.DomainU.Min, highPoints.First().Y));
                    }
                    else {
                        highPoints.Add(new TrimPoint(surface.DomainU.Max, highPoints.First().Y));
                    }
                }
            }
        }
        else {
            if (lowPoints.Count % 2 == 1) {
                if (lowPoints.First().IsTangentEnd) {
                    if (isLoop) {
                        lowPoints.Add(new TrimPoint(lowPoints.First().X, surface.DomainV.Max));
                    }
                    else {
                        lowPoints.Add(new TrimPoint(lowPoints.First().X, surface.DomainV.Min));
                    }
                }
                else {
                    if (isLoop) {
                        lowPoints.Add(new TrimPoint(lowPoints.First().X, surface.DomainV.Min));
                    }
                    else {
                        lowPoints.Add(new TrimPoint(lowPoints.First().X, surface.DomainV.Max));
                    }
                }
            }
            if (highPoints.Count % 2 == 1) {
                if (highPoints.Last().IsTangentEnd) {
                    if (isLoop) {
                        highPoints.Add(new TrimPoint(highPoints.First().X, surface.DomainV.Min));
                    }
                    else {
                        highPoints.Add(new TrimPoint(highPoints.First().X, surface.DomainV.Max));
                    }
                }
                else {
                    if (isLoop) {
                        highPoints.Add(new TrimPoint(highPoints.First().X, surface.DomainV.Max));
                    }
                    else {
                        highPoints.Add(new TrimPoint(highPoints.First().X, surface.DomainV.Min));
                    }
                }
            }
        }
    }
    /// <summary>
    /// Wraps a uv curve as a trim curve of edge, giving it the current index and the edge's
    /// EdgeIndex; index then advances by one.
    /// </summary>
    private static TrimCurve CreateTrimCurve(ICurve edge, Curve uvCurve, ref int index)
    {
        ICurve ic = edge;
        int edgeIndex = edge.EdgeIndex;

        TrimCurve tc = uvCurve.CreateTrimCurve(ic);
        tc.Index = index++;
        tc.EdgeIndex = edgeIndex;

        return tc;
    }
    /// <summary>
    /// Returns the largest gap that Utility.GetMaxGap reports for the curves, with closed passed
    /// through unchanged.
    /// </summary>
    public static double GetSafeGap(IList<ICurve> curves, bool closed)
    {
        // Find max distance
        double max = Utility.GetMaxGap(curves, closed);
        // The gap is never below DistinctPointsTolerance, so later tolerances are never zero.
        if (max < Utility.DistinctPointsTolerance) {
            max = Utility.DistinctPointsTolerance;
        }
        return max;
    }
    /// <summary>
    /// Decides whether a uv contour is closed. An untrimmed surface always counts as closed, and a
    /// single curve uses its own IsClosed. On a closed direction, a closing jump of more than half
    /// the domain means the ends sit on opposite seam sides, so the contour counts as open.
    /// Otherwise the closing gap and each consecutive gap go to CurvatureHelper.LargestGap.
    /// Example: u domain [0, 6.28], a last end at u 6.2 and a first start at u 0.05 differ by 6.15
    /// &gt; 3.14, which gives false.
    /// </summary>
    public bool IsClosedContour(IList<ICurve> curves)
    {
        if (IsUntrimmed()) {
            return true;
        }

        if (curves.Count == 1) {
            return curves.First().IsClosed;
        }

        int count = curves.Count;
        List<double> gaps = new List<double>(count + 1);

        var prev = curves.Last();
        var current = curves.First();

        if ((surface.IsClosedU && Math.Abs(prev.EndPoint.X - current.StartPoint.X) > surface.DomainU.Length / 2) ||
            (surface.IsClosedV && Math.Abs(prev.EndPoint.Y - current.StartPoint.Y) > surface.DomainV.Length / 2)) {
            return false;
        }

        gaps.Add(Point3D.Distance(current.StartPoint, prev.EndPoint));

        for (int i = 0; i < count - 1; i++) {
            prev = curves[i];
            current = curves[i + 1];
            gaps.Add(Point3D.Distance(prev.EndPoint, current.StartPoint));
        }

        // Closed when the gap measure from LargestGap is under 0.01% of the bounding diagonal. For
        // example, a diagonal of 10 allows 0.001.
        return CurvatureHelper.LargestGap(gaps) < Surface.CurvesBoxSize(curves, out double _).Diagonal * 0.0001;
    }

    /// <summary>
    /// A surface with neither closed direction nor any degenerate edge is treated as untrimmed;
    /// TrimCurvesPass and IsClosedContour return early for it.
    /// </summary>
    private bool IsUntrimmed()
    {
        return !surface.IsClosedU && !surface.IsClosedV && surface.bottomEdge == null && surface.rightEdge == null && surface.topEdge == null && surface.leftEdge == null;
    }

    /// <summary>
    /// A uv end point collected for closing curves. IsTangentEnd marks the start of a loop's first
    /// curve, and BalanceEndPoints and CreateClosingCurve read that flag.
    /// </summary>
    private sealed class TrimPoint : PointTangent
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        public bool IsTangentEnd;

        /// <summary>
        /// Corner points built from coordinates alone have z 0 and a zero tangent, which
        /// CreateClosingCurve accepts for any direction.
        /// </summary>
        public TrimPoint(double x, double y)
            : base(x, y, 0)
        {
        }
        public TrimPoint(Point3D point, Vector3D tangent)
            : base(point.X, point.Y, point.Z, tangent.X, tangent.Y, tangent.Z)
        {
        }
        /// <summary>
        /// The flag is kept, so the snapshots TrimCurvesPass takes of its U end lists still record
        /// which ends start loops.
        /// </summary>
        public override object Clone()
        {
            return new TrimPoint(this, this.Tangent) { IsTangentEnd = this.IsTangentEnd };
        }
    }
}
