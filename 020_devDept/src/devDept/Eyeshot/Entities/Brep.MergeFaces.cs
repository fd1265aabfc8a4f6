/*
 * Splits a Brep into separate solids made of connected faces, and merges pairs of adjacent faces
 * joined along edges that pass the IsSmoothJoin test. SplitIntoComponents flood-fills faces across
 * edges and builds one new Brep per connected group, with edges and vertices renumbered.
 * MergeFaces works on a clone. For each accepted edge it may re-align the kept face's surface,
 * then calls MergeFaceLoops to join the two faces' boundaries into new loops. MergeVertexEdges
 * runs next, then CompactTopology drops the removed edges, faces and orphan vertices and renumbers
 * what remains. The clone's topology is copied back only if something changed.
 */
using devDept.Geometry;

namespace devDept.Eyeshot.Entities {
    public partial class Brep : Entity, IFace, System.ICloneable, ISelectableSubItems, IFaceSelectable {

        /// <summary>
        /// Returns one Brep per group of faces reachable from each other through edges with at most
        /// two parent faces. Returns null if building any group throws. Each group gets its own
        /// compact edge and vertex numbering, starting at zero in the order items are first met.
        /// With a single source face, only one group is built.
        /// </summary>
        internal static Brep[] SplitIntoComponents(Brep source) {
            Brep.Edge sourceEdge;
            int[] vertexMap;
            int pendingIndex;
            System.Collections.Generic.List<int> pending;
            Brep.Face face;
            // visited marks faces already queued for any group, so a face lands in exactly one
            // group.
            bool[] visited = new bool[source.Faces.Length];
            // edgeMap maps source edge index to the index in the group being built, or -1 if the
            // group has not met that edge yet; it is reset before each group.
            System.Collections.Generic.Dictionary<int, int> edgeMap = new System.Collections.Generic.Dictionary<int, int>(source.Edges.Length);
            // vertexMap does the same for vertices: source vertex index to group index, -1 when
            // not yet copied.
            vertexMap = new int[source.Vertices.Length];
            for (int i = 0; i < source.Edges.Length; i++) {
                edgeMap.Add(i, -1);
            }

            for (int i = 0; i < vertexMap.Length; i++) {
                vertexMap[i] = -1;
            }

            // seed is the first face of the next group; it becomes Faces.Length once every face is
            // visited, which ends the outer loop.
            int seed = 0;
            System.Collections.Generic.List<Brep> components = new System.Collections.Generic.List<Brep>();
            // Each pass builds one group, starting from face seed.
            do {
                System.Collections.Generic.List<Brep.Face> faces = new System.Collections.Generic.List<Brep.Face>(source.Faces.Length);
                System.Collections.Generic.List<Brep.Edge> edges = new System.Collections.Generic.List<Brep.Edge>(source.Edges.Length);
                System.Collections.Generic.List<Brep.Vertex> vertices = new System.Collections.Generic.List<Brep.Vertex>(source.Vertices.Length);
                // pending is a queue of face indices that are marked visited but not yet copied
                // into the group.
                pending = new System.Collections.Generic.List<int>(source.Faces.Length);
                if (visited[seed] == false) {
                    pending.Add(seed);
                    visited[seed] = true;
                    // The increment and decrement cancel, so pendingIndex stays 0. Each pass
                    // copies pending[0] and removes it at the end, and the loop stops when the
                    // queue is empty.
                    for (pendingIndex = 0; pendingIndex < pending.Count; pendingIndex++, pendingIndex--) {
                        // The face is cloned. When the source face has parametric surfaces, a
                        // clone of that array and the source's LoopsModified flag are put on the
                        // copy.
                        face = (Brep.Face)source.Faces[pending[pendingIndex]].Clone();
                        if (source.Faces[pending[pendingIndex]].Parametric != null) {
                            face.SetParametric((Surface[])source.Faces[pending[pendingIndex]].Parametric.Clone());
                            face.LoopsModified = source.Faces[pending[pendingIndex]].LoopsModified;
                        }

                        int loopIndex;
                        int parentIndex;
                        int segmentIndex;
                        Brep.Loop loop;
                        Brep.OrientedEdge segment;
                        for (loopIndex = 0; loopIndex < face.Loops.Length; loopIndex++) {
                            loop = face.Loops[loopIndex];
                            for (segmentIndex = 0; segmentIndex < loop.Segments.Length; segmentIndex++) {
                                segment = loop.Segments[segmentIndex];
                                // Only the first time the group meets an edge is it copied and
                                // given the next group index. Later segments that use the same
                                // edge just reuse the mapping.
                                if (edgeMap[segment.CurveIndex] == -1) {
                                    edgeMap[segment.CurveIndex] = edges.Count;
                                    sourceEdge = source.Edges[segment.CurveIndex];
                                    // An edge's start and end vertices are copied on first use.
                                    // For example, if the group's first edge joins source vertices
                                    // 7 and 2, they become group vertices 0 and 1.
                                    if (vertexMap[sourceEdge.StartPointIndex] == -1) {
                                        vertexMap[sourceEdge.StartPointIndex] = vertices.Count;
                                        vertices.Add((Brep.Vertex)source.Vertices[sourceEdge.StartPointIndex].Clone());
                                    }

                                    if (vertexMap[sourceEdge.EndPointIndex] == -1) {
                                        vertexMap[sourceEdge.EndPointIndex] = vertices.Count;
                                        vertices.Add((Brep.Vertex)source.Vertices[sourceEdge.EndPointIndex].Clone());
                                    }

                                    // The copied edge is pointed at the group's vertex numbers
                                    // rather than the source's.
                                    Brep.Edge edgeCopy = (Brep.Edge)sourceEdge.Clone();
                                    edgeCopy.StartPointIndex = vertexMap[sourceEdge.StartPointIndex];
                                    edgeCopy.EndPointIndex = vertexMap[sourceEdge.EndPointIndex];
                                    edges.Add(edgeCopy);
                                    // Faces spread only across edges with at most two parents. An
                                    // edge shared by three or more faces does not link those faces
                                    // into one group.
                                    if (sourceEdge.Parents.Length <= 2) {
                                        for (parentIndex = 0; parentIndex < sourceEdge.Parents.Length; parentIndex++) {
                                            if (visited[sourceEdge.Parents[parentIndex]] == false) {
                                                pending.Add(sourceEdge.Parents[parentIndex]);
                                                visited[sourceEdge.Parents[parentIndex]] = true;
                                            }
                                        }
                                    }
                                }

                                // The face's segment is rewritten to the group edge index while
                                // keeping its sense, so the loop refers to the group's numbering.
                                loop.Segments[segmentIndex] = new Brep.OrientedEdge(edgeMap[segment.CurveIndex], segment.Sense);
                            }
                        }

                        if (face.Parametric != null) {
                            // RemapEdgeIndices gets the same old-to-new edge mapping for faces
                            // that carry parametric surfaces.
                            face.RemapEdgeIndices(edgeMap, source.tolerance, false);
                        }

                        faces.Add(face);
                        // The face's surface is tagged with its position in the group's face list.
                        face.Surface.TranslationID = new TranslationIdentifier(faces.Count - 1);
                        // The queue head is dropped here, after the face is fully processed. This
                        // keeps the fixed index 0 valid for the next pass.
                        pending.RemoveAt(pendingIndex);
                    }
                }

                Point3D[] componentVertices = vertices.ToArray();
                Brep.Edge[] componentEdges = edges.ToArray();
                Brep.Face[] componentFaces = faces.ToArray();
                // Groups are built with no inner shells.
                Brep.Face[][] componentInnerFaces = new Brep.Face[0][];
                try {
                    // ResetTopologyFlags runs on the group's arrays before the Brep is
                    // constructed. Any exception here or in the constructor makes the whole method
                    // return null, and groups already built are discarded.
                    ResetTopologyFlags(componentVertices, componentEdges, componentFaces, componentInnerFaces, true);
                    Brep component = new Brep(componentVertices, componentEdges, componentFaces, null, source.RebuildTolerance);
                    // Each group takes the source's attributes through CopyAttributes.
                    component.CopyAttributes(source);
                    components.Add(component);
                }
                catch (System.Exception) {
                    return null;
                }

                faces.Clear();
                edges.Clear();
                vertices.Clear();
                // Both maps are reset to -1 so the next group starts numbering from zero again.
                for (int i = 0; i < vertexMap.Length; i++) {
                    vertexMap[i] = -1;
                }

                for (int i = 0; i < source.Edges.Length; i++) {
                    edgeMap[i] = -1;
                }

                // Picks the lowest unvisited face as the next seed. If the last face is reached
                // and all faces are visited, seed is set past the end to stop.
                for (int i = 0; i < visited.Length; i++) {
                    if (visited[i] == false) {
                        seed = i;
                        break;
                    }
                    else if (i == visited.Length - 1) {
                        seed = source.Faces.Length;
                        break;
                    }
                }
            } while (seed < source.Faces.Length && source.Faces.Length > 1);
            return components.ToArray();
        }

