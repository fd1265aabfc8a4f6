/*
 * Turns a triangle mesh into other models: a Brep whose faces are detected planar regions, a Brep
 * with one planar face per triangle, or a finite-element mesh of 3- or 6-node triangles, plus
 * bounding-box and cylinder helpers. The planar path works in stages. A RANSAC plane search
 * collects planes, and each plane's inliers are split into connected components. The faces left
 * over are grown into regions by normal and distance. Each region's boundary edges are then
 * chained into loops on its plane, optionally simplified, turned into surfaces and stitched by a
 * Solidifier. The Brep and FEM paths share the mesh's vertex and triangle arrays, and
 * EdgeAdjacency is built lazily before its first use.
 */
using devDept.Eyeshot.Fem;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class Mesh
    {
        #region Planar region extraction

        /// <summary>
        /// Every triangle ends up in exactly one region, because the growing stage seeds a new
        /// region from each face still unassigned. Each region's contour becomes one or more planar
        /// surfaces, or one surface per triangle if its boundary can't be chained into closed
        /// loops. The first solid the Solidifier returns is translated and given this mesh's
        /// attributes.
        /// </summary>
        private Brep ExtractBrepFromPlanarRegions(bool simplifyContours, Vector3D translation, double distanceTolerance, double angleTolerance)
        {
            SortTriangles();

            if (EdgeAdjacency == null)
                BuildEdgeTable();

            // Each EdgeAdjacency row holds two vertex indices in columns 0 and 1, and the faces on
            // either side in columns 2 and 3. A face index below zero means there is no face on
            // that side.
            int edgeCount = EdgeAdjacency.GetLength(0);

            // edge (v1, v2) -> the two faces sharing it
            var edgeFaces = new Dictionary<(int, int), (int, int)>();
            // The edge-to-faces map is only needed by the collinear-merge step further down, so it
            // is filled only when contours are simplified.
            if (simplifyContours)
            {
                for (int r = 0; r < edgeCount; r++)
                    edgeFaces[(EdgeAdjacency[r, 0], EdgeAdjacency[r, 1])] = (EdgeAdjacency[r, 2], EdgeAdjacency[r, 3]);
            }

            int[][] faceNeighbors = BuildEdgeAdjacency();

            var regionFaces = new List<List<int>>(TriangleBuffer.Length);
            var planes = new List<Plane>();

            // A regionId of -1 marks a triangle not yet claimed by any region. By the end of the
            // growing stage no entry is -1.
            int[] regionId = new int[TriangleBuffer.Length];
            for (int i = 0; i < regionId.Length; i++)
                regionId[i] = -1;

            var ransac = new RansacPlaneSearch(this, 100, angleTolerance, distanceTolerance, 0.0, 0.99, 42);

            // Sets the smallest plane worth keeping. For example, 20000 triangles give 20, while
            // 1000 triangles give 1, which is raised to the floor of 5.
            int minInliers = Math.Max((int)(0.001 * Triangles.Length), 5);
            int iterations = 0;
            // The stamp arrays record the pass number instead of a bool, so they never need
            // clearing between passes. Pass starts at 1, so the zero-filled arrays match no pass.
            int[] inlierStamp = new int[TriangleBuffer.Length];
            int[] visitedStamp = new int[TriangleBuffer.Length];
            int pass = 0;

            var queue = new Queue<int>();
            // Extraction stops after 50 planes, once too few candidates remain, when a search does
            // not converge, or when a plane had fewer inliers than the minimum. Even that last
            // plane's components are still recorded.
            while (ransac.RemainingCount() > minInliers && iterations < 50)
            {
                RansacResult<Plane> result = ransac.ExtractResult();
                if (!result.Converged)
                    break;

                pass++;

                foreach (int inlierIndex in result.InlierIndices)
                    inlierStamp[inlierIndex] = pass;

                // split the inliers into connected components
                foreach (int seed in result.InlierIndices)
                {
                    // A breadth-first walk over shared edges that stays within this pass's
                    // inliers. One plane can therefore yield several disjoint regions, each with
                    // its own id and a copy of the same plane model.
                    if (visitedStamp[seed] == pass)
                        continue;

                    var component = new List<int>();
                    queue.Clear();
                    queue.Enqueue(seed);
                    visitedStamp[seed] = pass;
                    int componentId = regionFaces.Count;
                    while (queue.Count > 0)
                    {
                        int cur = queue.Dequeue();
                        component.Add(cur);
                        regionId[cur] = componentId;
                        foreach (int nb in faceNeighbors[cur])
                        {
                            if (visitedStamp[nb] != pass && inlierStamp[nb] == pass)
                            {
                                visitedStamp[nb] = pass;
                                queue.Enqueue(nb);
                            }
                        }
                    }
                    regionFaces.Add(component);
                    planes.Add(result.Model);
                }

                // The plane's inliers are removed so that later searches only look at the
                // remaining triangles.
                ransac.RemoveInliers(result.InlierIndices);
                iterations++;
                if (result.InlierIndices.Length < minInliers)
                    break;
            }

            // Normals are stored flat, three doubles per triangle, so triangle t's normal starts
            // at index 3*t.
            double[] normals = ransac.GetNormals();

            // grow regions over the faces left unassigned
            double cosAngle = Math.Cos(angleTolerance);
            var stack = new Stack<int>();
            for (int p = 0; p < TriangleBuffer.Length; p++)
            {
                if (regionId[p] != -1)
                    continue;

                // The seed triangle's normal and its first vertex define a reference plane. Every
                // candidate is tested against this seed plane rather than against the face it was
                // reached from, so the region can't slowly bend away from it.
                int seedIndex = 3 * p;
                double nx = normals[seedIndex];
                double ny = normals[seedIndex + 1];
                double nz = normals[seedIndex + 2];
                IndexTriangle seedTriangle = TriangleBuffer[p];
                Point3D origin = _vertices[seedTriangle.V1];
                double ox = origin.X;
                double oy = origin.Y;
                double oz = origin.Z;

                int newRegion = regionFaces.Count;
                var grown = new List<int>();
                stack.Clear();
                stack.Push(p);
                regionId[p] = newRegion;
                while (stack.Count > 0)
                {
                    int cur = stack.Pop();
                    grown.Add(cur);
                    foreach (int nb in faceNeighbors[cur])
                    {
                        if (regionId[nb] != -1)
                            continue;

                        int nbIndex = 3 * nb;
                        if (normals[nbIndex] * nx + normals[nbIndex + 1] * ny + normals[nbIndex + 2] * nz < cosAngle)
                            continue;

                        IndexTriangle tri = TriangleBuffer[nb];
                        Point3D p1 = _vertices[tri.V1];
                        Point3D p2 = _vertices[tri.V2];
                        Point3D p3 = _vertices[tri.V3];
                        // The distance check uses the largest of the three vertex distances from
                        // the seed plane, so the whole triangle must lie within the tolerance.
                        double dist = Math.Max(Math.Max(
                            Math.Abs((p1.X - ox) * nx + (p1.Y - oy) * ny + (p1.Z - oz) * nz),
                            Math.Abs((p2.X - ox) * nx + (p2.Y - oy) * ny + (p2.Z - oz) * nz)),
                            Math.Abs((p3.X - ox) * nx + (p3.Y - oy) * ny + (p3.Z - oz) * nz));

                        if (dist <= distanceTolerance)
                        {
                            regionId[nb] = newRegion;
                            stack.Push(nb);
                        }
                    }
                }

                regionFaces.Add(grown);
                Plane fitted = FitPlaneToRegion(grown, normals);
                // If the plane fit fails, for example because the region has fewer than three
                // distinct vertices, the plane through the seed triangle is used.
                planes.Add(fitted ?? new Plane(_vertices[seedTriangle.V1], _vertices[seedTriangle.V2], _vertices[seedTriangle.V3]));
            }

            // Holds the region ids of up to four faces, the two sides of a segment's edge and of
            // the next segment's edge. It is reused for every segment.
            int[] neighborRegions = new int[4];
            var surfaces = new List<Surface>();
            for (int regionIndex = 0; regionIndex < regionFaces.Count; regionIndex++)
            {
                List<int> faces = regionFaces[regionIndex];

                // boundary edges: directed edges whose opposite is not in the region
                var boundary = new HashSet<(int, int)>();

                // An interior edge is seen once as (a,b) and once reversed as (b,a) in the
                // neighbouring triangle, so the second sighting cancels the first. Example:
                // triangles (0,1,2) and (0,2,3) leave the loop 0→1, 1→2, 2→3, 3→0, wound like the
                // triangles.
                void ToggleEdge(int from, int to)
                {
                    if (!boundary.Remove((to, from)))
                        boundary.Add((from, to));
                }

                foreach (int faceIndex in faces)
                {
                    IndexTriangle tri = TriangleBuffer[faceIndex];
                    ToggleEdge(tri.V1, tri.V2);
                    ToggleEdge(tri.V2, tri.V3);
                    ToggleEdge(tri.V3, tri.V1);
                }

                var contours = new List<ICurve>();
                Plane plane = planes[regionIndex];
                var projectedToOriginal = new Dictionary<Point3D, Point3D>();
                // Maps each start vertex to its outgoing boundary targets. A vertex where several
                // loops touch has more than one target.
                var outgoing = new Dictionary<int, List<int>>(boundary.Count);

                foreach (var (from, to) in boundary)
                {
                    if (!outgoing.TryGetValue(from, out List<int> targets))
                    {
                        targets = new List<int>(1);
                        outgoing[from] = targets;
                    }
                    targets.Add(to);
                }

                bool brokenLoop = false;
                while (outgoing.Count > 0)
                {
                    // Each outer iteration chains one closed loop, starting from any vertex that
                    // still has an outgoing edge.
                    int start = outgoing.Keys.First();
                    TakeOutgoingEdge(outgoing, start, out int next);
                    var edge = (start, next);
                    Point3D startPoint = _vertices[start];
                    Point3D endPoint = _vertices[next];
                    // Segments are built on the region's plane so that region detection works in
                    // 2D. The map keeps each projected point's mesh vertex, so the final loops can
                    // be rebuilt at the original positions.
                    Point3D projectedStart = DropOntoPlane(plane, startPoint);
                    Point3D projectedEnd = DropOntoPlane(plane, endPoint);
                    projectedToOriginal[projectedStart] = startPoint;
                    projectedToOriginal[projectedEnd] = endPoint;

                    var segments = new List<Line> { new Line(projectedStart, projectedEnd) };
                    var segmentEdges = new List<(int, int)> { edge };

                    int first = start;
                    while (edge.Item2 != first)
                    {
                        int cur = edge.Item2;
                        // When the current vertex has no outgoing edge left, the loop cannot
                        // close. The whole region then falls back to per-triangle faces below.
                        if (!TakeOutgoingEdge(outgoing, cur, out next))
                        {
                            brokenLoop = true;
                            break;
                        }
                        edge = (cur, next);
                        startPoint = _vertices[cur];
                        endPoint = _vertices[next];
                        projectedStart = DropOntoPlane(plane, startPoint);
                        projectedEnd = DropOntoPlane(plane, endPoint);
                        projectedToOriginal[projectedStart] = startPoint;
                        projectedToOriginal[projectedEnd] = endPoint;
                        segments.Add(new Line(projectedStart, projectedEnd));
                        segmentEdges.Add(edge);
                    }

                    if (brokenLoop)
                        break;

                    if (simplifyContours)
                    {
                        // merge consecutive collinear segments that separate the same regions
                        var merged = new List<Line>();
                        // mergeable[t] means segment t can be joined with segment t+1, with the
                        // index wrapping round so the last segment pairs with the first.
                        bool[] mergeable = new bool[segments.Count];
                        for (int t = 0; t < segments.Count; t++)
                        {
                            Line currentSegment = segments[t];
                            int nextIndex = (t + 1) % segments.Count;
                            Line nextSegment = segments[nextIndex];
                            var currentEdge = segmentEdges[t];
                            var nextEdge = segmentEdges[nextIndex];

                            // The edge map holds each edge in one orientation only, so the
                            // reversed key is tried as well.
                            if (!edgeFaces.TryGetValue(currentEdge, out var currentFaces))
                                edgeFaces.TryGetValue((currentEdge.Item2, currentEdge.Item1), out currentFaces);
                            if (!edgeFaces.TryGetValue(nextEdge, out var nextFaces))
                                edgeFaces.TryGetValue((nextEdge.Item2, nextEdge.Item1), out nextFaces);

                            int count = 0;
                            if (currentFaces.Item1 >= 0)
                                neighborRegions[count++] = regionId[currentFaces.Item1];
                            if (currentFaces.Item2 >= 0)
                                neighborRegions[count++] = regionId[currentFaces.Item2];
                            if (nextFaces.Item1 >= 0)
                                neighborRegions[count++] = regionId[nextFaces.Item1];
                            if (nextFaces.Item2 >= 0)
                                neighborRegions[count++] = regionId[nextFaces.Item2];

                            Array.Sort(neighborRegions, 0, count);
                            // After sorting, four ids in two equal pairs mean both edges separate
                            // the same two regions. For example, 3,7 and 7,3 give 3,3,7,7, which
                            // merges, while 3,7 and 3,9 give 3,3,7,9, which does not. With fewer
                            // ids only the two smallest are compared.
                            bool sameRegions = count == 4
                                ? neighborRegions[0] == neighborRegions[1] && neighborRegions[2] == neighborRegions[3]
                                : neighborRegions[0] == neighborRegions[1];

                            // Segments merge only when their directions agree within 0.0001 and
                            // the regions on both sides are the same. A straight stretch where a
                            // different region begins therefore keeps its corner point.
                            mergeable[t] = Vector3D.AreCoincident(currentSegment.Tangent, nextSegment.Tangent, 0.0001) && sameRegions;
                        }

                        // The walk begins just after the first segment that can't merge, so no run
                        // of mergeable segments wraps across the start of the list.
                        int startIndex = 0;
                        for (int i = 0; i < mergeable.Length; i++)
                        {
                            if (!mergeable[i])
                            {
                                startIndex = (i + 1) % mergeable.Length;
                                break;
                            }
                        }

                        // A run starts at the first segment's start point and ends at the end
                        // point of the first non-mergeable segment. Example: the flags F,T,T,F
                        // start at index 1 and give one line from s1's start to s3's end, then s0
                        // on its own.
                        Point3D runStart = null;
                        for (int i = 0; i < segments.Count; i++)
                        {
                            int index = (startIndex + i) % segments.Count;
                            if (runStart == null)
                                runStart = segments[index].StartPoint;
                            if (!mergeable[index])
                            {
                                merged.Add(new Line(runStart, segments[index].EndPoint));
                                runStart = null;
                            }
                        }

                        contours.Add(new CompositeCurve(merged));
                    }
                    else
                    {
                        contours.Add(new CompositeCurve(segments));
                    }
                }

                // Each triangle becomes its own face, built on the plane through its three
                // vertices.
                if (brokenLoop)
                {
                    // fall back to one face per triangle
                    foreach (int faceIndex in faces)
                    {
                        IndexTriangle tri = TriangleBuffer[faceIndex];
                        var triPlane = new Plane(_vertices[tri.V1], _vertices[tri.V2], _vertices[tri.V3]);
                        var region = new Region(new CompositeCurve(new Line[]
                        {
                            new Line(triPlane, triPlane.Project(_vertices[tri.V1]), triPlane.Project(_vertices[tri.V2])),
                            new Line(triPlane, triPlane.Project(_vertices[tri.V2]), triPlane.Project(_vertices[tri.V3])),
                            new Line(triPlane, triPlane.Project(_vertices[tri.V3]), triPlane.Project(_vertices[tri.V1]))
                        }, false), triPlane, false);
                        surfaces.Add(region.ConvertToSurface());
                    }
                }
                else
                {
                    // Nests the loops into regions with outer and inner boundaries. The projected
                    // segments are then replaced by lines between the original mesh vertices,
                    // found through projectedToOriginal.
                    Region[] detected = Utility.DetectRegionsFromContours(contours, plane, false);
                    foreach (Region region in detected)
                    {
                        ICurve[] loops = new ICurve[region.zeb.Count];
                        for (int c = 0; c < region.zeb.Count; c++)
                        {
                            var contour = (CompositeCurve)region.zeb[c];
                            ICurve[] lines = new ICurve[contour.CurveList.Count];
                            for (int s = 0; s < contour.CurveList.Count; s++)
                            {
                                var segment = (Line)contour.CurveList[s];
                                // The cast to Line holds because every contour here is built only
                                // from Line segments.
                                lines[s] = new Line(projectedToOriginal[segment.StartPoint], projectedToOriginal[segment.EndPoint]);
                            }
                            loops[c] = new CompositeCurve(lines);
                        }
                        surfaces.Add(new Region(loops).ConvertToSurface());
                    }
                }
            }

            // Stitches all faces from every region into one solid, matching shared points within
            // DistinctPointsTolerance.
            var solidifier = new Solidifier(surfaces, Utility.DistinctPointsTolerance);
            solidifier.DoWork();
            Brep brep = solidifier.Result[0];
            brep.Translate(translation);
            brep.CopyAttributes(this);
            return brep;
        }

        /// <summary>
        /// Builds a Brep with one planar face per triangle and no merging of coplanar faces. Brep
        /// vertex i is mesh vertex i, and Brep edge i is row i of EdgeAdjacency.
        /// </summary>
        private Brep ConvertToBrep2()
        {
            var brepVertices = new Brep.Vertex[_vertices.Length];
            for (int i = 0; i < _vertices.Length; i++)
                brepVertices[i] = new Brep.Vertex(_vertices[i].X, _vertices[i].Y, _vertices[i].Z);

            if (EdgeAdjacency == null)
                BuildEdgeTable();

            var edges = new Brep.Edge[EdgeAdjacency.GetLength(0)];
            // EdgeLookup is a struct, since its field is set without construction. It is passed by
            // ref so that every FindEdgeIndex call uses this one instance, not a copy.
            EdgeLookup lookup;
            lookup.EdgeToIndex = new Dictionary<(int, int), int>();
            for (int i = 0; i < EdgeAdjacency.GetLength(0); i++)
            {
                // The endpoints are cloned so that the edge curves do not share point objects with
                // the mesh's vertex array.
                edges[i] = new Brep.Edge(new Line((Point3D)_vertices[EdgeAdjacency[i, 0]].Clone(), (Point3D)_vertices[EdgeAdjacency[i, 1]].Clone()), EdgeAdjacency[i, 0], EdgeAdjacency[i, 1]);
                lookup.EdgeToIndex[(EdgeAdjacency[i, 0], EdgeAdjacency[i, 1])] = i;
            }

            var faces = new Brep.Face[TriangleBuffer.Length];
            for (int i = 0; i < TriangleBuffer.Length; i++)
            {
                IndexTriangle tri = TriangleBuffer[i];
                var surface = new PlanarSurf(new Plane(_vertices[tri.V1], _vertices[tri.V2], _vertices[tri.V3]), 0);
                // Each triangle side is looked up in the edge table. The returned sense is stored
                // with the edge index in the face's loop.
                int e1 = FindEdgeIndex(tri.V1, tri.V2, out bool sense1, ref lookup);
                int e2 = FindEdgeIndex(tri.V2, tri.V3, out bool sense2, ref lookup);
                int e3 = FindEdgeIndex(tri.V3, tri.V1, out bool sense3, ref lookup);
                var orientedEdges = new Brep.OrientedEdge[]
                {
                    new Brep.OrientedEdge(e1, sense1),
                    new Brep.OrientedEdge(e2, sense2),
                    new Brep.OrientedEdge(e3, sense3)
                };
                faces[i] = new Brep.Face(surface, new Brep.Loop(orientedEdges), true, null, null);
            }

            var brep = new Brep(brepVertices, edges, faces, true, null, false, false, null, 0.001);
            brep.CopyAttributes(this);
            return brep;
        }

        /// <summary>
        /// Fits a least-squares plane through a region's distinct vertices and orients it to agree
        /// with the region's summed face normals. It returns null when there are fewer than three
        /// distinct vertices or the fit fails.
        /// </summary>
        private Plane FitPlaneToRegion(List<int> faces, double[] normals)
        {
            var vertexIndices = new HashSet<int>();
            foreach (int faceIndex in faces)
            {
                IndexTriangle tri = TriangleBuffer[faceIndex];
                vertexIndices.Add(tri.V1);
                vertexIndices.Add(tri.V2);
                vertexIndices.Add(tri.V3);
            }

            if (vertexIndices.Count < 3)
                return null;

            var points = new List<Point3D>(vertexIndices.Count);
            foreach (int vertexIndex in vertexIndices)
                points.Add(_vertices[vertexIndex]);

            // A fitted plane's normal may point to either side, so it is checked against the
            // faces' own normals below.
            Plane plane = Utility.FitPlane(points);
            if (plane == null)
                return null;

            // orient the plane like the average face normal
            double sumX = 0.0, sumY = 0.0, sumZ = 0.0;
            foreach (int faceIndex in faces)
            {
                int i = 3 * faceIndex;
                sumX += normals[i];
                sumY += normals[i + 1];
                sumZ += normals[i + 2];
            }

            // The summed normals are not normalised, because only the sign of the dot product
            // matters. A negative sign flips the plane to face the same side as the triangles.
            Vector3D axis = plane.AxisZ;
            if (axis.X * sumX + axis.Y * sumY + axis.Z * sumZ < 0.0)
                plane.Flip();

            return plane;
        }

        #endregion

        /// <summary>
        /// With t6 the result has 6-node triangles, taken from existing quadratic triangles or made
        /// by adding one midpoint node per unique edge. Otherwise it has 3-node triangles that
        /// reuse the mesh indices. Node i always copies mesh vertex i.
        /// </summary>
        public FemMesh ConvertToFemMesh(Material mat, bool t6)
        {
            var ret = new FemMesh(0, 0);

            // Only the first triangle is checked for QuadraticTriangle. The quadratic branch then
            // casts every triangle.
            if (t6)
            {
                // 6 nodes triangle
                if (Triangles.Length != 0 && Triangles[0] is QuadraticTriangle)
                {
                    int verticesCnt = Vertices.Length;
                    ret.Vertices = new Point3D[Vertices.Length];

                    for (int i = 0; i < verticesCnt; i++)
                    {
                        var tmpPt = Vertices[i];
                        ret.Vertices[i] = new Node(tmpPt.X, tmpPt.Y, tmpPt.Z);
                    }

                    int trianglesCnt = Triangles.Length;
                    ret.Elements = new Element[trianglesCnt];
                    for (int i = 0; i < trianglesCnt; i++)
                    {
                        var tmpTriangle = (QuadraticTriangle)Triangles[i];

                        // Tria6 takes its nodes around the triangle with corners and midpoints
                        // interleaved, so the corners V1, V2 and V3 alternate with the mid nodes
                        // V4, V5 and V6.
                        ret.Elements[i] = new Tria6(tmpTriangle.V1, tmpTriangle.V4,
                                                    tmpTriangle.V2, tmpTriangle.V5,
                                                    tmpTriangle.V3, tmpTriangle.V6, mat);
                    }
                }
                else
                {
                    LinkedList<SharedEdge>[] edges;
                    int edgesCnt = Utility.GetEdgesWithoutDuplicates(Triangles, Vertices.Length, out edges);
                    // Midpoint nodes are appended after the original vertices. Example: triangles
                    // (0,1,2) and (0,2,3) have five unique edges, so the array holds 4 + 5 = 9
                    // nodes.
                    ret.Vertices = new Point3D[Vertices.Length + edgesCnt];

                    for (int i = 0; i < Vertices.Length; i++)
                    {
                        Point3D tmpPt = Vertices[i];
                        ret.Vertices[i] = new Node(tmpPt.X, tmpPt.Y, tmpPt.Z);
                    }

                    // edgesCnt now serves as the next free node index, starting right after the
                    // last original vertex.
                    edgesCnt = Vertices.Length;
                    // edgesInElem[i] runs parallel to edges[i]. The k-th mid-node index matches
                    // the k-th edge listed under vertex i, which is what GetEdgeMidNodeIndex
                    // relies on.
                    var edgesInElem = new LinkedList<int>[edges.Length];
                    for (int i = 0; i < edges.Length; i++)
                        edgesInElem[i] = new LinkedList<int>();

                    for (int i = 0; i < edges.Length; i++)
                    {
                        LinkedListNode<SharedEdge> edge = edges[i].First;
                        if (edge != null)
                            do
                            {
                                var tmpEdge = edge.Value;
                                // add a new node to vertices list
                                var midPt = new Segment3D(Vertices[i], Vertices[tmpEdge.V2]).MidPoint;
                                ret.Vertices[edgesCnt] = new Node(midPt.X, midPt.Y, midPt.Z);

                                // link the new node to the origial edge
                                edgesInElem[i].AddLast(edgesCnt);

                                // increase by one the number of vertices/nodes
                                edgesCnt++;
                                edge = edge.Next;
                            } while (edge != null);
                    }

                    // generates six-nodes elements
                    ret.Elements = new Element[Triangles.Length];

                    for (int i = 0; i < Triangles.Length; i++)
                    {
                        IndexTriangle tmpTriangle = Triangles[i];

                        int n3 = GetEdgeMidNodeIndex(tmpTriangle.V1, tmpTriangle.V2, edges, edgesInElem);
                        int n5 = GetEdgeMidNodeIndex(tmpTriangle.V2, tmpTriangle.V3, edges, edgesInElem);
                        int n6 = GetEdgeMidNodeIndex(tmpTriangle.V3, tmpTriangle.V1, edges, edgesInElem);

                        // Each side's mid node is found through the shared-edge lists. Two
                        // triangles sharing an edge therefore get the same mid node.
                        ret.Elements[i] = new Tria6(tmpTriangle.V1, n3, tmpTriangle.V2, n5, tmpTriangle.V3, n6, mat);
                    }
                }
            }
            else
            {
                // 3 nodes triangle
                ret.Vertices = new Point3D[Vertices.Length];
                // The 3-node case copies vertices and indices one to one.
                for (int i = 0; i < Vertices.Length; i++)
                {
                    var tmpPt = Vertices[i];
                    ret.Vertices[i] = new Node(tmpPt.X, tmpPt.Y, tmpPt.Z);
                }

                ret.Elements = new Element[Triangles.Length];
                for (int i = 0; i < Triangles.Length; i++)
                {
                    var tmpTriangle = Triangles[i];
                    ret.Elements[i] = new Tria3(tmpTriangle.V1, tmpTriangle.V2, tmpTriangle.V3, mat);
                }
            }

            return ret;
        }
        /// <summary>
        /// Finds the mid node for edge (v1,v2) by walking that vertex's edge list and its parallel
        /// index list together. It returns -1 if the edge is not found.
        /// </summary>
        private int GetEdgeMidNodeIndex(int v1, int v2, LinkedList<SharedEdge>[] edges, LinkedList<int>[] edgesInElem)
        {
            // Indices are swapped so that v1 is the smaller one, because the lookup expects each
            // edge to be listed under its lower-index vertex.
            if (v2 < v1)
            {
                int tmp = v1;
                v1 = v2;
                v2 = tmp;
            }

            LinkedListNode<SharedEdge> edge = edges[v1].First;
            LinkedListNode<int> eIndex = edgesInElem[v1].First;

            do
            {
                if (edge.Value.V2 == v2)
                    return eIndex.Value;
                edge = edge.Next;
                eIndex = eIndex.Next;
            } while (edge != null);

            return -1; // This never happens
        }

        /// <summary>
        /// Delegates to ComputeBoundingBox with a null first argument. Both corners come back
        /// through the out parameters.
        /// </summary>
        public void GetTightBBox(out Point3D boxMin, out Point3D boxMax)
        {
            ComputeBoundingBox(null, out boxMin, out boxMax);
        }

        /// <summary>
        /// A cylinder is built as a cone with equal bottom and top radii.
        /// </summary>
        public static Mesh CreateCylinder(double radius, double height, int slices)
        {
            return CreateCone<Mesh>(radius, radius, height, slices);
        }

        /// <summary>
        /// T needs a public parameterless constructor, because CreateCone creates the result as a
        /// T.
        /// </summary>
        public static T CreateCylinder<T>(double radius, double height, int slices) where T : Mesh, new()
        {
            return CreateCone<T>(radius, radius, height, slices);
        }

        /// <summary>
        /// These overloads pass the requested mesh nature and always use sharp edges.
        /// </summary>
        public static Mesh CreateCylinder(double radius, double height, int slices, natureType meshNature)
        {
            return CreateCone<Mesh>(radius, radius, height, slices, meshNature, edgeStyleType.Sharp);
        }

        public static T CreateCylinder<T>(double radius, double height, int slices, natureType meshNature) where T : Mesh, new()
        {
            return CreateCone<T>(radius, radius, height, slices, meshNature, edgeStyleType.Sharp);
        }
    }
}
