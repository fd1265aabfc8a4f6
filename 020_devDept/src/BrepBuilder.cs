/*
 * Converts parsed solid-model data into Eyeshot Brep bodies: BuildBrep builds one body per group
 * and merges them, BuildBody assembles faces from shells, and BuildFace turns each contour into a
 * surface plus trimming loops. Within one body, vertices and edges go into shared lists, with
 * caches so an edge or vertex referenced by several faces is added once and then referred to by
 * index. Failures are reported as text in the caller's messages list; unmapped curve kinds and
 * parse exceptions are tallied per key, and any tally makes the whole build return null. Each body
 * is repaired and then moved into its frame before merging.
 */
#pragma warning disable
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using devDept.Geometry;
using devDept.Graphics;
using devDept.Eyeshot.Translators;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Serialization;

internal static class BrepBuilder
{
    /// <summary>
    /// Returns null when any edge curve went unmapped in any group, even if other bodies built,
    /// after adding a summary of the tallies to messages; otherwise it returns null for no bodies,
    /// the body itself for one, and a merged body for several.
    /// </summary>
    public static Brep BuildBrep(BuildResult inputData, List<string> messages)
    {
        List<Brep> breps = new List<Brep>();
        // Shared by all groups so the tally covers the whole input, keyed by curve kind or
        // exception type name.
        Dictionary<string, int> unmappedCounts = new Dictionary<string, int>();
        foreach (SectionGroup manifold in inputData.Groups)
        {
            Brep brep = BuildBody(manifold, messages, unmappedCounts);
            if (brep != null)
                breps.Add(brep);
        }
        if (unmappedCounts.Count > 0)
        {
            messages.Add(CurveFactory.DescribeCounts(unmappedCounts) + StringTable.GetString(-1373244433));
            return null;
        }
        if (breps.Count == 0)
            return null;
        if (breps.Count == 1)
            return breps[0];
        return MergeBreps(breps);
    }
    /// <summary>
    /// Concatenates all parts into one Brep by shifting each part's indices past what earlier parts
    /// added. For example, if the first part has 8 vertices and 12 edges, an edge of the second
    /// part from vertex 0 becomes one from vertex 8, and a loop segment on curve 3 points at curve
    /// 15.
    /// </summary>
    private static Brep MergeBreps(List<Brep> parts)
    {
        List<Point3D> vertices = new List<Point3D>();
        List<Brep.Edge> edges = new List<Brep.Edge>();
        List<Brep.Face> faces = new List<Brep.Face>();
        List<Brep.Face[]> inners = new List<Brep.Face[]>();
        foreach (Brep part in parts)
        {
            // Offsets are read before this part's items are appended, so they equal the totals
            // from earlier parts.
            int vOffset = vertices.Count;
            int eOffset = edges.Count;
            vertices.AddRange(part.Vertices);
            foreach (var e in part.Edges)
            {
                // The part's own edge objects are changed, so afterwards a part's indices no
                // longer match its own vertex array.
                e.StartPointIndex += vOffset;
                e.EndPointIndex += vOffset;
                edges.Add(e);
            }
            foreach (var f in part.Faces)
                faces.Add(OffsetFace(f, eOffset));
            // Parts without holes have null Inners and are treated as having none.
            foreach (var inner in part.Inners ?? new Brep.Face[0][])
            {
                for (int i = 0; i < inner.Length; i++)
                    inner[i] = OffsetFace(inner[i], eOffset);
                inners.Add(inner);
            }
        }
        // Inners stays null unless some part had one, as in BuildBody, and the tolerance is the
        // same 0.001.
        return new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), inners.Count > 0 ? inners.ToArray() : null, 0.001);
    }
    /// <summary>
    /// Shifts the curve index of every loop segment of the face and returns the face it was given.
    /// </summary>
    private static Brep.Face OffsetFace(Brep.Face f, int eOffset)
    {
        foreach (var loop in f.Loops)
        {
            for (int i = 0; i < loop.Segments.Length; i++)
                loop.Segments[i].CurveIndex += eOffset;
        }
        return f;
    }
    /// <summary>
    /// Builds one body from all shells of a section; the vertex and edge lists and both caches span
    /// every shell, so an edge shared between faces of different shells resolves to one index.
    /// </summary>
    private static Brep BuildBody(SectionGroup section, List<string> messages, Dictionary<string, int> unmappedCounts)
    {
        List<Point3D> vertices = new List<Point3D>();
        List<Brep.Edge> edges = new List<Brep.Edge>();
        List<Brep.Face> outers = new List<Brep.Face>();
        List<Brep.Face[]> inners = new List<Brep.Face[]>();
        Dictionary<EdgeData, int> edgeCache = new Dictionary<EdgeData, int>();
        Dictionary<VertexData2, int> vertexCache = new Dictionary<VertexData2, int>();
        foreach (ItemBatch shell in section.Segments)
        {
            for (int g = 0; g < shell.Items.Count; g++)
            {
                // Item 0 of each shell supplies outer faces, all going into one list for the body;
                // each later item becomes its own inner face array, kept only if at least one of
                // its faces built.
                List<Brep.Face> faceList = g == 0 ? outers : new List<Brep.Face>();
                foreach (Contour face in shell.Items[g].Contours)
                {
                    Brep.Face bf = BuildFace(face, vertices, edges, edgeCache, vertexCache, messages, unmappedCounts);
                    if (bf != null)
                        faceList.Add(bf);
                }
                if (g > 0 && faceList.Count > 0)
                    inners.Add(faceList.ToArray());
            }
        }
        // Without any outer face there is no body; the message uses -1 when the section has no
        // start.
        if (outers.Count == 0)
        {
            int bodyIndex = section.Start != null ? section.Start.Index : -1;
            messages.Add(StringTable.GetString(-1373244458) + bodyIndex.ToString() + StringTable.GetString(-1373244470));
            return null;
        }
        Brep brep = new Brep(vertices.ToArray(), edges.ToArray(), outers.ToArray(), inners.Count > 0 ? inners.ToArray() : null, 0.001);
        var fixLog = new StringBuilder();
        // Repairs run in this order on the untransformed body, each appending notes to fixLog,
        // which then becomes one message per non-empty line.
        Utility.RefitEdgeCurves(brep);
        brep.FixFaces(fixLog);
        Utility.SplitEdgeOnSurfaceSeams(brep, fixLog);
        foreach (string fixLine in fixLog.ToString().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            messages.Add(fixLine);
        {
            // With no frame the body stays in the coordinates it was built in.
            TransformData transformData = ConstraintParser.ReadFrame(section);
            if (transformData != null)
                brep.TransformBy(ToTransformation(transformData));
            return brep;
        }
    }
    /// <summary>
    /// Builds a face from a contour's surface and its loops, or returns null after adding a message
    /// when the surface is missing, of unknown kind, cannot be created, or no loop can be formed.
    /// </summary>
    private static Brep.Face BuildFace(Contour contour, List<Point3D> vertices, List<Brep.Edge> edges,
        Dictionary<EdgeData, int> edgeCache, Dictionary<VertexData2, int> vertexCache, List<string> messages,
        Dictionary<string, int> unmappedCounts)
    {
        SurfaceData surfaceData = ConstraintParser.ReadGeometry(contour);
        if (surfaceData == null || surfaceData.Kind == SurfaceKind.Unknown)
        {
            int faceIndex = contour.Cell != null ? contour.Cell.Index : -1;
            string surfNom = surfaceData != null ? surfaceData.Name : StringTable.GetString(-1373244550);
            messages.Add(StringTable.GetString(-1373244505) + faceIndex.ToString() + StringTable.GetString(-1373244517) + surfNom + StringTable.GetString(-1373244561));
            return null;
        }
        // The surface gets the cell index as its source index, or 0 without a cell, while messages
        // report -1 in that case.
        AnalyticSurf surface = CreateSurface(surfaceData, contour.Cell?.Index ?? 0);
        if (surface == null)
        {
            int faceIndex = contour.Cell != null ? contour.Cell.Index : -1;
            messages.Add(StringTable.GetString(-1373244505) + faceIndex.ToString() + StringTable.GetString(-1373244577) + surfaceData.Name + StringTable.GetString(-1373244561));
            return null;
        }
        var loops = new List<Brep.Loop>();
        foreach (GroupState loop in contour.Groups)
        {
            var simpleEdges = new List<Brep.OrientedEdge>();
            foreach (ListNode coedge in loop.Entries)
            {
                // Coedges without an owning edge, and edges that fail to map to index -1, are
                // skipped, so a loop can keep only some of its edges.
                if (coedge.owner != null)
                {
                    int idx = GetEdgeIndex(coedge.owner, vertices, edges, edgeCache, vertexCache, unmappedCounts);
                    if (idx >= 0)
                        simpleEdges.Add(new Brep.OrientedEdge(idx, !coedge.marked));
                }
            }
            // Loops left empty are dropped rather than added.
            if (simpleEdges.Count > 0)
                loops.Add(new Brep.Loop(simpleEdges.ToArray()));
        }
        if (loops.Count == 0)
        {
            // Only tori and spheres get fallback loops; every other kind ends in the message
            // below.
            loops = CreateFallbackLoops(surfaceData, vertices, edges);
            if (loops == null)
            {
                int faceIndex = contour.Cell != null ? contour.Cell.Index : -1;
                messages.Add(StringTable.GetString(-1373244505) + faceIndex.ToString() + StringTable.GetString(-1373244601));
                return null;
            }
        }
        // Both flags false gives true, so the face follows the surface; false and true gives
        // false.
        bool sameDir = contour.FirstFlag == surfaceData.Reversed;
        return new Brep.Face(surface, loops.ToArray(), sameDir, null, null);
    }
    /// <summary>
    /// Returns the index of the edge in edges, creating it on first request, or -1 when its curve
    /// cannot be made. Results, including -1, are cached per EdgeData, so a shared edge that fails
    /// is tallied only once.
    /// </summary>
    private static int GetEdgeIndex(EdgeData edgeData, List<Point3D> vertices, List<Brep.Edge> edges,
        Dictionary<EdgeData, int> edgeCache, Dictionary<VertexData2, int> vertexCache,
        Dictionary<string, int> unmappedCounts)
    {
        if (edgeCache.TryGetValue(edgeData, out int cached))
            return cached;
        ArcPath curve;
        try
        {
            curve = ConstraintParser.CreateConstraint(edgeData);
        }
        catch (Exception ex)
        {
            curve = null;
            // Parse failures are tallied by exception type name; two ArgumentException failures
            // give the key ArgumentException a count of 2.
            string failKey = ex.GetType().Name;
            unmappedCounts.TryGetValue(failKey, out int failCount);
            unmappedCounts[failKey] = failCount + 1;
        }
        ICurve ic = curve != null ? CurveFactory.CreateCurve(curve, true) : null;
        if (ic == null)
        {
            // Curves of unknown kind and parse exceptions are counted as unmapped. Other null
            // results just drop the edge.
            if (curve != null && curve.Context == CurveKind.Unknown)
                CurveFactory.CountEntityKind(unmappedCounts, curve);
            edgeCache[edgeData] = -1;
            return -1;
        }
        int startIdx;
        int endIdx;
        // A closed edge whose single vertex does not lie on the curve's start gets a fresh,
        // uncached vertex at that start point for both ends, so the edge begins and ends on its
        // own curve.
        if (edgeData.StartVertex != null && ReferenceEquals(edgeData.StartVertex, edgeData.EndVertex) && IsVertexOffCurve(edgeData.StartVertex, ic.StartPoint))
        {
            vertices.Add(new Brep.Vertex(ic.StartPoint.X, ic.StartPoint.Y, ic.StartPoint.Z));
            startIdx = vertices.Count - 1;
            endIdx = startIdx;
        }
        else
        {
            startIdx = GetVertexIndex(edgeData.StartVertex, ic.StartPoint, vertices, vertexCache);
            // For a closed edge the end reuses the start index instead of a second lookup.
            endIdx = ReferenceEquals(edgeData.StartVertex, edgeData.EndVertex) ? startIdx : GetVertexIndex(edgeData.EndVertex, ic.EndPoint, vertices, vertexCache);
        }
        edges.Add(new Brep.Edge(ic, startIdx, endIdx));
        int idx = edges.Count - 1;
        edgeCache[edgeData] = idx;
        return idx;
    }
    /// <summary>
    /// Compares the sum of coordinate differences with ChainingTolerance scaled by 1 plus the sum
    /// of the vertex's absolute coordinates, so the allowance grows with distance from the origin.
    /// For a vertex at (100, 0, 0) the allowed difference is 101 times ChainingTolerance.
    /// </summary>
    private static bool IsVertexOffCurve(VertexData2 vertex, Point3D position)
    {
        double diff = Math.Abs(vertex.X - position.X) + Math.Abs(vertex.Y - position.Y) + Math.Abs(vertex.Z - position.Z);
        double mag = 1.0 + Math.Abs(vertex.X) + Math.Abs(vertex.Y) + Math.Abs(vertex.Z);
        return diff > Utility.ChainingTolerance * mag;
    }
    /// <summary>
    /// A null vertex gets a new vertex at the curve's end point on each call and is never cached,
    /// so two such edges do not share it; otherwise each vertex key maps to one index.
    /// </summary>
    private static int GetVertexIndex(VertexData2 vertex, Point3D fallback, List<Point3D> vertices, Dictionary<VertexData2, int> vertexCache)
    {
        if (vertex == null)
        {
            vertices.Add(new Brep.Vertex(fallback.X, fallback.Y, fallback.Z));
            return vertices.Count - 1;
        }
        if (vertexCache.TryGetValue(vertex, out int cached))
            return cached;
        vertices.Add(new Brep.Vertex(vertex.X, vertex.Y, vertex.Z));
        int idx = vertices.Count - 1;
        vertexCache[vertex] = idx;
        return idx;
    }
    /// <summary>
    /// Maps the surface data to an Eyeshot analytic surface of the same kind, or returns null for
    /// kinds it does not handle and for degenerate cones.
    /// </summary>
    private static AnalyticSurf CreateSurface(SurfaceData surface, int sourceIndex)
    {
        Point3D origin = CurveFactory.ToPoint3D(surface.Origin);
        Vector3D normal = CurveFactory.ToVector3D(surface.Axis);
        Vector3D majorAxis = CurveFactory.ToVector3D(surface.Reference);
        switch (surface.Kind)
        {
            case SurfaceKind.Plane:
                {
                    // For planes only origin and normal are used; the in-plane axes come from the
                    // Plane constructor, not from Reference.
                    var plane = new Plane(origin, normal);
                    return new PlanarSurf(plane.Origin, plane.AxisZ, plane.AxisX, sourceIndex);
                }
            case SurfaceKind.Cylinder:
                return new CylindricalSurf(origin, normal, majorAxis, surface.Radius, sourceIndex);
            case SurfaceKind.Cone:
                // A cone whose half angle has a sine near zero, or whose radius is below the
                // tolerance, is rejected with null.
                if (Math.Abs(Math.Sin(surface.HalfAngle)) < Utility.ChainingTolerance || surface.Radius < Utility.ChainingTolerance)
                    return null;
                return new ConicalSurf(origin, normal, majorAxis, surface.Radius, surface.HalfAngle, sourceIndex);
            case SurfaceKind.Sphere:
                return new SphericalSurf(origin, normal, majorAxis, surface.Radius, sourceIndex);
            case SurfaceKind.Torus:
                return new ToroidalSurf(origin, normal, majorAxis, surface.Radius, surface.MinorRadius, sourceIndex);
            case SurfaceKind.Spline:
                {
                    var pts = new Point4D[surface.CountU, surface.CountV];
                    for (int i = 0; i < surface.CountU; i++)
                    {
                        for (int j = 0; j < surface.CountV; j++)
                        {
                            // Control points are row-major with CountV per row. For CountV=4, point
                            // (2,1) is at 9.
                            Vector32 p = surface.ControlPoints[i * surface.CountV + j];
                            int wIdx = i * surface.CountV + j;
                            // Missing weights default to 1. Coordinates are stored pre-multiplied
                            // by the weight, so p = (1, 2, 3) with w = 0.5 becomes (0.5, 1, 1.5,
                            // 0.5).
                            double w = surface.Weights.Count > wIdx ? surface.Weights[wIdx] : 1.0;
                            pts[i, j] = new Point4D(p.X * w, p.Y * w, p.Z * w, w);
                        }
                    }
                    return new NurbsSurf(surface.DegreeU, surface.KnotsU.ToArray(), surface.DegreeV, surface.KnotsV.ToArray(), pts, sourceIndex);
                }
            default:
                return null;
        }
    }
    /// <summary>
    /// Builds a single seam loop for a torus or sphere face that came with no usable loops,
    /// appending its vertices and edges to the body's lists; returns null for every other kind.
    /// </summary>
    private static List<Brep.Loop> CreateFallbackLoops(SurfaceData surface, List<Point3D> vertices, List<Brep.Edge> edges)
    {
        Point3D origin = CurveFactory.ToPoint3D(surface.Origin);
        Vector3D normal = CurveFactory.ToVector3D(surface.Axis);
        Vector3D majorAxis = CurveFactory.ToVector3D(surface.Reference);
        if (surface.Kind == SurfaceKind.Torus)
        {
            var outerPlane = new Plane(origin, majorAxis, Vector3D.Cross(normal, majorAxis));
            // The one vertex is the outermost point along majorAxis; with radius 10 and minor
            // radius 2 it lies 12 from the origin. The outer circle around the axis and the tube
            // circle both pass through it.
            Point3D topPoint = origin + majorAxis * (surface.Radius + surface.MinorRadius);
            vertices.Add(new Brep.Vertex(topPoint.X, topPoint.Y, topPoint.Z));
            int topVertex = vertices.Count - 1;
            var outerCircle = new Circle(outerPlane, origin, surface.Radius + surface.MinorRadius);
            edges.Add(new Brep.Edge(outerCircle, topVertex, topVertex));
            int outerEdge = edges.Count - 1;
            Point3D sweptCenter = origin + majorAxis * surface.Radius;
            var tubeCircle = new Circle(new Plane(origin, majorAxis, normal), sweptCenter, surface.MinorRadius);
            edges.Add(new Brep.Edge(tubeCircle, topVertex, topVertex));
            int tubeEdge = edges.Count - 1;
            // The loop is made of the two seam circles, each traversed forward and then backward.
            return new List<Brep.Loop>
            {
                new Brep.Loop(new[]
                {
                    new Brep.OrientedEdge(outerEdge, true),
                    new Brep.OrientedEdge(tubeEdge, true),
                    new Brep.OrientedEdge(outerEdge, false),
                    new Brep.OrientedEdge(tubeEdge, false)
                })
            };
        }
        if (surface.Kind == SurfaceKind.Sphere)
        {
            // The poles lie one radius along minus and plus normal.
            Point3D poleA = origin - normal * surface.Radius;
            Point3D poleB = origin + normal * surface.Radius;
            vertices.Add(new Brep.Vertex(poleA.X, poleA.Y, poleA.Z));
            int v0 = vertices.Count - 1;
            vertices.Add(new Brep.Vertex(poleB.X, poleB.Y, poleB.Z));
            int v1 = vertices.Count - 1;
            // Angles from 1.5π to 2.5π in the plane of majorAxis and normal run from the
            // minus-normal pole through the majorAxis side to the plus-normal pole, so the arc
            // starts at poleA and ends at poleB.
            var arc = new Arc(new Plane(origin, majorAxis, normal), origin, surface.Radius, Math.PI * 1.5, Math.PI * 2.5);
            edges.Add(new Brep.Edge(arc, v0, v1));
            int edgeIdx = edges.Count - 1;
            // The meridian is traversed out and back, forming the face's only loop.
            return new List<Brep.Loop>
            {
                new Brep.Loop(new[]
                {
                    new Brep.OrientedEdge(edgeIdx, true),
                    new Brep.OrientedEdge(edgeIdx, false)
                })
            };
        }
        return null;
    }
    /// <summary>
    /// Example: Scale 2 with XAxis (1, 0, 0) puts (2, 0, 0) in column 0, while a translation of (5,
    /// 0, 0) stays (5, 0, 0).
    /// </summary>
    private static devDept.Geometry.Transformation ToTransformation(TransformData transformData)
    {
        // The columns are the frame axes scaled by Scale, and the last column is the translation.
        // Translation is not scaled.
        return new devDept.Geometry.Transformation
        {
            [0, 0] = transformData.XAxis.X * transformData.Scale,
            [1, 0] = transformData.XAxis.Y * transformData.Scale,
            [2, 0] = transformData.XAxis.Z * transformData.Scale,
            [0, 1] = transformData.YAxis.X * transformData.Scale,
            [1, 1] = transformData.YAxis.Y * transformData.Scale,
            [2, 1] = transformData.YAxis.Z * transformData.Scale,
            [0, 2] = transformData.ZAxis.X * transformData.Scale,
            [1, 2] = transformData.ZAxis.Y * transformData.Scale,
            [2, 2] = transformData.ZAxis.Z * transformData.Scale,
            [0, 3] = transformData.Translation.X,
            [1, 3] = transformData.Translation.Y,
            [2, 3] = transformData.Translation.Z
        };
    }
}
#pragma warning restore
