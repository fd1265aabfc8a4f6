/*
 * Splits this solid with a plane or a surface, subdivides single faces or every face crossed by a
 * plane, and tells whether a point lies inside, outside or on the boundary. IntersectWithSurface
 * gets intersection curves from SplitWithSurface, turns each one into a shared edge, builds
 * section faces from the cutter with BuildRegionFaces, and trims the crossed faces with SplitEdges
 * and AddSectionFaces. It then splits the new topology into connected components, keeps the first
 * as this Brep and returns the rest. IsPointInside uses a box test and then ray parity through
 * CountCrossings, RayCrossingParity and CollectRayHits. MergeCurveChains edits three parallel
 * curve lists in lockstep.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Boundary REPresentations
	/// </summary>
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
	{
        /// <summary>
        /// Any return after SplitWithSurface leaves pieces as an empty array unless the result is
        /// Success. On Success, this Brep takes the topology of the first connected component and
        /// pieces holds every other component. NotIntersecting is returned when no face curves come
        /// back or when nothing was collected to build a Brep from.
        /// </summary>
        private booleanFailureType IntersectWithSurface(Plane plane, Surface surface, out Brep[] pieces, bool buildSectionFaces, Color? color)
        {
            List<Point3D> vertices;
            TrimCurve sectionCurve, trimCurve;
            List<Edge> edges;
            List<Edge> newEdges;
            int index;
            List<Face> newFaces;
            Dictionary<int, List<ICurve>> curvesByFace;
            int curveIndex;
            List<Brep> components;
            Brep[] splitResult;
            Point3D boxMin = null;
            Point3D boxMax = null;
            // The cached local box is recomputed only when it is missing or a full regen is
            // pending. Rebuild runs first so the box matches the current geometry, because the
            // plane cutter below is sized from it.
            if (this.localMin == null || RegenMode == regenType.RegenAndCompile)
            {
                Rebuild(0, true);
                GetBoundingBox(out boxMin, out boxMax, true);
                localMin = boxMin;
                localMax = boxMax;
            }
            else
            {
                boxMin = localMin;
                boxMax = localMax;
            }
            /* Get big plane if needed */
            Surface cutter;
            // With no surface, the plane is turned into a finite cutter that spans boxMin to
            // boxMax. The plane and surface themselves, not this cutter, are what SplitWithSurface
            // receives further down.
            if (surface == null) cutter = Surface.CreatePlaneCutter(plane, boxMin, boxMax);
            else cutter = surface;

            Dictionary<int, int> vertexMap;
            Dictionary<int, Dictionary<double, int>> edgeSplits;
            List<TrimCurve> sectionCurves;
            bool addSection, addToFace;
            Surface faceSurface;
            Point3D startPoint;
            Point3D endPoint;
            int edgeIndex, faceIndex;
            ICurve[] individualCurves;
            var rebuildTolerance = RebuildTolerance;

            // The cutter is reparametrized, with the original kept in Original and the result in Reparametrized.
            // BuildRegionFaces needs both to map section faces back onto the original surface.
            var surfaceData = new Surface.PatchGrid();
            surfaceData.Original = cutter;
            // Reparametrize fills the intervals and the reparametrized copy in surfaceData. From
            // here on, cutter refers to the reparametrized surface, while Original keeps the
            // untouched one.
            Surface.Reparametrize(surfaceData.Original, out surfaceData.UInterval, out surfaceData.VInterval, out surfaceData.Reparametrized);
            cutter = surfaceData.Reparametrized;
            // reset edge indices and boolean intersection flags
            ResetContourEdges(cutter);

            ICurve[] intersectionCurves;
            Dictionary<int, List<int>> faceEdges;
            bool isOnFace;
            Vertex startVertex, endVertex;
            OrientedEdge[] orientedEdges;
            Face sectionFace;
            ICurve[] faceCurves;
            ICurve[] sectionTrimCurves;
            // faceCurves and sectionTrimCurves are read with the same index in the loop below, so
            // entry i of each must describe the same intersection piece: once on a body face and
            // once on the cutter.
            intersectionCurves = SplitWithSurface(surface, plane, false, out faceCurves, out sectionTrimCurves);
            pieces = new Brep[0];
            if (faceCurves == null || faceCurves.Length == 0)
            {
                return booleanFailureType.NotIntersecting;
            }

            edges = Edges.ToList();
            vertices = new List<Point3D>();
            newEdges = new List<Edge>();
            newFaces = new List<Face>();
            vertexMap = new Dictionary<int, int>();
            Dictionary<int, int> edgeMap = new Dictionary<int, int>();
            edgeSplits = new Dictionary<int, Dictionary<double, int>>();
            faceEdges = new Dictionary<int, List<int>>();
            curvesByFace = new Dictionary<int, List<ICurve>>();
            // Only section curves whose edge turns out to be new are added here, so this list can
            // end up shorter than sectionTrimCurves.
            sectionCurves = new List<TrimCurve>(sectionTrimCurves.Length);
            for (curveIndex = 0; curveIndex < faceCurves.Length; curveIndex++)
            {
                addSection = true;
                addToFace = true;
                // get curves with its face indices
                sectionCurve = (TrimCurve)sectionTrimCurves[curveIndex];
                trimCurve = (TrimCurve)faceCurves[curveIndex];
                // The face surface is chosen through the curve's Address (face and loop). It is
                // reparametrized the same way as the cutter so that IsOnTrimBoundary compares
                // curve and trimming in the same parameter space.
                faceSurface = Faces[trimCurve.Address.FaceIndex].Parametric[trimCurve.Address.LoopIndex];
                var faceData = new Surface.PatchGrid();
                faceData.Original = faceSurface;
                Surface.Reparametrize(faceData.Original, out faceData.UInterval, out faceData.VInterval, out faceData.Reparametrized);
                faceSurface = faceData.Reparametrized;

                // isOnFace reports whether the curve lies on the face's trim boundary, and inside
                // tells which side of it the curve falls on. Both flags drive the discard rules
                // below.
                isOnFace = faceSurface.IsOnTrimBoundary(faceCurves[curveIndex], out bool inside, out int sideIndex, false, surface, sectionCurve.intersectionFaceRelation == Face.FaceRelation.CoincidentSame, true);

                // For a face that coincides with, touches or overlaps the cutter with the same
                // orientation, a boundary curve lying outside the trimming is dropped from both
                // the face and the section. In the opposite-orientation branch, a boundary curve
                // lying inside is dropped instead. Relations not listed here keep both flags true.
                if (sectionCurve.intersectionFaceRelation == Face.FaceRelation.CoincidentSame || sectionCurve.intersectionFaceRelation == Face.FaceRelation.TouchSame || sectionCurve.intersectionFaceRelation == Face.FaceRelation.OverlapSame)
                {
                    if (isOnFace && !inside)
                    {
                        addToFace = false;
                        addSection = false;
                    }
                }
                else if (sectionCurve.intersectionFaceRelation == Face.FaceRelation.CoincidentOpposite || sectionCurve.intersectionFaceRelation == Face.FaceRelation.OverlapOpposite)
                {
                    if (isOnFace & inside)
                    {
                        addToFace = false;
                        addSection = false;
                    }
                }

                ICurve edgeCurve = trimCurve.Edge;

                startPoint = edgeCurve.StartPoint;
                endPoint = edgeCurve.EndPoint;

                // FindVertexCurveIndex looks for an existing vertex for this endpoint and may
                // record edge splits in edgeSplits. When it returns -1, the point is appended and
                // takes the old count as its index. For example, with 3 vertices collected,
                // startIndex becomes 3 and the count becomes 4.
                startVertex = new Vertex(startPoint.X, startPoint.Y, startPoint.Z);
                int startIndex = FindVertexCurveIndex(startVertex, this, trimCurve, edges, edgeSplits, vertexMap, vertices, false);
                if (startIndex == -1)
                {
                    startIndex = vertices.Count;
                    vertices.Add(startVertex);
                }

                endVertex = new Vertex(endPoint.X, endPoint.Y, endPoint.Z);
                int endIndex = FindVertexCurveIndex(endVertex, this, trimCurve, edges, edgeSplits, vertexMap, vertices, false);
                if (endIndex == -1)
                {
                    endIndex = vertices.Count;
                    vertices.Add(endVertex);
                }
                var edge = new Edge(edgeCurve, startIndex, endIndex);

                // The flag marks the face trim curve as coming from this boolean intersection;
                // ResetContourEdges clears the same flag on the cutter's contours.
                trimCurve.FromBooleanIntersection = true;

                // RegisterEdge can return the index of an edge it already holds instead of
                // appending one. Comparing the count before and after tells whether this edge is
                // new. Only a new edge adds its section curve, so a curve reported by two faces
                // appears in the section once.
                int previousCount = newEdges.Count;
                edgeIndex = RegisterEdge(edge, newEdges, rebuildTolerance, null, null);
                ((ICurve)trimCurve).EdgeIndex = edgeIndex;
                edge.Curve.EdgeIndex = edgeIndex;
                ((ICurve)sectionCurve).EdgeIndex = edgeIndex;

                if (previousCount < newEdges.Count & addSection)
                {
                    sectionCurves.Add(sectionCurve);
                }

                // curvesByFace groups the kept trim curves by owning face. The trimming loop after
                // SplitEdges visits only the faces listed here.
                if (addToFace)
                {
                    faceIndex = trimCurve.Address.FaceIndex;
                    if (!curvesByFace.ContainsKey(faceIndex))
                    {
                        curvesByFace.Add(faceIndex, new List<ICurve>());
                    }
                    curvesByFace[faceIndex].Add(trimCurve);
                }
            }

            // Section faces are built only when requested and when at least one new section curve
            // exists.
            if (sectionCurves.Count > 0 & buildSectionFaces)
            {
                // If region building fails, a fallback is tried only for a plane cut whose first
                // intersection curve is open. A single planar face is made whose loop lists each
                // piece's edge index, all in forward direction. In every other case the method
                // returns Failed.
                if (!BuildRegionFaces(surfaceData, sectionCurves.ToArray(), rebuildTolerance, vertices, newEdges, newFaces, color))
                {
                    if (plane != null && !intersectionCurves[0].IsClosed)
                    {
                        individualCurves = intersectionCurves[0].GetIndividualCurves();

                        orientedEdges = new OrientedEdge[individualCurves.Length];
                        for (index = 0; index < individualCurves.Length; index++)
                        {
                            orientedEdges[index] = new OrientedEdge(individualCurves[index].EdgeIndex, true);
                        }

                        // The PlanarSurf receives newFaces.Count, the index this face will take
                        // once it is added.
                        sectionFace = new Face(
                            new PlanarSurf(plane.Clone() as Plane, newFaces.Count),
                            new Loop(orientedEdges, false),
                            true);
                        sectionFace.Color = color;
                        newFaces.Add(sectionFace);
                    }
                    else
                    {
                        return booleanFailureType.Failed;
                    }
                }
            }

            // SplitEdges applies the splits recorded in edgeSplits to the copied edges and fills
            // faceEdges. It must run before AddSectionFaces, which reads both.
            SplitEdges(edgeSplits, edges, faceEdges, false);
            // trim surface if intersected
            try
            {
                // Only faces that received curves are marked mesh-dirty. A face with an empty list
                // is marked but not retrimmed, and any AddSectionFaces failure returns Failed
                // immediately.
                for (index = 0; index < Faces.Length; index++)
                {
                    if (curvesByFace.ContainsKey(index))
                    {
                        Faces[index].IsMeshDirty = true;

                        if (curvesByFace[index].Count > 0)
                        {
                            if (!AddSectionFaces(this, index, edges, faceEdges, edgeMap, vertexMap, curvesByFace, newEdges, vertices, newFaces, null, null, null, false))
                            {
                                return booleanFailureType.Failed;
                            }
                        }
                    }
                }
            }
            catch (EyeshotException ex)
            {
                throw ex;
            }

            // All three lists must be non-empty before a Brep is built from them with a 0.001
            // tolerance. SplitIntoComponents then separates it into disconnected bodies. For
            // example, with three components, this Brep takes component 0 and pieces gets the
            // other two, each copying this Brep's attributes.
            if (vertices.Count > 0 && newEdges.Count > 0 && newFaces.Count > 0)
            {
                // add new faces
                splitResult = SplitIntoComponents(new Brep(
                    vertices.ToArray(),
                    newEdges.ToArray(),
                    newFaces.ToArray(),
                    null,
                    0.001));

                if (splitResult == null)
                {
                    return booleanFailureType.Failed;
                }

                AssignTopology(splitResult[0].Vertices,
                    splitResult[0].Edges, splitResult[0].Faces, splitResult[0].Inners);

                components = splitResult.ToList();
                components.RemoveAt(0);
                pieces = components.ToArray();

                foreach (Brep piece in pieces)
                {
                    piece.CopyAttributes(this);
                }

                // The topology was replaced, so a full regen is requested before the Brep is drawn
                // again.
                RegenMode = regenType.RegenAndCompile;

                return booleanFailureType.Success;
            }

            return booleanFailureType.NotIntersecting;
        }

        /// <summary>
        /// Delegates to the face, which receives this Brep as its owner. Regen is flagged only on
        /// Success, so a failed or non-intersecting subdivision leaves RegenMode as it was.
        /// </summary>
        public booleanFailureType SubdivideBy(int faceIndex, IList<ICurve> contours)
        {
            booleanFailureType result = Faces[faceIndex].SubdivideBy(contours, this);
            if (result == booleanFailureType.Success)
            {
                RegenMode = regenType.RegenAndCompile;
            }
            return result;
        }

        /// <summary>
        /// Same as the contour overload, but the face computes its own cut from the plane.
        /// </summary>
        public booleanFailureType SubdivideBy(int faceIndex, Plane plane)
        {
            booleanFailureType result = Faces[faceIndex].SubdivideBy(plane, this);
            if (result == booleanFailureType.Success)
            {
                RegenMode = regenType.RegenAndCompile;
            }
            return result;
        }

        /// <summary>
        /// Splits every face the plane crosses without separating the body. Only the face-side
        /// curves from SplitWithSurface are used; they are grouped by face index before each face
        /// is split.
        /// </summary>
        public booleanFailureType SubdivideBy(Plane plane)
		{
			int index;
			List<int> lfaces;
			ICurve[] iCurves;
			booleanFailureType result;

			Dictionary<int, List<ICurve>> curvesByFace = new Dictionary<int, List<ICurve>>();
			booleanFailureType res;
			Dictionary<int, List<int>> face2edgeMap;
			List<Edge> edges;
			List<Point3D> vertices;
			Dictionary<int, int> vertMap;
            Dictionary<int, int> edgeMap;

            ICurve[] iCurves1;
			SplitWithSurface(null, plane, false, out iCurves, out iCurves1);

			for (index = 0; index < iCurves.Length; index++)
			{
				if (!curvesByFace.ContainsKey(((TrimCurve)iCurves[index]).Address.FaceIndex))
					curvesByFace.Add(((TrimCurve)iCurves[index]).Address.FaceIndex, new List<ICurve> { iCurves[index] });
				else
					curvesByFace[((TrimCurve)iCurves[index]).Address.FaceIndex].Add(iCurves[index]);
			}
			face2edgeMap = new Dictionary<int, List<int>>();
            lfaces = new List<int>();
            // Edges and vertices are cloned, so SplitByIntersections works on copies rather than
            // on the Brep's own arrays.
            edges = Edges.Select(a => a.Clone() as Edge).ToList();
			vertices = Vertices.Select(a => a.Clone() as Point3D).ToList();
			vertMap = new Dictionary<int, int>();
			edgeMap = new Dictionary<int, int>();
			// Starts as NotIntersecting. A Success replaces it unless Failed was already seen, and
			// Failed always wins. For example, faces returning Success, Failed, Success give
			// Failed overall.
			result = booleanFailureType.NotIntersecting;
			foreach (KeyValuePair<int, List<ICurve>> pair in curvesByFace)
			{
				// lfaces is also passed to SplitByIntersections, which may add entries.
				// Afterwards, a face that failed is kept in the list and a face that succeeded is
				// removed.
				res = Faces[pair.Key].SplitByIntersections(pair.Value, this, false, face2edgeMap, lfaces, edges, vertices, vertMap, edgeMap);
				if (res == booleanFailureType.Success && result != booleanFailureType.Failed)
				{
					result = res;
					if (lfaces.Contains(pair.Key))
						lfaces.Remove(pair.Key);
				}
				else if (res == booleanFailureType.Failed)
				{
					result = res;
					if (!lfaces.Contains(pair.Key))
						lfaces.Add(pair.Key);
				}
			}
			// Listed faces that are not mesh-dirty get their loops expanded for the edge splits
			// recorded in face2edgeMap, using their first parametric surface.
			foreach (int index0 in lfaces)
			{
				if (!Faces[index0].IsMeshDirty)
					Faces[index0].ExpandLoopsForSplits(face2edgeMap, edges, Faces[index0].Parametric[0], true);
            }
			// Topology flags are reset whatever the result, including Failed and NotIntersecting.
			ResetTopologyFlags(Vertices, Edges, Faces, Inners, false);
			if (result == booleanFailureType.Success)
			{
				RegenMode = regenType.RegenAndCompile;
			}
			return result;
		}

		// to find faces that lie on this plane
		private void AssignPlanarFaceFlags(Surface surface, ref Plane plane)
        {
            Brep brep = this;
            if (surface != null && plane == null)
            {
                surface.IsPlanar(1.0E-6, out plane);
            }
            if (plane != null)
            {
                // Get coplanar faces							
                for (int index = 0; index < brep.Faces.Length; ++index)
                {
                    Plane facePlane;
                    // The Flipped flag on baseFaces marks that the face's plane has already been
                    // examined. When it is set, the plane comes from baseFaces' CachedPlane;
                    // otherwise it is computed with a 1e-9 tolerance, cached on the face, and the
                    // flag is set.
                    if (brep.baseFaces[index].Flipped)
                    {
                        facePlane = brep.baseFaces[index].CachedPlane;
                    }
                    else
                    {
                        // A face without a parametric surface is marked as examined and gets no
                        // relation entry.
                        if (brep.Faces[index].HasNoParametricSurface())
                        {
                            brep.baseFaces[index].Flipped = true;
                            continue;
                        }
                        if (brep.Faces[index].Parametric[0].IsPlanar(1E-09, out facePlane))
                        {
                            brep.Faces[index].CachedPlane = facePlane;
                        }
                        brep.baseFaces[index].Flipped = true;
                    }
                    if (facePlane != null)
                    {
                        Segment3D segment3 = null;
                        // Only coincident planes count. Opposite normals give CoincidentOpposite;
                        // otherwise the relation is CoincidentSame.
                        if (Plane.Intersection(plane, facePlane, out segment3) ==
                            planeIntersectionType.Coincide)
                        {
                            Face.FaceRelation spans = Vector3D.AreOpposite(plane.AxisZ, facePlane.AxisZ)
                                ? Face.FaceRelation.CoincidentOpposite
                                : Face.FaceRelation.CoincidentSame;

                            // ContainedEdgeIndices and CompareResults are created together on
                            // first use and always appended together, so entry i of one pairs with
                            // entry i of the other.
                            if (brep.Faces[index].ContainedEdgeIndices == null)
                            {
                                brep.Faces[index].ContainedEdgeIndices = new List<int>() { -1 };
                                brep.Faces[index].CompareResults = new List<Face.FaceRelation>() { spans };
                            }
                            else
                            {
                                brep.Faces[index].ContainedEdgeIndices.Add(-1);
                                brep.Faces[index].CompareResults.Add(spans);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For each face with a parametric surface, Surface.GetPosition2 compares its first surface
        /// with surf, using the face's cached plane and curvePlane. Every relation other than None
        /// is appended as a -1 entry with its relation, keeping the two lists parallel.
        /// </summary>
        private void AssignPlaneIntersections(Surface surf, Plane curvePlane)
        {
            Brep curBrep = this;
            // Get coplanar faces							
            for (int f = 0; f < curBrep.Faces.Length; f++)
            {
                if (!curBrep.Faces[f].HasNoParametricSurface())
                {
                    Face.FaceRelation spans = Surface.GetPosition2(curBrep.Faces[f].Parametric[0],
                        surf,
                        curBrep.Faces[f].CachedPlane,
                        curvePlane);

                    if (spans != Face.FaceRelation.None)
                    {
                        if (curBrep.Faces[f].ContainedEdgeIndices == null)
                        {
                            curBrep.Faces[f].ContainedEdgeIndices = new List<int>() { -1 };
                            curBrep.Faces[f].CompareResults = new List<Face.FaceRelation>() { spans };
                        }
                        else
                        {
                            curBrep.Faces[f].ContainedEdgeIndices.Add(-1);
                            curBrep.Faces[f].CompareResults.Add(spans);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears the edge index and the boolean flag on every curve of the surface's trimming
        /// contours. BuildRegionFaces treats EdgeIndex -1 as a curve with no edge yet, so stale
        /// indices left on the cutter would otherwise be taken as current.
        /// </summary>
        private void ResetContourEdges(Surface surf)
		{
			for (int index = 0; index < surf.Trimming.ContourList.Count; ++index)
			{
				ICurve[] curves = surf.Trimming.ContourList[index].GetIndividualCurves();
				for (int curveIndex = 0; curveIndex < curves.Length; ++curveIndex) 
				{
				    curves[curveIndex].EdgeIndex = -1;
					curves[curveIndex].FromBooleanIntersection = false;
				}
			}
		}

		/// <summary>
		/// Builds one face per trimmed region of the cutter and appends the faces to faces. Any
		/// edges it has to create are appended to edges. It returns false when no region is found
		/// or when a contour curve without an edge cannot be bridged between two neighbours that
		/// have edges.
		/// </summary>
		private static bool BuildRegionFaces(Surface.PatchGrid patch, ICurve[] curves, double distanceTolerance, List<Point3D> vertices, List<Edge> edges, List<Face> faces, Color? color)
        {
            List<Surface> surfaces = new List<Surface>();
            int surfaceIndex, loopIndex, curveIndex;
            Surface surf = (Surface)patch.Reparametrized.Clone();

            // A surface closed in U or V is not split into regions. The whole clone is added as
            // one more surface when Separate reports success or has already filled the list.
            if ((surf.IsClosedU || surf.IsClosedV) && (surf.Separate(curves, true, surfaces) || surfaces.Count > 0))
            {
                surfaces.Add(surf);
            }
            else
            {
                // For an open surface, the section curves are chained within distanceTolerance and
                // split into regions on Plane.XY. Each region becomes the trimming of its own
                // clone of the surface.
                Region[] regions = Utility.DetectRegionsFromContours(Utility.GetConnectedCurves(curves, distanceTolerance), Plane.XY, false);
                if (regions.Length == 0)
                {
                    return false;
                }

                surfaces = new List<Surface>(regions.Length);
                for (int regionIndex = 0; regionIndex < regions.Length; ++regionIndex)
                {
                    Surface surface = (Surface)surf.Clone();
                    surface.Trimming = regions[regionIndex];

                    // AlignTrimming brings the clone's trimming into line with the surface, using
                    // the surface's own trimming tolerance.
                    Surface.AlignTrimming(surface, surface.TrimmingTolerance);

                    surfaces.Add(surface);
                }
            }

            for (surfaceIndex = 0; surfaceIndex < surfaces.Count; surfaceIndex++)
            {
                Region region = surfaces[surfaceIndex].Trimming;
                OrientedEdge[] orientedEdges;
                Edge prevEdge;
                Edge nextEdge;
                int prev;
                int next;
                TrimCurve trimCurve;
                int edgeIndex;
                Face face;
                // Each contour of a region becomes one loop. A composite contour gives one
                // oriented edge per sub-curve, and a single curve gives one oriented edge.
                Loop[] loops = new Loop[region.ContourList.Count];
                for (loopIndex = 0; loopIndex < region.ContourList.Count; loopIndex++)
                {
                    CompositeCurve composite;
                    if (region.ContourList[loopIndex] is CompositeCurve)
                    {
                        composite = (CompositeCurve)region.ContourList[loopIndex];

                        orientedEdges = new OrientedEdge[composite.CurveList.Count];
                        for (curveIndex = 0; curveIndex < composite.CurveList.Count; curveIndex++)
                        {
                            // check previous and next curves
                            trimCurve = (TrimCurve)composite.CurveList[curveIndex];
                            edgeIndex = ((ICurve)trimCurve).EdgeIndex;
                            // The neighbours wrap around the closed contour. With 4 curves, index
                            // 0 has prev 3 and next 1, and index 3 has next 0.
                            prev = (curveIndex + composite.CurveList.Count - 1) % composite.CurveList.Count;
                            next = (curveIndex + 1) % composite.CurveList.Count;
                            int prevEdgeIndex = composite.CurveList[prev].EdgeIndex;
                            int nextEdgeIndex = composite.CurveList[next].EdgeIndex;
                            // A curve with no edge between two neighbours that have edges gets a
                            // new edge. It runs from the vertex where the previous curve ends to
                            // the vertex where the next one begins.
                            if (edgeIndex == -1 && prevEdgeIndex != -1 && nextEdgeIndex != -1)
                            {
                                // get first edge and last edge
                                prevEdge = edges[prevEdgeIndex];
                                nextEdge = edges[nextEdgeIndex];

                                // set appropriate direction
                                bool prevSameDirection = Point3D.Distance(vertices[prevEdge.StartPointIndex], ((TrimCurve)composite.CurveList[prev]).Edge.StartPoint) < distanceTolerance && Vector3D.AreCoincident(((TrimCurve)composite.CurveList[prev]).Edge.StartTangent, prevEdge.Curve.StartTangent);
                                bool nextSameDirection = Point3D.Distance(vertices[nextEdge.StartPointIndex], ((TrimCurve)composite.CurveList[next]).Edge.StartPoint) < distanceTolerance && Vector3D.AreCoincident(((TrimCurve)composite.CurveList[next]).Edge.StartTangent, nextEdge.Curve.StartTangent);

                                // introduce new edge
                                Edge newEdge = new Edge(trimCurve.Edge, 
                                    prevSameDirection ? prevEdge.EndPointIndex : prevEdge.StartPointIndex, 
                                    nextSameDirection ? nextEdge.StartPointIndex : nextEdge.EndPointIndex);
                                    
                                // An existing edge joining the same two vertices, in either order,
                                // is reused. The search starts at index curves.Length - 1, and a
                                // new edge is appended only when none is found.
                                edgeIndex = edges.FindIndex(curves.Length - 1, cu => (cu.StartPointIndex == newEdge.StartPointIndex && cu.EndPointIndex == newEdge.EndPointIndex) || (cu.StartPointIndex == newEdge.EndPointIndex && cu.EndPointIndex == newEdge.StartPointIndex));

                                if (edgeIndex < 0)
                                {
                                    edgeIndex = edges.Count;
                                    edges.Add(newEdge);
                                }
                            }
                            else if (((ICurve)trimCurve).EdgeIndex == -1)
                            {
                                return false;
                            }

                            ((ICurve)trimCurve).EdgeIndex = edgeIndex;
                            // The oriented edge is forward when the trim curve starts at the
                            // edge's start vertex within tolerance and the start tangents
                            // coincide.
                            bool sameDirection = Point3D.Distance(trimCurve.Edge.StartPoint, vertices[edges[edgeIndex].StartPointIndex]) < distanceTolerance && Vector3D.AreCoincident(trimCurve.Edge.StartTangent, edges[edgeIndex].Curve.StartTangent);
                            orientedEdges[curveIndex] = new OrientedEdge(edgeIndex, sameDirection);
                        }
                    }
                    else
                    {
                        TrimCurve single = (TrimCurve)region.ContourList[loopIndex];
                        // A single-curve contour uses its stamped edge index as is, so that index
                        // must already refer to an entry of edges.
                        edgeIndex = ((ICurve)single).EdgeIndex;

                        // set appropriate direction
                        bool sameDirection = Point3D.Distance(single.Edge.StartPoint, vertices[edges[edgeIndex].StartPointIndex]) < distanceTolerance && Vector3D.AreCoincident(single.Edge.StartTangent, edges[edgeIndex].Curve.StartTangent);
                        orientedEdges = new OrientedEdge[1];
                        orientedEdges[0] = new OrientedEdge(edgeIndex, sameDirection);
                    }

                    loops[loopIndex] = new Loop(orientedEdges, true);
                }

                // create face
                face = new Face(
                    surf.ToAnalyticSurf(),
                    loops,
                    true);
                    
                // Each trimmed surface lives in the reparametrized space. It is mapped back onto a
                // clone of the original cutter (Original) with the stored UInterval/VInterval/degenerate/degeneratedIsoCurve values
                // before it becomes the face's parametric.
                Surface original = (Surface)patch.Original.Clone();
                Surface.CoonsPatch(original, patch.UInterval, patch.VInterval, patch.degeneratedIsoCurve, surfaces[surfaceIndex], patch.degenerate);
                surfaces[surfaceIndex] = original;
                face.SetParametric(new Surface[] { surfaces[surfaceIndex] });

                face.Color = color;
                faces.Add(face);
            }
            return true;
        }

        /// <summary>
        /// Rebuild is skipped only when the caller asks for it, and the local box is filled only if
        /// missing. Rays along X, then Z, then Y are tried in turn, and the first conclusive count
        /// decides Inside or Outside. If all three are inconclusive, the point is Onto when it lies
        /// within tolerance of its closest point on the body; otherwise the result is Undetermined.
        /// </summary>
        public pointStatusType IsPointInside(Point3D point, bool skipRebuild = false)
        {
            if (!skipRebuild)
                Rebuild(0, true);

            if (this.localMin == null || this.localMax == null)
                GetBoundingBox(out localMin, out localMax, true);

            // Point in bounding box?
            if (!point.IsInside(BoxMin, BoxMax))
                return pointStatusType.Outside;

            int cmp = CountCrossings(point, Utility.AxisDirection.X);
            if (cmp != -1)
            {
                if (cmp == 1)
                    return pointStatusType.Inside;
                else
                    return pointStatusType.Outside;
            }

            cmp = CountCrossings(point, Utility.AxisDirection.Z);
            if (cmp != -1)
            {
                if (cmp == 1)
                    return pointStatusType.Inside;
                else
                    return pointStatusType.Outside;
            }

            cmp = CountCrossings(point, Utility.AxisDirection.Y);
            if (cmp != -1)
            {
                if (cmp == 1)
                    return pointStatusType.Inside;
                else
                    return pointStatusType.Outside;
            }

            Point3D ptProj;
            ClosestPointTo(point, out ptProj);
            if (Point3D.DistanceSquared(point, ptProj) < tolerance * tolerance)
                return pointStatusType.Onto;

            return pointStatusType.Undetermined;
        }

        /// <summary>
        /// Returns 1 for inside, 0 for outside and -1 when every ray was inconclusive. A body with
        /// one face and one surface first gets shape shortcuts. A torus with R=5 and r=1 returns 0
        /// for a point 7 from its center, but a point 5 away falls through to the rays. A sphere is
        /// decided by distance alone, and a cylinder returns 0 only when the point is farther than
        /// the radius from its Center.
        /// </summary>
        private int CountCrossings(Point3D point, Utility.AxisDirection direction)
        {
            Line[] rays;
            ToroidalSurface torus;
            int result = 0;
            int rayIndex;
            double distance;
            if (Faces.Length == 1 && Faces[0].Parametric.Length == 1)
            {
                if (Faces[0].Parametric[0] is ToroidalSurface)
                {
                    torus = (ToroidalSurface)Faces[0].Parametric[0];
                    distance = Math.Abs(point.DistanceTo(torus.Center));
                    if (distance > torus.MajorRadius + torus.MinorRadius || distance < torus.MajorRadius - torus.MinorRadius)
                        return 0;
                }
                else if (Faces[0].Parametric[0] is SphericalSurface)
                {
                    SphericalSurface sph = (SphericalSurface)Faces[0].Parametric[0];
                    if (Math.Abs(point.DistanceTo(sph.Center)) > sph.Radius)
                        return 0;
                    else
                        return 1;
                }
                else if (Faces[0].Parametric[0] is CylindricalSurface)
                {
                    CylindricalSurface cyl = (CylindricalSurface)Faces[0].Parametric[0];
                    if (Math.Abs(point.DistanceTo(cyl.Center)) > cyl.Radius)
                        return 0;
                }
            }

            // Four rays are tried: from the point to where the line along direction leaves the
            // box, from where it enters the box to the point, and the same two for a line tilted
            // 10 degrees. The first ray that gives a conclusive parity decides the result.
            rays = new Line[4];
            Segment3D straight = Utility.ClipLineToBox(point, direction, BoxMin, BoxMax, 0.0);
            Segment3D tilted = Utility.ClipLineToBox(point, direction, BoxMin, BoxMax, Utility.DegToRad(10));
            rays[0] = new Line(point, straight.P1);
            rays[1] = new Line(straight.P0, point);
            rays[2] = new Line(point, tilted.P1);
            rays[3] = new Line(tilted.P0, point);
            for (rayIndex = 0; rayIndex < rays.Length; rayIndex++)
            {
                result = RayCrossingParity(rays[rayIndex], point);
                if (result != -1)
                {
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Gathers distinct hit points from all outer face surfaces and all inner shells into one
        /// list. An odd count means inside, so 3 hits give 1 and 2 hits give 0. A grazing hit or a
        /// hit on a trim contour returns -1, checked after each face and after each inner surface.
        /// </summary>
        private int RayCrossingParity(Line ray, Point3D origin)
        {
            int surfaceIndex, innerIndex, innerSurfaceIndex, faceIndex, innerFaceIndex;
            int sum = 0;
            Surface[] surfaces, surfInner;
            int res = 0;
            bool flagError = false;
            List<Point3D> points = new List<Point3D>();

            for (faceIndex = 0; faceIndex < Faces.Length; faceIndex++)
            {
                surfaces = Faces[faceIndex].Parametric;

                for (surfaceIndex = 0; surfaceIndex < surfaces.Length; surfaceIndex++)
                {
                    if (CanRayHitSurface(surfaces[surfaceIndex], ray.StartTangent, origin))
                    {
                        // All faces add to one shared hit list, and each candidate is checked by
                        // Utility.AddDistinctPoint against it and BoxSize.Diagonal.
                        CollectRayHits(ray, BoxSize.Diagonal, surfaces[surfaceIndex], ref points, ref flagError);
                    }
                }

                if (flagError)
                    return -1;
            }

            for (innerIndex = 0; innerIndex < Inners.GetLength(0); innerIndex++)
            {
                for (innerFaceIndex = 0; innerFaceIndex < Inners[innerIndex].Length; innerFaceIndex++)
                {
                    surfInner = Inners[innerIndex][innerFaceIndex].Parametric;

                    for (innerSurfaceIndex = 0; innerSurfaceIndex < surfInner.Length; innerSurfaceIndex++)
                    {
                        if (CanRayHitSurface(surfInner[innerSurfaceIndex], ray.StartTangent, origin))
                        {
                            CollectRayHits(ray, BoxSize.Diagonal, surfInner[innerSurfaceIndex], ref points, ref flagError);
                            if (flagError)
                                return -1;
                        }
                    }
                }
            }

            sum += points.Count;

            if ((sum % 2) != 0)
                res = 1;

            return res;
        }

        /// <summary>
        /// Each intersection point is tested only if AddDistinctPoint accepts it as new. An
        /// accepted hit sets error and stops the scan when the ray is nearly tangent to the surface
        /// (absolute dot product with the normal below 1e-3). It does the same when the hit's
        /// parameters lie within 0.1% of the domain diagonal of a trimming contour, because such
        /// hits cannot be counted reliably.
        /// </summary>
        private static void CollectRayHits(Line ray, double maxDistance, Surface surface, ref List<Point3D> hits, ref bool error)
        {
            foreach (InitialPoint initialPoint in surface.IntersectWith(ray))
            {
                if (Utility.AddDistinctPoint(initialPoint, hits, maxDistance))
                {
                    Vector3D normalAt = surface.NormalAt(initialPoint.s, initialPoint.t);
                    ray.StartTangent.Normalize();
                    if (Math.Abs(ray.StartTangent * normalAt) < 1E-3)
                    {
                        error = true;
                        break;
                    }

                    if (surface.Trimming.IsPointOnContour(new Point3D(initialPoint.s, initialPoint.t, 0.0), surface.DomainSize().Diagonal * 1E-3))
                    {
                        error = true;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false for surfaces the ray should skip: a plane the direction runs parallel to,
        /// or a non-conical cylinder whose axis is parallel to the direction. It also returns false
        /// when the origin falls outside the surface's control box for an axis-aligned direction.
        /// </summary>
        private static bool CanRayHitSurface(Surface surface, Vector3D direction, Point3D origin)
        {
            direction.Normalize();

            // if surface is planar check if ray is parallel to its normal.
            if (surface is PlanarSurface)
            {
                Plane plane = ((PlanarSurface)surface).Plane;

                // if line is parallel to surface normal it will fail 
                // to perform any intersection or more than one intersection
                if (Vector3D.AreOrthogonal(direction, plane.AxisZ))
                    return false;
            }
            else if (surface is CylindricalSurface && !(surface is ConicalSurface))
            {
                CylindricalSurface cylindricalSurface = (CylindricalSurface)surface;
                if (Vector3D.AreParallel(direction, cylindricalSurface.Axis))
                    return false;
            }

            Point3D control0, control1;
            surface.ControlBoundingBox(out control0, out control1);

            // if line is parallel to one of principal axis but its origin is not within the bounding box of the surface
            // it will not find intersection
            if (!IsInsideBoxRange(origin, control0, control1, direction))
                return false;

            return true;
        }

        /// <summary>
        /// For a direction parallel to a principal axis, the point's other two coordinates must lie
        /// within the box widened by 1.0 on each side. For example, with direction X and a box
        /// spanning Y from 0 to 10, Y=10.5 passes and Y=11.5 fails. Any other direction always
        /// returns true.
        /// </summary>
        private static bool IsInsideBoxRange(Point3D point, Point3D boxMin, Point3D boxMax, Vector3D direction)
        {
            if (Vector3D.AreParallel(direction, Vector3D.AxisX))
            {
                if (point.Y >= boxMin.Y - 1.0 && point.Y <= boxMax.Y + 1.0 && point.Z >= boxMin.Z - 1.0 && point.Z <= boxMax.Z + 1.0)
                    return true;
            }
            else if (Vector3D.AreParallel(direction, Vector3D.AxisY))
            {
                if (point.X >= boxMin.X - 1.0 && point.X <= boxMax.X + 1.0 && point.Z >= boxMin.Z - 1.0 && point.Z <= boxMax.Z + 1.0)
                    return true;
            }
            else if (Vector3D.AreParallel(direction, Vector3D.AxisZ))
            {
                if (point.X >= boxMin.X - 1.0 && point.X <= boxMax.X + 1.0 && point.Y >= boxMin.Y - 1.0 && point.Y <= boxMax.Y + 1.0)
                    return true;
            }
            else
                return true;

            return false;
        }


#region MergeCurveChains

/// <summary>
///   <para>
///   Shortens the sequence of curves such that all redundancies in direction are removed.
///   </para>
/// </summary>
/// <param name="curves">Specifies the list of curves.</param>
/// <param name="firstCurves">The list of curves paired with <paramref name="curves"/>.</param>
/// <param name="secondCurves">The second list of curves paired with <paramref name="curves"/>.</param>
/// <param name="tolerance">The tolerance.</param>
/// <returns>Flag indicating whether the curves could be merged.</returns>
internal static bool MergeCurveChains(ref List<ICurve> curves, ref List<ICurve> firstCurves, ref List<ICurve> secondCurves, double tolerance)
{
	// Max distance between intersection geometries 
	Point3D[] corners = new Point3D[curves.Count * 2];
	// Each curve's approximate box minimum is stored at index k and its maximum at k plus the
	// count, so one BoundingBox call covers all curves. With 3 curves, the minimums are at 0 to 2
	// and the maximums at 3 to 5.
	for (int k = 0; k < curves.Count; k++)
	{
		Point3D min, max;
		curves[k].GetApproximatedBoundingBox(out min, out max);

		corners[k] = min;
		corners[k + curves.Count] = max;
	}
	Point3D minAll, maxAll;
	Utility.BoundingBox(corners, out minAll, out maxAll);
	// The approximate bounding box of all curves, scaled by Utility.ChainingTolerance, gives the distance limit
	// md passed to SplitIntersectingCurves.
	double md = new Size3D(minAll, maxAll).Diagonal * Utility.ChainingTolerance;

	// With zero or one curve there is nothing to merge, and the lists are returned unchanged.
	if (curves.Count <= 1)
	{
		return true;
	}

	List<ICurve> pending = new List<ICurve>(curves.Count);
	List<ICurve> pendingFirst = new List<ICurve>(curves.Count);
	List<ICurve> pendingSecond = new List<ICurve>(curves.Count);
	List<ICurve> merged = new List<ICurve>(curves.Count);
	List<ICurve> mergedFirst = new List<ICurve>(curves.Count);
	List<ICurve> mergedSecond = new List<ICurve>(curves.Count);

	// The three lists are parallel: index i in each refers to the same piece, so every removal is
	// made in all three. The first triple is taken off the front as the current curve.
	ICurve current = curves[0];
	curves.RemoveAt(0);
	ICurve currentFirst = null;
	ICurve currentSecond = null;

	currentFirst = firstCurves[0];
	firstCurves.RemoveAt(0);
	currentSecond = secondCurves[0];
	secondCurves.RemoveAt(0);

	int iIndex = 0;

	// Create connected contour by removing duplicate curves
	while (curves.Count > 0)
	{
		ICurve ii = curves[iIndex];
		ICurve i1 = firstCurves[iIndex];
		ICurve i2 = secondCurves[iIndex];

		Utility.CurveBoundaryType cmp = Utility.GetCurveBoundaryType(current, ii);
		if (cmp == Utility.CurveBoundaryType.Coincident)
		{
			merged.Add(current);
			mergedFirst.Add(currentFirst);
			mergedSecond.Add(currentSecond);
			curves.RemoveAt(iIndex);
			mergedFirst.Add(firstCurves[iIndex]);
			firstCurves.RemoveAt(iIndex);
			mergedSecond.Add(secondCurves[iIndex]);
			secondCurves.RemoveAt(iIndex);
			iIndex = 0;

			// When one curve is left after a removal, it needs no comparison, so it goes straight
			// to the result and the loop ends.
			if (curves.Count == 1)
			{
				merged.Add(curves[0]);

				mergedFirst.Add(firstCurves[0]);

				mergedSecond.Add(secondCurves[0]);
				break;
			}

			if ((pending.Count == 0) && curves.Count > 0)
			{
				current = curves[0];
				curves.RemoveAt(0);

				currentFirst = firstCurves[0];
				firstCurves.RemoveAt(0);
				currentSecond = secondCurves[0];
				secondCurves.RemoveAt(0);
			}

			if (pending.Count > 0)
			{
				current = pending[0];
				pending.RemoveAt(0);

				currentFirst = pendingFirst[0];
				pendingFirst.RemoveAt(0);
				currentSecond = pendingSecond[0];
				pendingSecond.RemoveAt(0);
			}
		}
		else if ((cmp == Utility.CurveBoundaryType.Disjoint) && (iIndex < curves.Count - 1))
		{
			iIndex++;
		}
		else
		{
			// An overlapping candidate, or a disjoint last one, goes to SplitIntersectingCurves
			// with the distance limit md and tolerance; pieces it produces can land in pending. On
			// success, the candidate is removed from all three lists. On failure with a
			// non-disjoint relation, the merged triples are appended back to the input lists and
			// false is returned.
			if (SplitIntersectingCurves(
				current, currentFirst, currentSecond,
				ii, i1, i2,
				pending, pendingFirst, pendingSecond, 
				cmp, md, tolerance))
			{
				curves.RemoveAt(iIndex);
				firstCurves.RemoveAt(iIndex);
				secondCurves.RemoveAt(iIndex);
				iIndex = 0;
			}
			else if (cmp != Utility.CurveBoundaryType.Disjoint)
			{
				curves.AddRange(merged);
				firstCurves.AddRange(mergedFirst);
				secondCurves.AddRange(mergedSecond);
				return false;
			}

			// When the scan has reached the last candidate, the current curve has been compared
			// with every remaining curve, so it is moved into the result.
			if (iIndex == curves.Count - 1)
			{
				merged.Add(current);
				mergedFirst.Add(currentFirst);
				mergedSecond.Add(currentSecond);

				iIndex = 0;

				if (curves.Count == 1)
				{
					merged.Add(curves[0]);

					mergedFirst.Add(firstCurves[0]);

					mergedSecond.Add(secondCurves[0]);
					break;
				}
			}

			if ((pending.Count == 0) && curves.Count > 0)
			{
				current = curves[0];
				curves.RemoveAt(0);

				currentFirst = firstCurves[0];
				firstCurves.RemoveAt(0);
				currentSecond = secondCurves[0];
				secondCurves.RemoveAt(0);
			}

			if (pending.Count > 0)
			{
				current = pending[0];
				pending.RemoveAt(0);

				currentFirst = pendingFirst[0];
				pendingFirst.RemoveAt(0);
				currentSecond = pendingSecond[0];
				pendingSecond.RemoveAt(0);
			}
		}
	}

	// The ref parameters are replaced with the merged lists, so callers see the shortened chains
	// rather than the emptied inputs.
	curves = merged;
	firstCurves = mergedFirst;
	secondCurves = mergedSecond;

	return true;
}
#endregion
    }
}
