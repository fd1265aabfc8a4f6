/*
 * Converts IFC geometry read through the Xbim interfaces into Eyeshot curves, surfaces, B-rep
 * edges and solids, and evaluates IFC boolean results into solids. The curve helpers (composite
 * curves, edge curves, profile curves, polylines) feed surface and boolean conversion, together
 * with ConvertCurve, ConvertRepresentationItem and ReadPlacementPlane from the rest of the class.
 * Boolean evaluation recurses between EvaluateBooleanResult and TryEvaluateOperand over a shared
 * BooleanContext, whose region and direction are cleared after each operand. When trimming,
 * solidKeeper keeps the first converted solid so it can be restored later. Unconvertible surfaces
 * and failed booleans go to the shared log; the file ends with helpers that join consecutive lines
 * with fillet arcs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;
using Xbim.Ifc4x3.GeometryResource;
using Xbim.Ifc4x3.MeasureResource;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadIFC : ReadFileAsync
    {
        #region IFC2 Parsed Entities

        /// <summary>
        /// Segments whose parent curve cannot be converted are skipped, so the result may have gaps
        /// instead of failing. A segment with SameSense false is reversed in place, so every added
        /// curve runs in the composite's direction.
        /// </summary>
        private Entities.CompositeCurve ConvertCompositeCurve(IIfcCompositeCurve entity)
        {
            var tmp = new Entities.CompositeCurve();

            foreach (var segment in entity.Segments)
            {
                var curve = ConvertCurve(segment.ParentCurve, false, null, null);
                if (curve == null) continue;

                if (!(bool)segment.SameSense)
                    curve.Reverse();

                tmp.CurveList.Add(curve);
            }

            return tmp;
        }

        /// <summary>
        /// Turns a trimming measure into a parameter on the given curve. A length measure goes
        /// through ConvertLengthToParameter, a parameter value is used as is, and any other select
        /// type throws.
        /// </summary>
        private double ResolveCurveParameter(ICurve curve, IfcCurveMeasureSelect measure)
        {
            IfcLengthMeasure lenMeas;
            IfcParameterValue paramValue;

            switch (measure)
            {
                case IfcLengthMeasure length:
                    lenMeas = length;
                    return ConvertLengthToParameter(curve, (double)lenMeas);
                case IfcParameterValue param:
                    paramValue = param;
                    return (double)paramValue;
                default:
                    throw new ArgumentOutOfRangeException("Unexpected type in IfcCurveMeasureSelect: only IfcLengthMeasure and IfcParameterValue are allowed");
            }
        }

        /// <summary>
        /// For a circle the parameter is an angle, so the arc length is divided by the radius and
        /// offset from the domain start; for example, radius 2 and length π from a domain starting
        /// at 0 gives π, half way round. For a line the length is returned unchanged as the
        /// parameter. Every other curve type asks the curve to map the length.
        /// </summary>
        private double ConvertLengthToParameter(ICurve curve, double len)
        {
            switch (curve)
            {
                case Entities.Circle circle:
                    return circle.Domain.Low + len / circle.Radius;
                case Entities.Line _:
                    return len;
                default:
                    curve.GetParamFromLength(len, out double param);
                    return param;
            }
        }

        /// <summary>
        /// Both ends are looked up through GetOrAddVertex in the shared dictionary. The integer of
        /// each tuple goes to the Edge constructor, and the point is what the edge curve is trimmed
        /// to.
        /// </summary>
        private Entities.Brep.Edge CreateBrepEdge(IIfcEdge input, IDictionary<int, (int, Point3D)> vertices)
        {
            var sVertex = GetOrAddVertex(input.EdgeStart, vertices);
            var eVertex = GetOrAddVertex(input.EdgeEnd, vertices);
            return new Entities.Brep.Edge(CreateEdgeCurve(input, sVertex.Item2, eVertex.Item2), sVertex.Item1, eVertex.Item1);
        }

        /// <summary>
        /// Without edge geometry, or when ConvertCurve returns null, the edge becomes a straight
        /// line between cloned vertex points. Otherwise the geometry is trimmed to the parameters
        /// of the points closest to the two vertices.
        /// </summary>
        private ICurve CreateEdgeCurve(IIfcEdge edge, Point3D start, Point3D end)
        {
            ICurve curve;

            if (edge is IIfcEdgeCurve edgeCurve)
            {
                curve = ConvertCurve(edgeCurve.EdgeGeometry, false, null, null);
                if (curve == null)
                    return new Entities.Line((Point3D)start.Clone(), (Point3D)end.Clone());
                curve.ClosestPointTo(start, out double u1);
                curve.ClosestPointTo(end, out double u2);
                // The curve is used whole only when both of its ends already equal the vertex
                // points; otherwise it is rebuilt or cut between u1 and u2.
                if ((curve.StartPoint != start) || (curve.EndPoint != end))
                {
                    switch (curve)
                    {
                        case Entities.Line _:
                            curve = new Entities.Line((Point3D)start.Clone(), (Point3D)end.Clone());
                            break;
                        case Entities.Circle circle:
                            {
                                var normal = circle.Plane.AxisZ;
                                // u1 > u2 means the span crosses the circle's parameter 0, which
                                // SubCurve cannot express directly. An arc of sweep u2 + (2π − u1)
                                // is built from angle 0 and rotated back by that amount. Example:
                                // u1 = 3π/2, u2 = π/2 gives angle π/2 and sweep π, and the
                                // rotation makes it start at 3π/2 and end at π/2 through 0.
                                if (u1 > u2)
                                {
                                    var angle = 2 * Math.PI - u1;
                                    var arc = new Entities.Arc(circle.Plane, Point2D.Origin, circle.Radius, 0, u2 + angle);
                                    arc.Rotate(-angle, normal, circle.Center);
                                    curve = arc;
                                }
                                else
                                {
                                    // If SubCurve fails, the full circle is kept as the edge
                                    // curve.
                                    if (circle.SubCurve(u1, u2, out var newCurveC))
                                        curve = newCurveC;
                                }
                            }
                            break;
                        default:
                            {
                                // As with the circle, a failed SubCurve leaves the untrimmed curve
                                // in place.
                                if (curve.SubCurve(u1, u2, out var newCurve))
                                    curve = newCurve;
                            }
                            break;
                    }
                }
            }
            else
                curve = new Entities.Line((Point3D)start.Clone(), (Point3D)end.Clone());

            return curve;
        }

        /// <summary>
        /// A null profile yields null. Closed and open arbitrary profiles convert their single
        /// curve, passing true or false to ConvertCurve. A composite profile recurses into each
        /// sub-profile and wraps the results in one CompositeCurve. Any other profile type throws.
        /// </summary>
        private ICurve CreateProfileCurve(IIfcProfileDef profile)
        {
            if (profile == null) return null;

            switch (profile)
            {
                case IIfcArbitraryClosedProfileDef closed:
                    return ConvertCurve(closed.OuterCurve, true, null, null);
                case IIfcArbitraryOpenProfileDef open:
                    return ConvertCurve(open.Curve, false, null, null);
                case IIfcCompositeProfileDef composite:
                    return new Entities.CompositeCurve(composite.Profiles.Select<IIfcProfileDef, ICurve>(CreateProfileCurve));
                default:
                    throw new ArgumentOutOfRangeException("Unexpected type of IfcProfileDef");
            }
        }

        /// <summary>
        /// A B-spline surface with knots is rebuilt as a NURBS surface, and the other supported IFC
        /// surface types map to Eyeshot analytic surfaces. Every case that leaves the result null
        /// is logged with its express name and entity label before returning null.
        /// </summary>
        private AnalyticSurf ConvertSurface(IIfcSurface entity)
        {
            AnalyticSurf result;

            var bSplineSurfaceWithKnots = entity as IIfcBSplineSurfaceWithKnots;

            if (bSplineSurfaceWithKnots != null)
            {
                // The IFC integer degree is cast to long first and then narrowed to int.
                int degreeU = (int)(long)bSplineSurfaceWithKnots.UDegree;
                int degreeV = (int)(long)bSplineSurfaceWithKnots.VDegree;
                // IFC stores each distinct knot once with a multiplicity, so each value is
                // repeated that many times. For example, knots {0, 1} with multiplicities {3, 3}
                // give {0, 0, 0, 1, 1, 1}.
                var uKnots = DirectionConverter.ToDoubleArray(bSplineSurfaceWithKnots.UKnots).SelectMany((k, idx) =>
                    {
                        double value = (double)k;
                        int multiplicity = (int)(long)bSplineSurfaceWithKnots.UMultiplicities[idx];
                        var lst = new double[multiplicity];
                        for (int i = 0; i < multiplicity; i++)
                            lst[i] = value;
                        return lst;
                    }).ToArray();
                var vKnots = DirectionConverter.ToDoubleArray(bSplineSurfaceWithKnots.VKnots).SelectMany((k, idx) =>
                    {
                        double value = (double)k;
                        int multiplicity = (int)(long)bSplineSurfaceWithKnots.VMultiplicities[idx];
                        var lst = new double[multiplicity];
                        for (int i = 0; i < multiplicity; i++)
                            lst[i] = value;
                        return lst;
                    }).ToArray();
                // Each row of ControlPointsList runs along V at one U index. The 2D array takes
                // its column count from the first row, so every row must have at least that many
                // points.
                var controlPoint = bSplineSurfaceWithKnots.ControlPointsList.Select((pt, idx) => pt.ToArray().Select(p => ToPoint4D(p)).ToArray()).ToArray();
                var controlPoints = new Point4D[controlPoint.Length, controlPoint[0].Length];
                for (int i = 0; i < controlPoint.Length; i++)
                {
                    for (int j = 0; j < controlPoint[0].Length; j++)
                    {
                        controlPoints[i, j] = controlPoint[i][j];
                    }
                }
                // The expanded knot vector is kept only if its length equals degree + control
                // point count + 1, for example 6 for degree 2 with 3 points. Otherwise a uniform
                // knot vector for that degree and count replaces it.
                var nurs = new Entities.Surface(
                    degreeU,
                    uKnots.Length == degreeU + controlPoint.Length + 1 ? uKnots : NurbsBase.UniformKnotVector(degreeU, controlPoint.Length),
                    degreeV,
                    vKnots.Length == degreeV + controlPoint[0].Length + 1 ? vKnots : NurbsBase.UniformKnotVector(degreeV, controlPoint[0].Length),
                    controlPoints);

                // The NurbsSurf is filled from the degree, knot vectors and control points that
                // the intermediate Surface exposes.
                result = new NurbsSurf(nurs.DegreeU, nurs.KnotVectorU, nurs.DegreeV, nurs.KnotVectorV, nurs.ControlPoints);
            }
            else
            {
                switch (entity)
                {
                    // B-spline surfaces without explicit knots, curve-bounded and
                    // rectangular-trimmed surfaces, and other bounded surfaces all give null here
                    // and are therefore logged below.
                    case IIfcBSplineSurface _:
                        result = null;
                        break;
                    case IIfcCurveBoundedPlane _:
                    case IIfcCurveBoundedSurface _:
                        result = null;
                        break;
                    case IIfcCylindricalSurface cylindrical:
                        result = ReadCylindricalSurface(cylindrical);
                        break;
                    case IIfcRectangularTrimmedSurface _:
                        result = null;
                        break;
                    case IIfcSphericalSurface spherical:
                        result = new SphericalSurf(ReadPlacementPlane(spherical.Position), (double)spherical.Radius);
                        break;
                    case IIfcSurfaceOfLinearExtrusion extrusion:
                        // The profile is swept along the extrusion direction scaled by the depth;
                        // for example, depth 3 along (0,0,1) gives the vector (0,0,3). The surface
                        // is built in local coordinates and, if a Position is given, aligned from
                        // the XY plane onto it.
                        result = new TabulatedSurf(CreateProfileCurve(extrusion.SweptCurve), (double)extrusion.Depth * DirectionConverter.ToVector3D(extrusion.ExtrudedDirection));
                        if (extrusion.Position != null)
                            result.TransformBy(Transformation.CreateAlignment(Plane.XY, ReadPlacementPlane(extrusion.Position)));
                        break;
                    case IIfcSurfaceOfRevolution revolution:
                        var position = ReadPlacementPlane(revolution.AxisPosition);
                        // The revolution axis passes through the AxisPosition origin along its Z
                        // axis, with its X axis as the reference direction; an optional Position
                        // then places the surface the same way as the extrusion.
                        result = new RevolvedSurf(position.Origin, position.AxisZ, position.AxisX, CreateProfileCurve(revolution.SweptCurve));
                        if (revolution.Position != null)
                            result.TransformBy(Transformation.CreateAlignment(Plane.XY, ReadPlacementPlane(revolution.Position)));
                        break;
                    case IIfcToroidalSurface torus:
                        result = new ToroidalSurf(ReadPlacementPlane(torus.Position), (double)torus.MajorRadius, (double)torus.MinorRadius);
                        break;
                    case IIfcBoundedSurface _:
                        result = null;
                        break;
                    case IIfcPlane planar:
                        var plane = ReadPlacementPlane(planar.Position);
                        result = new PlanarSurf(plane.Origin, plane.AxisZ, plane.AxisX);
                        break;
                    default:
                        result = null;
                        break;
                }
            }
            if (result == null)
                log.AppendLine($"Surface {entity.ExpressType.ExpressName} {entity.EntityLabel}");
            return result;
        }

        /// <summary>
        /// Consecutive equal points are dropped, and points[0] is read unconditionally, so the list
        /// must not be empty. A closed path with at least three distinct points gets a copy of its
        /// first point appended when its ends are more than 1e-12 apart, so A, B, B, C becomes A,
        /// B, C, A. The method returns null when fewer than two points remain, for example when all
        /// input points are equal.
        /// </summary>
        private ICurve CreatePolylineCurve(IList<IIfcCartesianPoint> points, bool closed)
        {
            int n = points.Count;
            var ctrlPts = new List<Point3D>(n);

            ctrlPts.Add(ToPoint3D(points[0]));
            for (int i = 1; i < n; i++)
            {
                var pt = ToPoint3D(points[i]);

                if (!ctrlPts[ctrlPts.Count - 1].Equals(pt))
                    ctrlPts.Add(pt);
            }

            if (closed && ctrlPts.Count > 2)
            {
                if (Point3D.Distance(ctrlPts[0], ctrlPts.Last()) > 1e-12)
                    ctrlPts.Add((Point3D)ctrlPts[0].Clone());
            }

            if (ctrlPts.Count > 1)
                return new LinearPath(ctrlPts);

            return null;
        }

        /// <summary>
        /// The first operand is always evaluated with trimming on; nested results reached through
        /// it are evaluated with trim false. The second operand is handled by type: a polygonal
        /// half-space becomes a tool solid, a boxed half-space is only logged, a plain half-space
        /// cuts the first operand directly, and anything else is evaluated as a separate operand.
        /// Without a second solid, the first operand is returned unchanged.
        /// </summary>
        private Entities.Solid[] EvaluateBooleanResult(IIfcBooleanResult result, ref BooleanContext context, bool trim, out Entities.Solid spaceSolid)
        {
            Entities.Solid[] results = null;

            Entities.Solid[] firstArg;
            if (!TryEvaluateOperand(result.FirstOperand, ref context, true, out firstArg, out spaceSolid))
                return null;

            // The combined extent of the first operand sizes the tool prism, and its corners later
            // give the epsilon for the trimming check.
            var size = ComputeBoundsSize(firstArg, out var sMin, out var sMax);

            if (result.SecondOperand is IIfcPolygonalBoundedHalfSpace pHalfSpace)
            {
                var planarSurface = (IIfcPlane)pHalfSpace.BaseSurface;
                var plane = ReadPlacementPlane(planarSurface.Position);
                var pHalfSpacePosition = ReadPlacementPlane(pHalfSpace.Position);
                var alignment = new Align3D(Plane.XY, pHalfSpacePosition);
                var curve = ConvertCurve(pHalfSpace.PolygonalBoundary, true, null, null);
                if (curve != null && curve.IsClosed)
                {
                    // The boundary region is moved into the half-space position and shifted back
                    // along its Z axis by 1.5 times the largest extent. It is then extruded by
                    // twice that offset, so it spans ±1.5 × the largest extent about that
                    // position; for a 10 × 4 × 2 operand the offset is 15 and the prism 30 long.
                    Entities.Region r = new Entities.Region(curve);
                    r.TransformBy(alignment);
                    var axis = pHalfSpacePosition.AxisZ;
                    var offset = size.Max * 1.5;
                    r.Translate(axis * -offset);
                    // Passing true to GetDeviation lets OpeningsDeviation take priority when it is
                    // positive.
                    var boolRes = r.ExtrudeAsSolid(axis * offset * 2, new RegenParams(GetDeviation(r, true), (Document)null));

                    // The flag is tested the opposite way from the plain half-space branch: here
                    // the plane trims the tool prism, while there it trims the first operand
                    // itself.
                    if (!(bool)pHalfSpace.AgreementFlag)
                        plane.Flip();

                    // The prism becomes the second operand even if the cut fails; the failure is
                    // only logged.
                    var failure = boolRes.CutBy(plane);
                    results = new Entities.Solid[] { boolRes };
                    if (failure == booleanFailureType.Failed)
                        log.AppendLine($"Boolean Failed | IfcBooleanResult.SecondOperand.EntityLabel = {((IPersistEntity)result.SecondOperand).EntityLabel}");
                }
            }
            else if (result.SecondOperand is IIfcBoxedHalfSpace)
            {
                // results stays null, so the first operand is returned untouched.
                log.AppendLine($"IfcBooleanResult not manageable by Boolean library: IfcBoxedHalfSpace");
            }
            else if (result.SecondOperand is IIfcHalfSpaceSolid halfSpace)
            {
                // Each first-operand solid is cut in place and the array is returned straight
                // away, so Operator is not applied in this branch; each failed cut is logged on
                // its own.
                var planarSurface = (IIfcPlane)halfSpace.BaseSurface;
                var plane = ReadPlacementPlane(planarSurface.Position);

                if ((bool)halfSpace.AgreementFlag)
                    plane.Flip();

                foreach (var item in firstArg)
                {
                    if (item.CutBy(plane) == booleanFailureType.Failed)
                        log.AppendLine($"Boolean Failed | IfcBooleanResult.SecondOperand.EntityLabel = {((IPersistEntity)result.SecondOperand).EntityLabel}");
                }

                return firstArg;
            }
            else
            {
                // A fresh context and trim false mean that the second operand never reaches
                // solidKeeper and does not clear the caller's context.
                BooleanContext nestedContext = new BooleanContext();
                if (TryEvaluateOperand(result.SecondOperand, ref nestedContext, false, out var secondArg, out var nestedSpaceSolid))
                {
                    results = secondArg;
                }
            }

            if (results == null)
                return firstArg;

            Entities.Solid[] tt = null;
            var op2 = result.Operator;
            switch (op2)
            {
                case IfcBooleanOperator.DIFFERENCE:
                    {
                        // SubstractOperation reports success in res and puts the difference in tt.
                        var res = SubstractOperation(firstArg, results, result.EntityLabel.ToString(), out tt);
                        // DIFFERENCE with trimming: when the subtraction reports success but the
                        // bbCheck test on its result against an epsilon from the first operand's
                        // bounds fails, the space solid is handed to solidKeeper.Restore and returned alone
                        // in place of the difference result.
                        if (trim && res && !bbCheck(tt, DefineEps(sMin, sMax)))
                        {
                            solidKeeper.Restore(spaceSolid);
                            firstArg = new Entities.Solid[1] { spaceSolid }; // Sensor inside IfcSpace half inside/half outside of Wall
                            return firstArg;
                        }
                    }
                    break;
                case IfcBooleanOperator.INTERSECTION:
                    // The return values of the intersection and union calls are ignored; tt is
                    // returned as they leave it.
                    IntersectOperation(firstArg, results, result.EntityLabel.ToString(), out tt);
                    break;
                case IfcBooleanOperator.UNION:
                    UnionOperation(firstArg, results, result.EntityLabel.ToString(), out tt);
                    break;
            }

            return tt;
        }

        /// <summary>
        /// A nested boolean result recurses with trim false and passes up its own spaceSolid. Any
        /// other operand is converted as a representation item: a mesh is turned into a solid that
        /// keeps its color and color method, and every other entity must be a Solid, or the cast
        /// throws.
        /// </summary>
        private bool TryEvaluateOperand(IIfcBooleanOperand input, ref BooleanContext context, bool trim, out Entities.Solid[] firstArg, out Entities.Solid spaceSolid)
        {
            spaceSolid = null;

            firstArg = null;
            var itemNested = input as IIfcBooleanResult;
            if (itemNested != null)
            {
                firstArg = EvaluateBooleanResult(itemNested, ref context, false, out spaceSolid);
            }
            else
            {
                var item = ConvertRepresentationItem((IIfcRepresentationItem)input, ref context);
                if (item != null)
                {

                    firstArg = new Entities.Solid[1];
                    if (item is Entities.Mesh)
                    {
                        firstArg[0] = ((Entities.Mesh)item).ConvertToSolid();
                        firstArg[0].ColorMethod = item.ColorMethod;
                        firstArg[0].Color = item.Color;
                    }
                    else
                        firstArg[0] = (Entities.Solid)item;

                    // spaceSolid always names the first converted solid, before solidKeeper.Keep is
                    // applied when trimming. A nested boolean result instead passes up the
                    // spaceSolid of its own first operand.
                    spaceSolid = firstArg[0];

                    if (trim)
                        solidKeeper.Keep(firstArg[0]);
                }
            }

            // These fields are cleared after every operand, converted or not, so whatever one
            // conversion left there does not reach the next.
            context.region = null;
            context.direction = null;

            // False when a nested result evaluated to null or the item could not be converted.
            return firstArg != null;
        }

        /// <summary>
        /// Both box corners of every entity are collected, so the bounds enclose all entities. The
        /// size is max − min on each axis.
        /// </summary>
        private Size3D ComputeBoundsSize(IReadOnlyList<Entity> entities, out Point3D min, out Point3D max)
        {
            List<Point3D> pts = new List<Point3D>(entities.Count * 2);
            foreach (var entity in entities)
            {
                pts.Add(entity.BoxMin);
                pts.Add(entity.BoxMax);
            }
            Utility.BoundingBox(pts, out min, out max);
            Point3D d3 = max - min;
            return new Size3D(d3.X, d3.Y, d3.Z);
        }

        /// <summary>
        /// Priority order: a positive OpeningsDeviation for openings, then a positive Deviation,
        /// then 1% of the estimated bounding-box diagonal. When aert is set, that computed value is
        /// multiplied by ten, so a diagonal of 200 gives 2, or 20.
        /// </summary>
        private double GetDeviation(Entity ent, bool opening)
        {
            if (opening && OpeningsDeviation > 0)
                return OpeningsDeviation;

            if (Deviation > 0)
                return Deviation;

            double dev;
            var bb = ent.EstimateBoundingBox();
            dev = ComputeDeviation(bb);

            if (aert)
                return dev * 10;

            return dev;
        }

        /// <summary>
        /// The deviation is one hundredth of the bounding-box diagonal of the points.
        /// </summary>
        private static double ComputeDeviation(IList<Point3D> points)
        {
            Utility.ComputeBoundingBox(points, out var bbMin, out var bbMax);
            var bbd = new Size3D(bbMin, bbMax);
            return bbd.Diagonal / 100.0;
        }

        private static double ComputeDeviation(ICurve curve)
        {
            return ComputeDeviation(((Entity)curve).EstimateBoundingBox());
        }

        /// <summary>
        /// The tolerance scales the diagonal of the mesh's vertex bounds by
        /// Utility.ChainingTolerance.
        /// </summary>
        private double ComputeToleranceFromVertices(Entity mesh)
        {
            Utility.ComputeBoundingBox(mesh.Vertices, out var bbMin, out var bbMax);
            var bbd = new Size3D(bbMin, bbMax);
            return bbd.Diagonal * Utility.ChainingTolerance;
        }

        /// <summary>
        /// The method returns false, with arc null, when the lines are not coplanar within bboxEps
        /// or are parallel, when their offsets do not meet in exactly one point, or when both
        /// tangent points coincide. The two boolean offset flags choose each line's offset side. On
        /// success the lines are trimmed in place to the tangent points, and an out-of-bounds flag
        /// is set wherever TrimBy returns false.
        /// </summary>
        private bool TryFilletLines(Line l1, Line l2, double radius, bool positiveFirstOffset, bool positiveSecondOffset, bool trimFirst, bool trimSecond, out Arc arc, out bool outOfBounds, out bool outOfBounds2)
        {
            arc = null;
            outOfBounds = false;
            outOfBounds2 = false;

            l1.GetTightBBox(out var p1min, out var p1max);
            l2.GetTightBBox(out var p2min, out var p2max);
            var s1Size = new Size3D(p1min, p1max);
            var s2Size = new Size3D(p2min, p2max);

            var s1Diag = s1Size.Diagonal;
            var s2Diag = s2Size.Diagonal;

            // 0.1% of smallest diag size
            var bboxEps = Math.Min(s1Diag, s2Diag) * 1e-3;

            // Check if lines are coplanar
            var planeAxis = Vector3D.Cross(l1.StartTangent, l2.StartTangent);
            if (planeAxis != null)
            {
                // The test plane passes through l1's start, with the tangents' cross product as
                // its normal.
                var p = new Plane(l1.StartPoint, planeAxis);
                if (l1.IsInPlane(p, bboxEps) && l2.IsInPlane(p, bboxEps))
                {
                    // The offset lines lie at the fillet radius from the originals, so their
                    // single intersection is the arc center.
                    var l1t = l1.Offset(radius, positiveFirstOffset ? planeAxis : -1 * planeAxis, false);
                    var l2t = l2.Offset(radius, positiveSecondOffset ? planeAxis : -1 * planeAxis, false);
                    var ccs1_t = Utility.Intersection(l1t[0], l2t[0], 0, true);
                    if (ccs1_t.Length == 1 && !Vector3D.AreParallel(l1.Tangent, l2.Tangent))
                    {
                        var intersection = ccs1_t[0];

                        // The closest points on the original lines to the center are the tangent
                        // points where the arc meets each line.
                        l1.ClosestPointTo(intersection, out double u1);
                        var previousPointA = l1.PointAt(u1);
                        var tangentA = l1.TangentAt(u1);

                        l2.ClosestPointTo(intersection, out double u2);
                        var nextPointA = l2.PointAt(u2);
                        var tangentB = l2.TangentAt(u2);
                        if (previousPointA != nextPointA)
                        {
                            arc = new Arc(p, intersection, radius,
                                    previousPointA,
                                    nextPointA,
                                    false);

                            // If the first arc goes past the MaxFilletArcAngle threshold, it is rebuilt with
                            // the last flag flipped.
                            if (arc.AngleInRadians > Utility.MaxFilletArcAngle)
                                arc = new Arc(p, intersection, radius,
                                    previousPointA,
                                    nextPointA,
                                    true);

                            // The dot product of tangents tells whether the arc leaves l1 along
                            // l1's direction. When it does not, the arc is reversed, and every
                            // TrimBy flag below is the opposite of the other branch, so each line
                            // keeps the part that meets the arc.
                            if (arc.StartTangent * tangentA >= 0)
                            {
                                if (trimFirst)
                                    outOfBounds = !l1.TrimBy(previousPointA, false);

                                if (trimSecond)
                                {
                                    if (arc.EndTangent * tangentB >= 0)
                                        outOfBounds2 = !l2.TrimBy(nextPointA, true);
                                    else
                                        outOfBounds2 = !l2.TrimBy(nextPointA, false);
                                }
                            }
                            else
                            {
                                arc.Reverse();
                                if (trimFirst)
                                    outOfBounds = !l1.TrimBy(previousPointA, true);

                                if (trimSecond)
                                {
                                    if (arc.StartTangent * tangentB >= 0)
                                        outOfBounds2 = !l2.TrimBy(nextPointA, false);
                                    else
                                        outOfBounds2 = !l2.TrimBy(nextPointA, true);
                                }
                            }

                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Only a non-null, positive radius is tried, with both offsets on the negative side and
        /// both lines trimmed; otherwise the method returns false and arc stays null.
        /// </summary>
        private bool TryFilletLinesWithRadius(Line l1, Line l2, double? radius, out Arc arc, out bool outOfBounds, out bool outOfBounds2)
        {
            outOfBounds = false;
            outOfBounds2 = false;
            arc = null;
            if (radius != null && radius > 0)
            {
                if (TryFilletLines(l1, l2, radius.Value, false, false, true, true, out arc, out outOfBounds, out outOfBounds2))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// The segment intersection is accepted only when the two reported points are within eps.
        /// The first line then ends, and the second starts, at the meeting point, and both lines in
        /// the array are changed in place.
        /// </summary>
        private static void TrimLinePair(Line[] lines, int seg1Index, int seg2Index, double eps)
        {
            if (Segment3D.Intersection(new Segment3D(lines[seg1Index].StartPoint, lines[seg1Index].EndPoint), new Segment3D(lines[seg2Index].StartPoint, lines[seg2Index].EndPoint), true, out var ip1, out var ip2) && Point3D.AreEqual(ip1, ip2, eps)) // discard false positive
            {
                lines[seg1Index].EndPoint = ip1;
                lines[seg2Index].StartPoint = ip2;
            }
        }

        /// <summary>
        /// Each ids entry k, paired with radiuses at the same position, asks for a fillet between
        /// lines k and k+1. Entries are matched in order as the loop advances, so ids must be
        /// ascending and each below lines.Length − 1. When a trim leaves a line out of bounds, that
        /// line is left out; for example, three lines with ids {0} and a clean fillet give L0, arc,
        /// L1, L2.
        /// </summary>
        private List<ICurve> BuildFilletedCurves(Line[] lines, int[] ids, double?[] radiuses)
        {
            if (ids.Length != radiuses.Length)
                throw new EyeshotException("ToANiceHalfOpenPath - Different array length between ids and radiuses");

            int idIterator;
            var result = new List<ICurve>(lines.Length + ids.Length);
            int i = 0;
            bool lastOutOfBounds;
            bool checkFillet = ids.Length > 0;
            lastOutOfBounds = false;

            for (idIterator = 0; idIterator < lines.Length; idIterator++)
            {
                if (checkFillet && i < ids.Length && idIterator == ids[i]) // in the ids list I always have a couple crossing segments
                {
                    // Line k is added only if neither its own trim nor the previous fillet left it
                    // out of bounds. outOfBounds2 is remembered so the next iteration can leave
                    // out line k+1.
                    if (TryFilletLinesWithRadius(lines[idIterator], lines[idIterator + 1], radiuses[i], out var arc, out bool outOfBounds, out bool outOfBounds2))
                    {
                        if (outOfBounds == false && lastOutOfBounds == false)
                            result.Add(lines[idIterator]);
                        result.Add(arc);
                        lastOutOfBounds = outOfBounds2;
                    }
                    else
                    {
                        // A failed fillet keeps line k as it is, and lastOutOfBounds is not reset.
                        result.Add(lines[idIterator]);
                    }

                    i++;
                }
                else
                {
                    // A line outside any fillet pair is left out only when the fillet before it
                    // reported it out of bounds; the flag is then cleared.
                    if (lastOutOfBounds == false)
                        result.Add(lines[idIterator]);
                    lastOutOfBounds = false;
                }
            }

            return result;
        }
        #endregion
    }
}