        /// <summary>
        /// Merges faces across every edge of this Brep that passes IsSmoothJoin and is not a seam
        /// of its first parent's surface. Returns the number of faces removed, or -1 when
        /// MergeVertexEdges reports failure. All work happens on a clone, so this Brep's vertices,
        /// edges and faces are replaced only when something was merged or removed; on -1 it is left
        /// as it was.
        /// </summary>
        public int MergeFaces() {
            // The clone takes all changes; the original faces stay readable as a reference, which
            // AreEdgesOnFaceTrims relies on.
            Brep copy = (Brep)this.Clone();
            // removedFaces counts removed faces per shell: slot 0 is the base shell and slot k is
            // inner shell k-1.
            int[] removedFaces = new int[copy.innerFaces.GetLength(0) + 1];
            int shell;
            int faceIndex;
            int edgeIndex;
            int segmentIndex;
            Brep.Edge edge;
            int mergedCount = 0;
            ICurve curve;
            int[][] faceRedirect;
            Brep.OrientedEdge[] segments;
            devDept.Geometry.Vector3D direction;
            int seamIndex;
            System.Collections.Generic.HashSet<int> seams;
            // faceRedirect[shell][face] holds the face a removed face was merged into, or -1.
            // CompactTopology follows it to re-point edge parents.
            faceRedirect = new int[copy.innerFaces.Length + 1][];
            for (shell = 0; shell < faceRedirect.Length; shell++) {
                if (shell == 0) {
                    faceRedirect[shell] = new int[copy.baseFaces.Length];
                }
                else {
                    faceRedirect[shell] = new int[copy.innerFaces[shell - 1].Length];
                }

                for (faceIndex = 0; faceIndex < faceRedirect[shell].Length; faceIndex++) {
                    faceRedirect[shell][faceIndex] = -1;
                    if (shell == 0) {
                        // Each face of the clone gets the original face's surfaces, its Flipped
                        // flag and a clone of its CachedPlane (null stays null).
                        CopyFaceSurfaces(this.baseFaces[faceIndex], copy.baseFaces[faceIndex], false, null, 0);
                        copy.baseFaces[faceIndex].Flipped = this.baseFaces[faceIndex].Flipped;
                        copy.baseFaces[faceIndex].CachedPlane = (devDept.Geometry.Plane)this.baseFaces[faceIndex].CachedPlane?.Clone();
                    }
                    else {
                        CopyFaceSurfaces(this.innerFaces[shell - 1][faceIndex], copy.innerFaces[shell - 1][faceIndex], false, null, 0);
                        copy.innerFaces[shell - 1][faceIndex].Flipped = this.innerFaces[shell - 1][faceIndex].Flipped;
                        copy.innerFaces[shell - 1][faceIndex].CachedPlane = (devDept.Geometry.Plane)this.innerFaces[shell - 1][faceIndex].CachedPlane?.Clone();
                    }
                }
            }

            // mergedEdges marks edges that will be dropped. MergeFaceLoops also sets entries in
            // it, so later iterations skip edges already consumed by an earlier merge.
            bool[] mergedEdges = new bool[copy.edgeStore.Length];
            for (edgeIndex = 0; edgeIndex < copy.edgeStore.Length; edgeIndex++) {
                edge = copy.edgeStore[edgeIndex];
                // IsSmoothJoin also reports keepSense, which later decides whether the kept face
                // may take the removed face's sense.
                if ((mergedEdges[edgeIndex] == false) && (edge.IsSmoothJoin(copy.baseFaces, out bool keepSense, copy.innerFaces))) {
                    Brep.Face firstParent = edge.ShellIndex == 0 ? copy.baseFaces[edge.Parents[0]] : copy.innerFaces[edge.ShellIndex - 1][edge.Parents[0]];
                    bool isSeam = false;
                    if (firstParent != null) {
                        curve = copy.edgeStore[edgeIndex].Curve;
                        // An edge lying on a seam of its first parent's surface is not merged, so
                        // faces split along a seam stay split.
                        isSeam = firstParent.Surface.IsSeamCurve(curve, out seamIndex);
                    }

                    if (isSeam == true) {
                        continue;
                    }

                    // The edge is marked merged before MergeFaceLoops runs. That method treats an
                    // already-merged shared edge as the point where its walk moves from one face's
                    // boundary to the other's.
                    mergedEdges[edgeIndex] = true;
                    mergedCount = mergedCount + 1;
                    ((Brep.Vertex)copy._vertices[edge.StartPointIndex]).RemoveParent(edgeIndex);
                    ((Brep.Vertex)copy._vertices[edge.EndPointIndex]).RemoveParent(edgeIndex);
                    // Parents[0] is kept and Parents[1] is absorbed into it. Both indices refer to
                    // the face list of the edge's shell.
                    int keptIndex = edge.Parents[0];
                    int removedIndex = edge.Parents[1];
                    Brep.Face keptFace = edge.ShellIndex == 0 ? copy.baseFaces[keptIndex] : copy.innerFaces[edge.ShellIndex - 1][keptIndex];
                    Brep.Face removedFace = edge.ShellIndex == 0 ? copy.baseFaces[removedIndex] : copy.innerFaces[edge.ShellIndex - 1][removedIndex];
                    // Only flipped kept faces without a cached plane have their surface frame
                    // re-oriented before merging.
                    if ((keptFace != null) && (keptFace.Flipped == true) && (keptFace.CachedPlane == null)) {
                        int lockedSeam = -1;
                        bool canAlign = true;
                        // seams collects the seam indices reported for the edges of the kept
                        // face's outer loop.
                        seams = new System.Collections.Generic.HashSet<int>();
                        segments = keptFace.Loops[0].Segments;
                        for (segmentIndex = 0; segmentIndex < segments.Length; segmentIndex++) {
                            Brep.OrientedEdge segment = segments[segmentIndex];
                            ICurve segmentCurve = copy.edgeStore[segment.CurveIndex].Curve;
                            if (keptFace.Surface.IsSeamCurve(segmentCurve, out seamIndex)) {
                                seams.Add(seamIndex);
                            }
                        }

                        // Re-alignment is blocked for a torus whose outer loop touches both seams
                        // 0 and 1, and for a cylinder whose outer loop touches any seam.
                        if (keptFace.Surface is ToroidalSurf) {
                            if (seams.Contains(0) && seams.Contains(1)) {
                                canAlign = false;
                            }
                        }
                        else if ((keptFace.Surface is devDept.Geometry.CylindricalSurf) && (seams.Count >= 1)) {
                            canAlign = false;
                        }

                        // Scans the outer-loop edges other than the one being merged, looking for
                        // iso-curves to align the surface frame to.
                        segments = keptFace.Loops[0].Segments;
                        for (segmentIndex = 0; segmentIndex < segments.Length; segmentIndex++) {
                            Brep.OrientedEdge segment = segments[segmentIndex];
                            if (segment.CurveIndex != edgeIndex) {
                                curve = copy.edgeStore[segment.CurveIndex].Curve;
                                // surfacePlane keeps the surface's current origin and X axis; only
                                // its origin is used below.
                                devDept.Geometry.Plane surfacePlane = new devDept.Geometry.Plane(((PlanarSurf)keptFace.Surface).Plane.Origin, ((PlanarSurf)keptFace.Surface).Plane.AxisX, ((PlanarSurf)keptFace.Surface).Plane.AxisZ);
                                // Only circles on tori or spheres and lines on cylinders are
                                // considered.
                                if (((curve is Circle) && ((keptFace.Surface is ToroidalSurf) || (keptFace.Surface is devDept.Geometry.SphericalSurf))) || ((curve is Line) && (keptFace.Surface is devDept.Geometry.CylindricalSurf))) {
                                    if (keptFace.Surface.IsSeamCurve(curve, out int curveSeam)) {
                                        // A seam edge stops the scan when a different seam was
                                        // already locked, or when the surface is not exactly
                                        // ToroidalSurf. Otherwise that seam is locked and
                                        // iso-curves on it are ignored afterwards.
                                        if ((lockedSeam != -1 && lockedSeam != curveSeam) || typeof(devDept.Geometry.ToroidalSurf) != keptFace.Surface.GetType()) {
                                            break;
                                        }

                                        lockedSeam = curveSeam;
                                    }
                                    else {
                                        // A non-seam iso-curve whose iso index differs from the
                                        // locked seam leads to re-alignment, but only when
                                        // canAlign survived the seam checks above.
                                        if (keptFace.Surface.IsIsoCurve(curve, out int isoIndex) && isoIndex != lockedSeam) {
                                            if (canAlign) {
                                                // The curve's start point is projected onto the
                                                // surface plane. The new X axis points from the
                                                // plane origin toward that projection.
                                                Point3D projected = ((PlanarSurf)keptFace.Surface).Plane.PointAt(((PlanarSurf)keptFace.Surface).Plane.Project(curve.StartPoint));
                                                direction = new devDept.Geometry.Vector3D(surfacePlane.Origin, projected);
                                                direction.Normalize();
                                                devDept.Geometry.Plane targetPlane;
                                                // If the projection falls on the origin, the
                                                // direction is zero. A planar curve then gives its
                                                // own plane and X axis instead.
                                                if ((curve is PlanarEntity) && direction.IsZero) {
                                                    direction = ((PlanarEntity)curve).Plane.AxisX;
                                                    targetPlane = ((PlanarEntity)curve).Plane;
                                                }
                                                else {
                                                    // Otherwise the target frame keeps the plane's
                                                    // origin and Z axis. Its X axis is the new direction
                                                    // and its Y axis is Z cross that direction.
                                                    targetPlane = new devDept.Geometry.Plane(surfacePlane.Origin, direction, devDept.Geometry.Vector3D.Cross(((PlanarSurf)keptFace.Surface).Plane.AxisZ, direction));
                                                }

                                                // The surface is rotated from its current frame to
                                                // the target frame. Scanning goes on, so a later
                                                // iso-curve can re-align it again.
                                                devDept.Geometry.Align3D alignment = new devDept.Geometry.Align3D(((PlanarSurf)keptFace.Surface).Plane, targetPlane);
                                                keptFace.Surface.TransformBy(alignment);
                                                ICurve mergedCurve = copy.edgeStore[edgeIndex].Curve;
                                                // If that rotation leaves the edge being merged on a
                                                // seam, the inverse transform undoes it, because a
                                                // seam edge would not merge.
                                                if (keptFace.Surface.IsSeamCurve(mergedCurve, out seamIndex)) {
                                                    alignment.Invert();
                                                    keptFace.Surface.TransformBy(alignment);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // MergeFaceLoops rebuilds the kept face's loops from both faces' boundaries
                    // and may mark more shared edges merged. It returns false when either face is
                    // already null.
                    if (copy.MergeFaceLoops(keptFace, removedFace, keptIndex, removedIndex, ref mergedEdges, ref mergedCount)) {
                        if (keptIndex != removedIndex) {
                            // The kept face takes the removed face's sense only if IsSmoothJoin
                            // did not ask to keep it, the senses differ, and some end point of the
                            // merged loops is not on the original kept face's trim curves.
                            if ((keepSense == false) && (keptFace.Sense != removedFace.Sense) && (!this.AreEdgesOnFaceTrims(copy, keptFace, keptIndex))) {
                                keptFace.Sense = removedFace.Sense;
                            }

                            // The removed face slot is nulled, not removed, so face indices stay
                            // valid until CompactTopology. An edge whose two parents are the same
                            // face removes nothing.
                            if (edge.ShellIndex == 0) {
                                copy.baseFaces[removedIndex] = null;
                            }
                            else {
                                copy.innerFaces[edge.ShellIndex - 1][removedIndex] = null;
                            }

                            removedFaces[edge.ShellIndex]++;
                        }

                        // The redirect is recorded even when both indices match. CompactTopology
                        // only follows redirects from null faces, so a self-redirect is never
                        // used.
                        faceRedirect[edge.ShellIndex][removedIndex] = keptIndex;
                    }
                }
            }

            // MergeVertexEdges runs on the clone after all face merges; -1 aborts before anything
            // is copied back to this Brep.
            int vertexMerges = copy.MergeVertexEdges(null, false);
            if (vertexMerges == -1) {
                return -1;
            }

            mergedCount = mergedCount + vertexMerges;
            int removedTotal = System.Linq.Enumerable.Sum(removedFaces);
            // Compaction and the copy-back happen only when edges were merged or faces removed.
            // The regen mode is then set so the display is rebuilt.
            if ((mergedCount > 0) || (removedTotal > 0)) {
                copy.CompactTopology(mergedEdges, faceRedirect, mergedCount, removedFaces);
                this._vertices = copy.Vertices;
                this.edgeStore = copy.Edges;
                this.baseFaces = copy.Faces;
                this.innerFaces = copy.innerFaces;
                this.RegenMode = regenType.RegenAndCompile;
            }

            // The result counts removed faces across all shells, not merged edges.
            return removedTotal;
        }

        /// <summary>
        /// Renumbers vertices, edges and faces so that orphan vertices, flagged or parentless
        /// edges, and null faces are dropped. Every cross reference is rewritten: edge vertex
        /// indices, vertex parent edges, edge parent faces and face loop segments. The steps must
        /// run in this order, because each one reads indices the previous step has already
        /// renumbered.
        /// </summary>
        private void CompactTopology(bool[] removedEdges, int[][] faceRedirect, int removedEdgeCount, int[] removedFaceCounts) {
            System.Collections.Generic.List<Point3D> keptVertices = new System.Collections.Generic.List<Point3D>(this._vertices.Length);
            int removedVertices = 0;
            Brep.Edge edge;
            int edgeIndex;
            int parentIndex;
            int newFaceIndex;
            int innerShell;
            int vertexIndex;
            int faceIndex;
            int innerFaceIndex;
            Brep.Vertex vertex;
            System.Collections.Generic.Dictionary<int, int> edgeMap;
            int shell;
            Brep.Face face;
            Brep.Face innerFace;
            int segmentIndex;
            int innerSegmentIndex;
            System.Collections.Generic.List<Brep.Edge> keptEdges;
            int newEdgeIndex;
            int loopIndex;
            int innerLoopIndex;
            // A vertex with no parent edges is dropped. Its edges have already detached themselves
            // through RemoveParent during merging.
            for (vertexIndex = 0; vertexIndex < this._vertices.Length; vertexIndex++) {
                vertex = (Brep.Vertex)this._vertices[vertexIndex];
                if ((vertex == null) || (vertex.Parents == null) || (vertex.Parents.Length == 0)) {
                    removedVertices++;
                }
                else {
                    // The new index is the old index minus the vertices dropped so far. For
                    // example, with vertex 1 dropped, vertex 3 becomes 2.
                    int newVertexIndex = vertexIndex - removedVertices;
                    keptVertices.Add(vertex);
                    int[] vertexParents = vertex.Parents;
                    for (parentIndex = 0; parentIndex < vertexParents.Length; parentIndex++) {
                        int parentEdge = vertexParents[parentIndex];
                        // Every surviving parent edge is told the new number of this vertex before
                        // edges themselves are renumbered.
                        if ((parentEdge != -1) && (this.edgeStore[parentEdge] != null)) {
                            this.edgeStore[parentEdge].ReplaceVertexIndex(vertexIndex, newVertexIndex);
                        }
                    }
                }
            }

            keptEdges = new System.Collections.Generic.List<Brep.Edge>(this.edgeStore.Length - removedEdgeCount);
            edgeMap = new System.Collections.Generic.Dictionary<int, int>();
            int skippedEdges = 0;
            for (edgeIndex = 0; edgeIndex < this.edgeStore.Length; edgeIndex++) {
                // An edge is dropped when it is flagged in removedEdges, is null, or has no
                // parents.
                if (((removedEdges != null) && (removedEdges[edgeIndex] == true)) || ((this.edgeStore[edgeIndex] == null) || (this.edgeStore[edgeIndex].Parents == null))) {
                    skippedEdges++;
                }
                else {
                    // Kept edges are appended in order, so newEdgeIndex always equals the edge's
                    // position in keptEdges; the lookups keptEdges[mappedIndex] below rely on
                    // this.
                    newEdgeIndex = edgeIndex - skippedEdges;
                    edge = this.edgeStore[edgeIndex];
                    keptEdges.Add(edge);
                    // The edge's curve carries its own index and is updated to match.
                    edge.Curve.EdgeIndex = newEdgeIndex;
                    ((Brep.Vertex)keptVertices[edge.StartPointIndex]).ReplaceParent(edgeIndex, newEdgeIndex);
                    ((Brep.Vertex)keptVertices[edge.EndPointIndex]).ReplaceParent(edgeIndex, newEdgeIndex);
                    // edgeMap holds only kept edges. Segments that use a dropped edge find no
                    // entry and are left as they are.
                    edgeMap.Add(edgeIndex, newEdgeIndex);
                    if (faceRedirect != null) {
                        shell = edge.ShellIndex;
                        for (parentIndex = 0; parentIndex < edge.Parents.Length; parentIndex++) {
                            face = (shell == 0) ? this.baseFaces[edge.Parents[parentIndex]] : this.innerFaces[shell - 1][edge.Parents[parentIndex]];
                            // A parent face that was removed is replaced by its redirect until a
                            // live face is reached. For example, if face 5 merged into 3 and then
                            // 3 merged into 1, a parent 5 becomes 3 and then 1.
                            while (face == null) {
                                edge.Parents[parentIndex] = faceRedirect[shell][edge.Parents[parentIndex]];
                                face = (shell == 0) ? this.baseFaces[edge.Parents[parentIndex]] : this.innerFaces[shell - 1][edge.Parents[parentIndex]];
                            }
                        }
                    }
                }
            }

            // Base faces are compacted next. At this point edge parents still use old face
            // indices.
            System.Collections.Generic.List<Brep.Face> keptFaces = new System.Collections.Generic.List<Brep.Face>(this.baseFaces.Length - ((removedFaceCounts != null) ? removedFaceCounts[0] : 0));
            Brep.Loop loop;
            Brep.OrientedEdge segment;
            int mappedIndex;
            Brep.Face[][] keptInnerFaces;
            System.Collections.Generic.List<Brep.Face> keptShellFaces;
            Brep.Loop innerLoop;
            Brep.OrientedEdge innerSegment;
            int innerMappedIndex;
            newFaceIndex = 0;
            for (faceIndex = 0; faceIndex < this.baseFaces.Length; faceIndex++) {
                face = this.baseFaces[faceIndex];
                if (face != null) {
                    keptFaces.Add(face);
                    // moved is true when earlier faces were dropped, so this face's index shrinks
                    // and its edges' parent entries must change.
                    bool moved = newFaceIndex != faceIndex;
                    for (loopIndex = 0; loopIndex < face.Loops.Length; loopIndex++) {
                        loop = face.Loops[loopIndex];
                        for (segmentIndex = 0; segmentIndex < loop.Segments.Length; segmentIndex++) {
                            segment = loop.Segments[segmentIndex];
                            // Each segment is moved to its edge's new index; segments whose index
                            // did not change are not rewritten.
                            if (edgeMap.TryGetValue(segment.CurveIndex, out mappedIndex)) {
                                if (mappedIndex != segment.CurveIndex) {
                                    loop.Segments[segmentIndex] = new Brep.OrientedEdge(mappedIndex, segment.Sense);
                                }

                                if (moved) {
                                    // The parent index of a kept edge is moved from the old face
                                    // index to the new one. Because edge parents were redirected
                                    // above, they already name this kept face.
                                    keptEdges[mappedIndex].ReplaceParentIndex(faceIndex, newFaceIndex);
                                }
                            }
                        }
                    }

                    // The face's own edge references are remapped with the same old-to-new edge
                    // mapping.
                    face.RemapEdgeIndices(edgeMap, this.tolerance, false);
                    newFaceIndex++;
                }
            }

            // Inner shells are compacted the same way. Face numbering restarts at zero in each
            // shell, because edge parents index into their own shell.
            keptInnerFaces = new Brep.Face[this.innerFaces.Length][];
            for (innerShell = 0; innerShell < keptInnerFaces.Length; innerShell++) {
                newFaceIndex = 0;
                keptShellFaces = new System.Collections.Generic.List<Brep.Face>(this.innerFaces[innerShell].Length);
                for (innerFaceIndex = 0; innerFaceIndex < this.innerFaces[innerShell].Length; innerFaceIndex++) {
                    innerFace = this.innerFaces[innerShell][innerFaceIndex];
                    if (innerFace != null) {
                        keptShellFaces.Add(innerFace);
                        bool innerMoved = newFaceIndex != innerFaceIndex;
                        for (innerLoopIndex = 0; innerLoopIndex < innerFace.Loops.Length; innerLoopIndex++) {
                            innerLoop = innerFace.Loops[innerLoopIndex];
                            for (innerSegmentIndex = 0; innerSegmentIndex < innerLoop.Segments.Length; innerSegmentIndex++) {
                                innerSegment = innerLoop.Segments[innerSegmentIndex];
                                if (edgeMap.TryGetValue(innerSegment.CurveIndex, out innerMappedIndex)) {
                                    if (innerMappedIndex != innerSegment.CurveIndex) {
                                        innerLoop.Segments[innerSegmentIndex] = new Brep.OrientedEdge(innerMappedIndex, innerSegment.Sense);
                                    }

                                    if (innerMoved) {
                                        keptEdges[innerMappedIndex].ReplaceParentIndex(innerFaceIndex, newFaceIndex);
                                    }
                                }
                            }
                        }

                        innerFace.RemapEdgeIndices(edgeMap, this.tolerance, false);
                        newFaceIndex++;
                    }
                }

                keptInnerFaces[innerShell] = keptShellFaces.ToArray();
            }

            // The compacted arrays replace this Brep's topology in one call.
            this.AssignTopology(keptVertices.ToArray(), keptEdges.ToArray(), keptFaces.ToArray(), keptInnerFaces);
        }

        /// <summary>
        /// Returns true when both end points of every segment in face's loops lie within 1E-12 of a
        /// trim curve of this Brep's face at faceIndex. Edges are looked up in brep for the
        /// segments and in this Brep for the trim loops. A face with no loops returns true.
        /// </summary>
        private bool AreEdgesOnFaceTrims(Brep brep, Brep.Face face, int faceIndex) {
            int curveIndex;
            System.Collections.Generic.List<Curve> trimCurves = new System.Collections.Generic.List<Curve>();
            // Trim loops are split into single curves and converted to NURBS so every piece can be
            // projected the same way.
            foreach (ICurve trimLoop in this.Faces[faceIndex].GetOrientedTrimLoops(this.Edges, true)) {
                ICurve[] pieces = trimLoop.GetIndividualCurves();
                for (curveIndex = 0; curveIndex < pieces.Length; curveIndex++) {
                    trimCurves.Add(pieces[curveIndex].GetNurbsForm());
                }
            }

            int loopIndex;
            for (loopIndex = 0; loopIndex < face.Loops.Length; loopIndex++) {
                // Segment end points come from brep's edges, which may already hold merged loops.
                foreach (Brep.OrientedEdge segment in face.Loops[loopIndex].GetOrientedSegments()) {
                    devDept.Geometry.Point3D startPoint = segment.GetStartPoint(brep.Edges);
                    devDept.Geometry.Point3D endPoint = segment.GetEndPoint(brep.Edges);
                    bool startFound = false;
                    bool endFound = false;
                    foreach (Curve trimCurve in trimCurves) {
                        double parameter;
                        if (!startFound) {
                            trimCurve.Project(startPoint, out parameter);
                            devDept.Geometry.Interval startDomain = trimCurve.Domain;
                            // A point counts as found only when its projection parameter lies
                            // inside the curve's domain and the projected point is within 1E-12 of
                            // it.
                            if (startDomain.ContainsParameter(parameter) && (System.Math.Abs(startPoint.DistanceTo(trimCurve.PointAt(parameter))) < 1E-12)) {
                                startFound = true;
                            }
                        }

                        if (!endFound) {
                            trimCurve.Project(endPoint, out parameter);
                            devDept.Geometry.Interval endDomain = trimCurve.Domain;
                            if (endDomain.ContainsParameter(parameter) && (System.Math.Abs(endPoint.DistanceTo(trimCurve.PointAt(parameter))) < 1E-12)) {
                                endFound = true;
                            }
                        }

                        // The trim-curve search stops as soon as both ends of the segment are
                        // found.
                        if (startFound && endFound) {
                            break;
                        }
                    }

                    // One segment end not lying on any trim curve is enough for false.
                    if (!startFound || !endFound) {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Replaces faceA's loops with loops traced around the union of faceA and faceB. Edges
        /// shared by the two faces are left out and marked merged. The walk follows faceA's
        /// boundary until it reaches a shared edge, jumps to that edge in faceB's loops, follows
        /// faceB until the next shared edge, then jumps back into faceA. A chain of outer segments
        /// is closed into a loop when its ends meet. Edges taken from faceB are re-parented to
        /// indexA. It returns false only when either face is null.
        /// </summary>
        internal bool MergeFaceLoops(Brep.Face faceA, Brep.Face faceB, int indexA, int indexB, ref bool[] mergedEdges, ref int mergedCount) {
            // A null array is replaced by one sized to the edge store, and the ref parameter hands
            // it back to the caller.
            if (mergedEdges == null) {
                mergedEdges = new bool[this.edgeStore.Length];
            }

            if (faceA == null || faceB == null) {
                return false;
            }

            // chain gathers the oriented segments of the loop being traced; newLoops collects the
            // finished loops.
            System.Collections.Generic.List<Brep.OrientedEdge> chain = new System.Collections.Generic.List<Brep.OrientedEdge>(faceA.Loops[0].Segments.Length);
            System.Collections.Generic.List<Brep.Loop> newLoops = new System.Collections.Generic.List<Brep.Loop>(1);
            int segmentIndexA;
            int segmentIndexB;
            Brep.OrientedEdge segmentA;
            Brep.OrientedEdge segmentB;
            int loopIndexA;
            int loopIndexB;
            Brep.OrientedEdge[] segmentsA;
            Brep.OrientedEdge[] segmentsB;
            int scratch;
            // resumeEdgeA is a shared edge reached while walking faceB; the faceA walk restarts
            // collecting right after it.
            int resumeEdgeA = -1;
            int skippedA;
            int skippedB;
            // switchEdge is a shared edge reached while walking faceA; the faceB walk starts
            // collecting right after it.
            int switchEdge = -1;
            bool chainClosed;
            bool walkingA = true;
            bool walkingB = false;
            chainClosed = false;
            int chainStart = -1;
            int chainEnd = -1;
            int visitedLoopsA = 0;
            int visitedLoopsB = 0;
            // lockedLoopA and lockedLoopB are the loops where the walk last crossed over. Segments
            // of any other loop of the same face are copied whole into the chain.
            int lockedLoopA = -1;
            int lockedLoopB = -1;
            int outerIndex;
            int loopSlot;
            bool repeatLoop;
            // maxIterations is the total segment count of both faces. The outer loop runs at most
            // one more pass than that, even if the break condition is never met.
            int maxIterations = System.Linq.Enumerable.Sum<Brep.OrientedEdge[]>(System.Linq.Enumerable.Select<Brep.Loop, Brep.OrientedEdge[]>(faceA.Loops, loop => loop.Segments), segments => segments.Length) + System.Linq.Enumerable.Sum<Brep.OrientedEdge[]>(System.Linq.Enumerable.Select<Brep.Loop, Brep.OrientedEdge[]>(faceB.Loops, loop => loop.Segments), segments => segments.Length);
            int iteration = 0;
            do {
                switchEdge = -1;
                // The faceA walk runs at the start and whenever faceB handed back a shared edge to
                // resume from.
                if (walkingA || resumeEdgeA != -1) {
                    for (loopIndexA = 0; loopIndexA < faceA.Loops.Length; loopIndexA++) {
                        // visitedLoopsA counts how many of faceA's loops have been reached at
                        // least once; it feeds the stop condition and the faceB entry test.
                        if (visitedLoopsA <= loopIndexA) {
                            visitedLoopsA++;
                        }

                        // A chain closed into a loop on the previous pass is cleared before
                        // collecting more.
                        if (chainStart == chainEnd && chainClosed == true) {
                            chain.Clear();
                        }

                        // Consumed segments are marked by setting CurveIndex to -1 in this array.
                        // Re-scanning a loop relies on these marks to skip segments already used.
                        segmentsA = faceA.Loops[loopIndexA].GetOrientedSegments();
                        skippedA = 0;
                        repeatLoop = true;
                        for (segmentIndexA = 0; segmentIndexA < segmentsA.Length; segmentIndexA++) {
                            segmentA = segmentsA[segmentIndexA];
                            // skippedA counts segments that are consumed or passed over; when it
                            // reaches the loop length the loop is not scanned again.
                            if (segmentA.CurveIndex == -1) {
                                skippedA++;
                                continue;
                            }

                            // Whole other loops of faceA, such as holes, are moved into the chain.
                            // Once their ends meet they become their own new loop.
                            if (lockedLoopA != -1 && loopIndexA != lockedLoopA) {
                                chain.Add(segmentA);
                                segmentsA[segmentIndexA].CurveIndex = -1;
                                continue;
                            }

                            // Reaching the edge faceB handed back locks this loop, and collection
                            // resumes with the next segment.
                            if (segmentA.CurveIndex == resumeEdgeA) {
                                resumeEdgeA = -1;
                                lockedLoopA = loopIndexA;
                                walkingA = true;
                            }
                            else if (walkingA) {
                                // An unmerged edge is either added to the chain or becomes the
                                // crossing point into faceB.
                                if (mergedEdges[segmentA.CurveIndex] == false) {
                                    ICurve edgeCurve = this.edgeStore[segmentA.CurveIndex].Curve;
                                    bool onSeam = faceA.Surface.IsSeamCurve(edgeCurve, out scratch);
                                    // Edges not shared by exactly these two faces, and seam edges
                                    // of faceA's surface, are boundary: they are added to the
                                    // chain and consumed.
                                    if ((this.edgeStore[segmentA.CurveIndex].MatchesParents(indexA, indexB)) == false || onSeam == true) {
                                        chain.Add(segmentA);
                                        segmentsA[segmentIndexA].CurveIndex = -1;
                                        continue;
                                    }

                                    // A shared edge right after another merged edge, or one met
                                    // with an empty chain, counts as skipped so the loop can
                                    // finish scanning.
                                    if ((segmentIndexA > 0 && segmentsA[segmentIndexA - 1].CurveIndex != -1 && mergedEdges[segmentsA[segmentIndexA - 1].CurveIndex] == true) || chain.Count == 0) {
                                        skippedA++;
                                    }

                                    // The shared edge is marked merged, detached from both its
                                    // vertices, and becomes switchEdge, so control passes to
                                    // faceB.
                                    mergedCount++;
                                    mergedEdges[segmentA.CurveIndex] = true;
                                    ((Brep.Vertex)this._vertices[this.edgeStore[segmentA.CurveIndex].StartPointIndex]).RemoveParent(segmentA.CurveIndex);
                                    ((Brep.Vertex)this._vertices[this.edgeStore[segmentA.CurveIndex].EndPointIndex]).RemoveParent(segmentA.CurveIndex);
                                    switchEdge = segmentA.CurveIndex;
                                    break;
                                }
                                else {
                                    // An edge already merged and shared by both faces is also a
                                    // crossing point. This is how the edge MergeFaces marked
                                    // before calling starts the walk.
                                    if (this.edgeStore[segmentA.CurveIndex].MatchesParents(indexA, indexB)) {
                                        bool singleEdgeOuterLoop = false;
                                        // singleEdgeOuterLoop is true when faceB has holes and its
                                        // outer loop is made of just this edge. The crossing is
                                        // then taken even though the chain is empty.
                                        if (faceB.Loops.Length > 1 && faceB.Loops[0].Segments.Length == 1 && faceB.Loops[0].GetOrientedSegments()[0].CurveIndex == segmentA.CurveIndex) {
                                            singleEdgeOuterLoop = true;
                                        }

                                        // Crossings right after another merged edge, or with an
                                        // empty chain once some loop has been closed, are skipped
                                        // so the walk does not jump back and forth over runs of
                                        // shared edges.
                                        if ((segmentIndexA > 0 && segmentsA[segmentIndexA - 1].CurveIndex != -1 && mergedEdges[segmentsA[segmentIndexA - 1].CurveIndex] == true) || (chain.Count == 0 && newLoops.Count > 0 && singleEdgeOuterLoop == false)) {
                                            skippedA++;
                                            continue;
                                        }

                                        switchEdge = segmentA.CurveIndex;
                                        break;
                                    }
                                    else {
                                        // A merged edge belonging to some other face pair stops
                                        // this loop from being rescanned.
                                        repeatLoop = false;
                                    }
                                }
                            }
                        }

                        // The chain closes when its first segment's start vertex, taken along the
                        // segment's sense, equals its last segment's end vertex.
                        if (chain.Count > 0) {
                            Brep.OrientedEdge first = System.Linq.Enumerable.First<Brep.OrientedEdge>(chain);
                            Brep.OrientedEdge last = System.Linq.Enumerable.Last<Brep.OrientedEdge>(chain);
                            chainStart = first.Sense ? this.edgeStore[first.CurveIndex].StartPointIndex : this.edgeStore[first.CurveIndex].EndPointIndex;
                            chainEnd = last.Sense ? this.edgeStore[last.CurveIndex].EndPointIndex : this.edgeStore[last.CurveIndex].StartPointIndex;
                            // For example, segments v0→v1, v1→v2 and v2→v0 give start and end v0.
                            // They close unless v0 still has an unmerged edge of either face that
                            // is not in the chain.
                            if (chainStart == chainEnd) {
                                chainClosed = false;
                                bool hasOpenEdge = false;
                                int[] vertexParents = ((Brep.Vertex)this._vertices[chainStart]).Parents;
                                for (scratch = 0; scratch < vertexParents.Length; scratch++) {
                                    int parentEdge = vertexParents[scratch];
                                    int chainIndex;
                                    for (chainIndex = 0; chainIndex < chain.Count; chainIndex++) {
                                        if (chain[chainIndex].CurveIndex == parentEdge) {
                                            break;
                                        }
                                    }

                                    // Such an extra edge means the boundary passes through this
                                    // vertex again, so the chain is left open to collect more.
                                    if (chainIndex >= chain.Count && mergedEdges[parentEdge] == false && (System.Linq.Enumerable.Contains(this.edgeStore[parentEdge].Parents, indexA) || System.Linq.Enumerable.Contains(this.edgeStore[parentEdge].Parents, indexB))) {
                                        hasOpenEdge = true;
                                        break;
                                    }
                                }

                                // A closed chain becomes a new loop and is cleared at the start of
                                // the next loop pass.
                                if (hasOpenEdge == false) {
                                    newLoops.Add(new Brep.Loop(chain.ToArray()));
                                    chainClosed = true;
                                }
                            }
                        }

                        // While walking, a loop with unconsumed segments is scanned again, unless
                        // repeatLoop was turned off, because the for loop's increment cancels this
                        // decrement.
                        if (walkingA && (skippedA < segmentsA.Length) && repeatLoop) {
                            loopIndexA--;
                        }

                        // A crossing into faceB ends the faceA pass. Clearing walkingB makes faceB
                        // wait for switchEdge before it collects.
                        if (switchEdge != -1) {
                            walkingB = false;
                            break;
                        }
                    }
                }

                // faceB is walked after a crossing, while it is still collecting, or when all of
                // faceA's loops are visited and some of faceB's are not, so faceB's remaining
                // loops are still reached.
                if (switchEdge != -1 || walkingB || (visitedLoopsA == faceA.Loops.Length && visitedLoopsB < faceB.Loops.Length)) {
                    resumeEdgeA = -1;
                    for (loopIndexB = 0; loopIndexB < faceB.Loops.Length; loopIndexB++) {
                        if (visitedLoopsB <= loopIndexB) {
                            visitedLoopsB++;
                        }

                        if (chainStart == chainEnd && chainClosed == true) {
                            chain.Clear();
                        }

                        segmentsB = faceB.Loops[loopIndexB].GetOrientedSegments();
                        skippedB = 0;
                        for (segmentIndexB = 0; segmentIndexB < segmentsB.Length; segmentIndexB++) {
                            segmentB = segmentsB[segmentIndexB];
                            if (segmentB.CurveIndex == -1) {
                                skippedB++;
                                continue;
                            }

                            // Whole other loops of faceB are moved into the chain, and their
                            // edges' parent entries are changed from indexB to indexA, since faceB
                            // will disappear.
                            if (lockedLoopB != -1 && loopIndexB != lockedLoopB) {
                                chain.Add(segmentB);
                                segmentsB[segmentIndexB].CurveIndex = -1;
                                if (this.edgeStore[segmentB.CurveIndex].Parents[0] == indexB) {
                                    this.edgeStore[segmentB.CurveIndex].Parents[0] = indexA;
                                }

                                if (this.edgeStore[segmentB.CurveIndex].Parents[1] == indexB) {
                                    this.edgeStore[segmentB.CurveIndex].Parents[1] = indexA;
                                }

                                continue;
                            }

                            // Reaching the crossing edge locks this loop of faceB, and collection
                            // starts with the next segment.
                            if (segmentB.CurveIndex == switchEdge) {
                                switchEdge = -1;
                                lockedLoopB = loopIndexB;
                                walkingB = true;
                            }
                            else if (walkingB) {
                                if (mergedEdges[segmentB.CurveIndex] == false) {
                                    ICurve edgeCurve = this.edgeStore[segmentB.CurveIndex].Curve;
                                    // Seam tests use faceA's surface for faceB's edges too,
                                    // because faceB's boundary becomes part of faceA.
                                    bool onSeam = faceA.Surface.IsSeamCurve(edgeCurve, out scratch);
                                    if ((this.edgeStore[segmentB.CurveIndex].MatchesParents(indexA, indexB)) == false || onSeam == true) {
                                        chain.Add(segmentB);
                                        segmentsB[segmentIndexB].CurveIndex = -1;
                                        if (this.edgeStore[segmentB.CurveIndex].Parents[0] == indexB) {
                                            this.edgeStore[segmentB.CurveIndex].Parents[0] = indexA;
                                        }

                                        if (this.edgeStore[segmentB.CurveIndex].Parents[1] == indexB) {
                                            this.edgeStore[segmentB.CurveIndex].Parents[1] = indexA;
                                        }

                                        continue;
                                    }

                                    // The same skip rule as for faceA applies, so a run of
                                    // adjacent shared edges is crossed only once.
                                    if ((segmentIndexB > 0 && segmentsB[segmentIndexB - 1].CurveIndex != -1 && mergedEdges[segmentsB[segmentIndexB - 1].CurveIndex] == true) || (chain.Count == 0 && newLoops.Count > 0)) {
                                        skippedB++;
                                    }

                                    mergedCount++;
                                    mergedEdges[segmentB.CurveIndex] = true;
                                    ((Brep.Vertex)this._vertices[this.edgeStore[segmentB.CurveIndex].StartPointIndex]).RemoveParent(segmentB.CurveIndex);
                                    ((Brep.Vertex)this._vertices[this.edgeStore[segmentB.CurveIndex].EndPointIndex]).RemoveParent(segmentB.CurveIndex);
                                    // The shared edge is marked merged and detached, then handed
                                    // to faceA as resumeEdgeA.
                                    resumeEdgeA = segmentB.CurveIndex;
                                    break;
                                }
                                else {
                                    // An already-merged shared edge sends control back to faceA,
                                    // except right after another merged edge or with an empty
                                    // chain.
                                    if (this.edgeStore[segmentB.CurveIndex].MatchesParents(indexA, indexB)) {
                                        if ((segmentIndexB > 0 && segmentsB[segmentIndexB - 1].CurveIndex != -1 && mergedEdges[segmentsB[segmentIndexB - 1].CurveIndex] == true) || chain.Count == 0) {
                                            skippedB++;
                                            continue;
                                        }

                                        resumeEdgeA = segmentB.CurveIndex;
                                        break;
                                    }
                                }
                            }
                        }

                        // Same closure test as for faceA, now over a chain that may mix segments
                        // of both faces.
                        if (chain.Count > 0) {
                            Brep.OrientedEdge first = System.Linq.Enumerable.First<Brep.OrientedEdge>(chain);
                            Brep.OrientedEdge last = System.Linq.Enumerable.Last<Brep.OrientedEdge>(chain);
                            chainStart = first.Sense ? this.edgeStore[first.CurveIndex].StartPointIndex : this.edgeStore[first.CurveIndex].EndPointIndex;
                            chainEnd = last.Sense ? this.edgeStore[last.CurveIndex].EndPointIndex : this.edgeStore[last.CurveIndex].StartPointIndex;
                            if (chainStart == chainEnd) {
                                chainClosed = false;
                                bool hasOpenEdge = false;
                                int[] vertexParents = ((Brep.Vertex)this._vertices[chainStart]).Parents;
                                for (scratch = 0; scratch < vertexParents.Length; scratch++) {
                                    int parentEdge = vertexParents[scratch];
                                    int chainIndex;
                                    for (chainIndex = 0; chainIndex < chain.Count; chainIndex++) {
                                        if (chain[chainIndex].CurveIndex == parentEdge) {
                                            break;
                                        }
                                    }

                                    if (chainIndex >= chain.Count && mergedEdges[parentEdge] == false && (System.Linq.Enumerable.Contains(this.edgeStore[parentEdge].Parents, indexA) || System.Linq.Enumerable.Contains(this.edgeStore[parentEdge].Parents, indexB))) {
                                        hasOpenEdge = true;
                                        break;
                                    }
                                }

                                if (hasOpenEdge == false) {
                                    newLoops.Add(new Brep.Loop(chain.ToArray()));
                                    chainClosed = true;
                                }
                            }
                        }

                        // A faceB loop with unconsumed segments is scanned again while walking.
                        if (walkingB && (skippedB < segmentsB.Length)) {
                            loopIndexB--;
                        }

                        // Handing an edge back to faceA pauses faceA's collecting until that edge
                        // is found again.
                        if (resumeEdgeA != -1) {
                            walkingA = false;
                            break;
                        }
                    }
                }

                iteration++;
                // The walk stops only when the chain is empty and closed, at least one loop
                // exists, every loop of both faces was visited, and no resume is pending.
                if (chainStart == chainEnd && chain.Count <= 0 && newLoops.Count != 0 && visitedLoopsA >= faceA.Loops.Length && visitedLoopsB >= faceB.Loops.Length && resumeEdgeA == -1) {
                    break;
                }

            } while (iteration <= maxIterations);
            // A face with a cached plane gets a fresh planar surface built from that plane, with
            // sense set to true.
            if (faceA.CachedPlane != null) {
                faceA.Surface = new devDept.Geometry.PlanarSurf(faceA.CachedPlane.Origin, faceA.CachedPlane.AxisZ, faceA.CachedPlane.AxisX, indexA);
                faceA.Sense = true;
            }

            // Loops are replaced even when the walk produced none.
            faceA.Loops = newLoops.ToArray();
            if (newLoops.Count > 1) {
                ICurve[] trimLoops = faceA.GetOrientedTrimLoops(this.edgeStore, true);
                if (faceA.CachedPlane != null) {
                    // With several loops, the outer one is found through the cached plane at ten
                    // times the Brep tolerance. Without a cached plane the first traced loop is
                    // taken as outer.
                    FindContainingCurve(trimLoops, out outerIndex, faceA.CachedPlane, this.tolerance * 10);
                }
                else {
                    outerIndex = 0;
                }

                // The outer loop goes to slot 0 and the others follow in trace order. For example,
                // with outerIndex 2 among three loops the order becomes 2, 0, 1.
                faceA.Loops[0] = newLoops[outerIndex];
                loopSlot = 1;
                for (scratch = 0; scratch < newLoops.Count; scratch++) {
                    if (scratch != outerIndex) {
                        faceA.Loops[loopSlot] = newLoops[scratch];
                        loopSlot++;
                    }
                }
            }

            // Parametric surfaces and tessellation are cleared because the loops changed, and
            // LoopsModified is set below.
            faceA.SetParametric(null);
            faceA.Tessellation = null;
            System.Nullable<System.Drawing.Color> color = faceA.Color;
            // faceA keeps its own color and material name and takes faceB's only when its own is
            // null.
            faceA.Color = color != null ? color : faceB.Color;
            faceA.MaterialName = (faceA.MaterialName == null) ? faceB.MaterialName : faceA.MaterialName;
            faceA.LoopsModified = true;
            // true means only that both faces existed; it says nothing about how many loops were
            // traced.
            return true;
        }
    }
}
