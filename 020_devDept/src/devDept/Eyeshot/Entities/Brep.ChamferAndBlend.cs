/*
 * Adds chamfer and fillet operations to a Brep. Every public overload forwards to
 * ApplyBlendAtEdge, which moves the solid so the picked edge's start vertex sits at the origin,
 * runs BuildBlendChain, and then moves it back. BuildBlendChain gathers the tangent-continuous
 * chain of edges around the picked one with the recursive CollectTangentChain and orders it so the
 * picked edge comes first. It then blends each chain edge on a clone through ComputeBlend, which
 * builds the blend surface, extends and trims it against the faces at both vertices, merges edges,
 * and writes new vertex, edge and face arrays. Finally the clone's compacted topology replaces
 * this brep's own, and any failing edge is reported as an EyeshotException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Chamfers a brep edge
        /// </summary>
        /// <param name="edge">Edge to be chamfered. <see cref="Edge">Edge</see> objects are retrieved by brep.Edges[int edgeIndex].</param>
        /// <param name="dist">Distance along the edge that defines the cutting planes</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Chamfer(Edge edge, double dist, double chainingTolerance = 0.0)
        {
            // Both cutting distances are the same value. The index comes from the edge's curve, so
            // an edge whose curve carries -1 is rejected by ApplyBlendAtEdge with InvalidFillet.
            return ApplyBlendAtEdge(edge.Curve.EdgeIndex, dist, dist, true, chainingTolerance);
        }

        /// <summary>
        /// Chamfers a brep edge
        /// </summary>
        /// <param name="edgeIndex">Index of the edge in Edges array to be chamfered</param>
        /// <param name="dist">Distance along the edge that defines the cutting planes</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Chamfer(int edgeIndex, double dist, double chainingTolerance = 0.0)
        {
            // A symmetric chamfer by index: the one distance is used on both sides of the edge.
            return ApplyBlendAtEdge(edgeIndex, dist, dist, true, chainingTolerance);
        }

        /// <summary>
        /// Chamfers a brep edge
        /// </summary>
        /// <param name="edgeIndex">Index of the edge in Edges array to be chamfered </param>
        /// <param name="dist1">Distance along the edge that defines the first cutting plane</param>
        /// <param name="dist2">Distance along the edge that defines the second cutting plane</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Chamfer(int edgeIndex, double dist1, double dist2, double chainingTolerance = 0.0)
        {
            // The two distances are passed in the caller's order; BuildBlendChain may exchange
            // them per chain edge, based on GetChainReversals.
            return ApplyBlendAtEdge(edgeIndex, dist1, dist2, true, chainingTolerance);
        }

        /// <summary>
        /// Fillets a brep edge
        /// </summary>
        /// <param name="edge">Edge to be filleted. <see cref="Edge">Edge</see> objects are retrieved by brep.Edges[int edgeIndex].</param>
        /// <param name="radius">Radius of the fillet circle</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Fillet(Edge edge, double radius, double chainingTolerance = 0.0)
        {
            // A fillet goes through the same path as a chamfer, with the chamfer flag false and
            // the radius used on both sides.
            return ApplyBlendAtEdge(edge.Curve.EdgeIndex, radius, radius, false, chainingTolerance);
        }

        /// <summary>
        /// Fillets a brep edge
        /// </summary>
        /// <param name="edge">Edge to be filleted. <see cref="Edge">Edge</see> objects are retrieved by brep.Edges[int edgeIndex].</param>
        /// <param name="radius1">First radius of the fillet circle</param>
        /// <param name="radius2">Second radius of the fillet circle</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Fillet(Edge edge, double radius1, double radius2, double chainingTolerance = 0.0)
        {
            // An unequal-radius fillet; as with chamfers, the order of the two radii may be
            // exchanged per chain edge.
            return ApplyBlendAtEdge(edge.Curve.EdgeIndex, radius1, radius2, false, chainingTolerance);
        }

        /// <summary>
        /// Fillets a brep.
        /// </summary>
        /// <param name="edgeIndex">Index of the edge in Edges to be filleted</param>
        /// <param name="radius">Radius of the fillet circle</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Fillet(int edgeIndex, double radius, double chainingTolerance = 0.0)
        {
            // A symmetric fillet by index into the Edges array.
            return ApplyBlendAtEdge(edgeIndex, radius, radius, false, chainingTolerance);
        }

        /// <summary>
        /// Fillets a brep.
        /// </summary>
        /// <param name="edgeIndex">Index of the edge in Edges to be filleted</param>
        /// <param name="radius1">First radius of the fillet circle</param>
        /// <param name="radius2">Second radius of the fillet circle</param>
        /// <param name="chainingTolerance">The chaining tolerance used to detect adjacent boundaries. If 0.0 (default) is passed in, Utility.ChainingTolerance is used for chaining.</param>
        public ssiFailureType Fillet(int edgeIndex, double radius1, double radius2, double chainingTolerance = 0.0)
        {
            // An unequal-radius fillet by index; radius1 and radius2 become distance1 and
            // distance2 of the blend.
            return ApplyBlendAtEdge(edgeIndex, radius1, radius2, false, chainingTolerance);
        }

        /// <summary>
        /// Runs the whole blend for one picked edge and returns its failure code. RegenMode is
        /// changed only when the result is Success. Blend failures inside the chain surface as
        /// exceptions, not as return values.
        /// </summary>
        private ssiFailureType ApplyBlendAtEdge(int edgeIndex, double distance1, double distance2, bool chamfer, double chainingTolerance)
        {
            // An index of -1 is what an edge with an unnumbered curve produces through the Edge
            // overloads; it is rejected before any geometry is touched.
            if (edgeIndex == -1)
            {
                return ssiFailureType.InvalidFillet;
            }
            // The solid is moved so the start vertex of the edge sits at the origin while the
            // blend is built, then moved back; every exit of BuildBlendChain, including an
            // exception, passes through the restoring Translate below.
            var start = this._vertices[this.edgeStore[edgeIndex].StartPointIndex];
            // For example, a start vertex at (5, 2, 0) gives an offset of (5, 2, 0): the solid is
            // moved by (-5, -2, 0) for the blend and then by (5, 2, 0) to restore it.
            var offset = new Vector3D(start.X, start.Y, start.Z);
            var back = -1.0 * offset;
            // This move happens before the try block, so only exits from BuildBlendChain are
            // covered by the restoring Translate.
            this.Translate(back);
            ssiFailureType result;
            try
            {
                result = this.BuildBlendChain(edgeIndex, distance1, distance2, chamfer, chainingTolerance);
            }
            finally
            {
                // This runs whether or not the blend succeeded, so on a failure result the solid is
                // returned to its original position, also when BuildBlendChain throws.
                this.Translate(offset);
            }
            // A failure code is returned with the solid already moved back, and without requesting
            // regeneration.
            if (result != ssiFailureType.Success)
            {
                return result;
            }

            // On success the topology has been replaced, so the entity is marked for regeneration
            // and recompilation before it is drawn again.
            this.RegenMode = regenType.RegenAndCompile;
            return result;
        }

        /// <summary>
        /// Writes each edge's array position into its curve's EdgeIndex. After this, curve-based
        /// lookups, such as Chamfer(Edge) and the curve-to-face map in ComputeBlend, agree with the
        /// current order of the edge array.
        /// </summary>
        private void RenumberEdges()
        {
            for (int i = 0; i < this.edgeStore.Length; i++)
            {
                this.edgeStore[i].Curve.EdgeIndex = i;
            }
        }

        /// <summary>
        /// Builds and orders the chain of edges to blend, then blends each one on a clone. Only
        /// after every edge has succeeded is the clone's topology assigned to this brep, so an
        /// exception thrown partway leaves this brep's topology as it was after Rebuild.
        /// </summary>
        private ssiFailureType BuildBlendChain(int edgeIndex, double distance1, double distance2, bool chamfer, double chainingTolerance)
        {
            // chain and reversed are parallel lists: reversed[i] true means chain edge i is walked
            // from its end point to its start point. Both lists must always be inserted into,
            // removed from and reordered together.
            var chain = new System.Collections.Generic.List<int> { edgeIndex };
            var reversed = new System.Collections.Generic.List<bool> { false };
            // After Rebuild, the picked edge's curve index is checked; an unnumbered curve
            // triggers a full renumbering, so later EdgeIndex lookups are meaningful.
            this.Rebuild(0.0, true);
            if (this.Edges[edgeIndex].Curve.EdgeIndex == -1)
            {
                this.RenumberEdges();
            }
            // Zero is the "use default" value documented on the public overloads.
            if (chainingTolerance == 0.0)
            {
                chainingTolerance = Utility.ChainingTolerance;
            }
            // 1. Build the chain of touching boundaries edges which will be filleted
            this.CollectTangentChain(edgeIndex, chain, reversed, chainingTolerance, true, true);
            // The chain's entry vertex is the end point of the first edge when that edge is
            // reversed, and its start point otherwise. lastVertex is the exit vertex, worked out
            // the same way for the last edge.
            int firstVertex = (reversed[0] ? this.Edges[chain[0]].EndPointIndex : this.Edges[chain[0]].StartPointIndex);
            int lastVertex = (reversed[reversed.Count - 1] ? this.Edges[chain[reversed.Count - 1]].StartPointIndex : this.Edges[chain[reversed.Count - 1]].EndPointIndex);
            // The chain is closed when entry and exit coincide, for example a ring of edges around
            // a cylinder.
            bool closed = firstVertex == lastVertex;
            // In a closed chain the edges are rotated until the picked edge comes first, keeping
            // each moved edge's direction flag.
            if (closed)
            {
                // This loop ends because edgeIndex was put in the chain at its creation and
                // rotation never removes it.
                while (chain[0] != edgeIndex)
                {
                    int first = chain[0];
                    bool firstReversed = reversed[0];
                    chain.RemoveAt(0);
                    reversed.RemoveAt(0);
                    chain.Add(first);
                    reversed.Add(firstReversed);
                }
            }
            else if (chain.Last() == edgeIndex)
            {
                // An open chain that ends with the picked edge is turned around so the picked edge
                // comes first. Each direction flag is then negated because every edge is now
                // walked the other way. For example, chain [7, 3] with flags [false, true] becomes
                // [3, 7] with flags [false, true].
                chain.Reverse();
                reversed.Reverse();
                for (int k = 0; k < reversed.Count; k++)
                {
                    reversed[k] = !reversed[k];
                }
            }
            // A closed chain whose first and last tangents are parallel at the closing vertex has
            // no real ends. In that case no edge extends its blend at either end.
            bool smoothClosure = false;
            if (closed)
            {
                // The closing vertex is the start of the first edge in chain order, so a reversed
                // first edge uses its end tangent.
                var firstTangent = reversed[0] ? this.Edges[chain[0]].Curve.EndTangent : this.Edges[chain[0]].Curve.StartTangent; // tangent of the first edge at closing vertex
                var lastTangent = reversed[reversed.Count - 1] ? this.Edges[chain[reversed.Count - 1]].Curve.StartTangent : this.Edges[chain[reversed.Count - 1]].Curve.EndTangent; // tangent of the last edge at closing vertex
                smoothClosure = closed && Vector3D.AreParallel(firstTangent, lastTangent, chainingTolerance);
            }
            // All blending happens on the clone; this brep's own topology is replaced only by
            // AssignTopology at the end.
            var copy = (Brep)this.Clone();
            // ShellIndex 0 refers to the outer Faces, and n > 0 refers to Inners[n - 1].
            // Parametric face data of that shell is copied, face by face, to the matching faces of
            // the clone.
            int shell = this.Edges[edgeIndex].ShellIndex - 1;
            if (shell == -1)
            {
                for (int l = 0; l < this.Faces.Length; l++)
                {
                    CopyFaceParametric(this.Faces[l], copy.Faces[l]);
                }
            }
            else
            {
                for (int m = 0; m < this.Inners[shell].Length; m++)
                {
                    CopyFaceParametric(this.Inners[shell][m], copy.Inners[shell][m]);
                }
            }
            // swap[i] tells whether the two distances are exchanged for chain edge i, in the lines
            // that set dist1 and dist2.
            bool[] swap = this.GetChainReversals(edgeIndex, chain);
            for (int i = 0; i < chain.Count; i++)
            {
                // Only the chain's outer ends are extended. For a three-edge open chain with no
                // reversed edges, edge 0 gets extendStart, edge 2 gets extendEnd, and edge 1 gets
                // neither; a one-edge chain gets both.
                bool extendEnd = false;
                bool extendStart = false;
                if (!closed || !smoothClosure)
                {
                    // For a reversed edge, the chain's start lies at the edge's end point, so the
                    // roles of start and end are exchanged.
                    if (reversed[i])
                    {
                        extendEnd = i == 0;
                        extendStart = i == chain.Count - 1;
                    }
                    else
                    {
                        extendEnd = i == chain.Count - 1;
                        extendStart = i == 0;
                    }
                }
                double dist1 = swap[i] ? distance2 : distance1;
                double dist2 = swap[i] ? distance1 : distance2;

                // Each edge is blended on the clone in chain order. Every edge except the last
                // receives the chain list, and the last receives null.
                var result = copy.ComputeBlend(chain[i], dist1, dist2, chamfer, chainingTolerance, extendStart, extendEnd, i == chain.Count - 1 ? null : chain);
                // Any result other than Success aborts the whole chain with an exception. Its
                // message is a table string followed by the index of the failing chain edge.
                if (result != ssiFailureType.Success)
                {
                    if (result == ssiFailureType.BoundaryProcessingFailed)
                    {
                        throw new EyeshotException($"{StringTable.GetString(-1373346207)}{chain[i]}");
                    }
                    else
                    {
                        throw new EyeshotException(result.ToString() + $"{StringTable.GetString(-1373346260)}{chain[i]}");
                    }
                }
            }
            // Faces whose loops were modified, or that still have a loop segment on any chain
            // edge, lose their parametric data, so it is rebuilt from the new topology.
            foreach (Face face in copy.Faces)
            {
                if (face.LoopsModified)
                {
                    face.SetParametric(null);
                }
                if (face.Parametric != null)
                {
                    foreach (Loop loop in face.Loops)
                    {
                        foreach (OrientedEdge segment in loop.Segments)
                        {
                            if (chain.Contains(segment.CurveIndex))
                            {
                                face.SetParametric(null);
                                break;
                            }
                        }
                        if (face.Parametric == null)
                        {
                            break;
                        }
                    }
                }
            }
            // The clone's topology is made consistent: flags are reset, vertices are relinked to
            // edges, edge parents are reassigned, and unused entries are compacted. Only then is
            // it handed to this brep.
            ResetTopologyFlags(copy.Vertices, copy.Edges, copy.Faces, copy.Inners, true);
            copy.LinkVerticesToEdges();
            copy.AssignAllEdgeParents(true);
            copy.CompactTopology(null, null, 0, null);
            this.AssignTopology(copy.Vertices, copy.Edges, copy.Faces, copy.Inners);
            return ssiFailureType.Success;
        }

        /// <summary>
        /// Recursively extends chain from one edge. At each end vertex that is searched, it follows
        /// the first other edge whose tangent is parallel within chainingTolerance and whose
        /// ProcessEdgeFaces flag matches. That edge is added at the chain's back or front, and the
        /// search continues from that edge's far vertex only.
        /// </summary>
        private void CollectTangentChain(int edgeIndex, System.Collections.Generic.List<int> chain, System.Collections.Generic.List<bool> reversed, double chainingTolerance, bool searchStart, bool searchEnd)
        {
            // ChainState holds the current edge index and caches the predicate used by FindIndex,
            // so the delegate is created once per call.
            var state = new ChainState { TargetIndex = edgeIndex };
            if (searchEnd)
            {
                int vertexIndex = this.Edges[state.TargetIndex].EndPointIndex;
                int[] parents = ((Vertex)Vertices[vertexIndex]).Parents;
                Vector3D tangent = this.Edges[state.TargetIndex].Curve.EndTangent;
                foreach (int parent in parents)
                {
                    // Each vertex's Parents lists the edges that meet at it.
                    if (parent != state.TargetIndex) // Parents can include the edge itself
                    {
                        // When the neighbour starts at the shared vertex, its start tangent is the
                        // one compared; otherwise its end tangent is.
                        bool startsHere = this.Edges[parent].StartPointIndex == vertexIndex;
                        var otherTangent = startsHere ? this.Edges[parent].Curve.StartTangent : this.Edges[parent].Curve.EndTangent;
                        if (Vector3D.AreParallel(tangent, otherTangent, chainingTolerance))
                        {
                            // On this side the search also stops when either ProcessEdgeFaces call
                            // fails. In both searches it stops when the two edges' flags differ.
                            if (!this.ProcessEdgeFaces(parent, this.tolerance, out bool parentFlag) || !this.ProcessEdgeFaces(state.TargetIndex, this.tolerance, out bool edgeFlag) || parentFlag != edgeFlag)
                            {
                                break;
                            }
                            // The chain is treated as circular. With four edges and the target at
                            // position 0, next is 1 and previous is 3. A neighbour already on
                            // either side means the loop has closed, so the search stops.
                            int position = chain.FindIndex(state.FirstPredicate ??= state.MatchesTargetIndex);
                            int next = (position + 1) % chain.Count;
                            int previous = (chain.Count + position - 1) % chain.Count;
                            if (chain[next] == parent || chain[previous] == parent)
                            {
                                break;
                            }
                            // A target at the back of the chain gets the neighbour appended,
                            // reversed only when it ends at the shared vertex. Otherwise the
                            // neighbour is put at the front with the opposite flag.
                            if (position == chain.Count - 1)
                            {
                                chain.Insert(position + 1, parent);
                                reversed.Insert(position + 1, !startsHere);
                            }
                            else
                            {
                                chain.Insert(0, parent);
                                reversed.Insert(0, startsHere);
                            }
                            // The recursion searches only the neighbour's far vertex: a neighbour
                            // that starts here is searched at its end, and one that ends here at
                            // its start. The break means only the first matching neighbour is
                            // followed.
                            this.CollectTangentChain(parent, chain, reversed, chainingTolerance, !startsHere, startsHere);
                            break;
                        }
                    }
                }
            }
            // The start-side search uses the same steps as the end side, but returns after
            // following a neighbour.
            if (searchStart)
            {
                int vertexIndex = this.Edges[state.TargetIndex].StartPointIndex;
                int[] parents = ((Vertex)Vertices[vertexIndex]).Parents;
                Vector3D tangent = this.Edges[state.TargetIndex].Curve.StartTangent;
                foreach (int parent in parents)
                {
                    if (parent != state.TargetIndex) // Parents can include the edge itself
                    {
                        bool startsHere = this.Edges[parent].StartPointIndex == vertexIndex;
                        Vector3D otherTangent = startsHere ? this.Edges[parent].Curve.StartTangent : this.Edges[parent].Curve.EndTangent;
                        if (Vector3D.AreParallel(tangent, otherTangent, chainingTolerance))
                        {
                            bool parentFlag;
                            this.ProcessEdgeFaces(parent, this.tolerance, out parentFlag);
                            bool edgeFlag;
                            this.ProcessEdgeFaces(state.TargetIndex, this.tolerance, out edgeFlag);
                            if (parentFlag != edgeFlag)
                            {
                                break;
                            }
                            // A separate cached predicate is used here; it matches the same target
                            // index.
                            int position = chain.FindIndex(state.SecondPredicate ??= state.MatchesTargetIndexCopy);
                            int next = (position + 1) % chain.Count;
                            int previous = (chain.Count + position - 1) % chain.Count;
                            if (chain[next] == parent || chain[previous] == parent)
                            {
                                break;
                            }
                            // A chain of one edge always gets its start-side neighbour put at the
                            // front, even though that one edge is also the last.
                            if (chain.Count > 1 && position == chain.Count - 1)
                            {
                                chain.Insert(position + 1, parent);
                                reversed.Insert(position + 1, !startsHere);
                            }
                            else
                            {
                                chain.Insert(0, parent);
                                reversed.Insert(0, startsHere);
                            }
                            this.CollectTangentChain(parent, chain, reversed, chainingTolerance, !startsHere, startsHere);
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blends one edge of this brep. It finds the two faces at the edge and the faces at each
        /// end vertex, and builds the blend surface. It extends and trims that surface against the
        /// end faces, merges or marks the two side faces, and splices in the new face. It then
        /// writes the new vertex, edge and face arrays back and compacts them. It returns early,
        /// with the brep unchanged, on orientation, surface or intersection failures.
        /// </summary>
        private ssiFailureType ComputeBlend(int edgeIndex, double distance1, double distance2, bool chamfer, double chainingTolerance, bool extendStart, bool extendEnd, System.Collections.Generic.List<int> chain)
        {
            var context = new BlendContext { SourceBrep = this };
            System.Collections.Generic.List<Face> faceList;
            Edge edge;
            ICurve[] trimCurves;
            int[] startFaces, endFaces;
            bool sameSense;
            ssiFailureType result;
            System.Collections.Generic.List<Edge> edgeList;
            double stepTolerance;
            Face[] shellFaces;
            System.Collections.Generic.Dictionary<int, int> curveToFace;
            int curveIndex;
            double trimTolerance;
            System.Collections.Generic.List<Point3D> vertexList;
            Surface blendSurface;
            System.Collections.Generic.List<int> removedEdges;
            int[] startParents, endParents;
            bool startExtended, endExtended, surfaceExtended;
            System.Collections.Generic.HashSet<int> touchedFaces;
            bool flipped;
            bool[] startFlags, endFlags;
            bool processStart, processEnd;
            int startCurveIndex, endCurveIndex;
            Surface originalSurface;
            System.Collections.Generic.List<int> prunedVertices;
            // These fixed option flags are passed unchanged to Surface.BuildBlendSurfaces.
            bool optionB = true;
            bool optionA = true;
            bool optionD = false;
            bool optionC = true;
            // The curve's EdgeIndex is set to the edge's real index before any trim curves are
            // derived from it.
            edge = this.edgeStore[edgeIndex];
            edge.Curve.EdgeIndex = edgeIndex;
            // FILLET EDGE AND CUTTING PLANES
            stepTolerance = this.tolerance / 10.0;
            trimTolerance = stepTolerance / 100.0 * edge.Curve.Length();
            // Without a known edge orientation, the two sides of the blend cannot be assigned.
            if (!this.TryGetEdgeOrientation(edge, stepTolerance, out flipped))
            {
                return ssiFailureType.InvalidFillet;
            }
            Surface[] firstSurfaces = null;
            Surface[] secondSurfaces = null;
            context.ExcludedParentB = -1;
            context.ExcludedParentA = -1;
            // When the edge is flipped, the outputs are taken in swapped order. This keeps
            // firstSurfaces paired with ExcludedParentB, and secondSurfaces with ExcludedParentA,
            // on a fixed side of the blend.
            if ((!flipped && !this.GetEdgeFaceSurfaces(edge, out firstSurfaces, out secondSurfaces, out context.ExcludedParentB, out context.ExcludedParentA)) || flipped && !this.GetEdgeFaceSurfaces(edge, out secondSurfaces, out firstSurfaces, out context.ExcludedParentA, out context.ExcludedParentB))
            {
                return ssiFailureType.UnknownFailure;
            }
            // The edges meeting at each end vertex are filtered by HasOneRemainingParent. Their
            // faces then give startFaces and endFaces; a face touching both vertices is kept only
            // in startFaces, because of Except.
            startParents = ((Vertex)this.Vertices[edge.StartPointIndex]).Parents.Where(context.HasOneRemainingParent).Distinct().ToArray();
            endParents = ((Vertex)this.Vertices[edge.EndPointIndex]).Parents.Where(context.HasOneRemainingParent).Distinct().ToArray();
            startFaces = startParents.Select(context.GetRemainingParents).SelectMany(PredicateCache.IndexSequenceFirst ??= (PredicateCache.Instance.PassThroughIndices)).Distinct().ToArray();
            endFaces = endParents.Select(context.GetRemainingParents).SelectMany(PredicateCache.IndexSequenceSecond ??= (PredicateCache.Instance.ForwardIndices)).Except(startFaces).Distinct().ToArray();
            // Face indices from here on index into the shell that owns the edge.
            shellFaces = edge.ShellIndex == 0 ? this.Faces : this.Inners[edge.ShellIndex - 1];
            bool[] removedEdgeFlags = null;
            int[][] faceRemap = null;
            int removedCount = 0;
            int[] shellRemovedCounts = null;
            // When exactly two faces meet the blend at a vertex, SplitIntersectingFaces may merge
            // coincident faces there. If it does, the face list for that end is recomputed. The
            // ref bookkeeping arrays are shared between both calls, so the end call adds to what
            // the start call recorded.
            if (startFaces.Length == 2 && this.SplitIntersectingFaces(context.ExcludedParentB, context.ExcludedParentA, (Vertex)this.Vertices[edge.StartPointIndex], ref removedEdgeFlags, ref faceRemap, ref removedCount, ref shellRemovedCounts))
            {
                startFaces = startParents.Select(context.GetRemainingParents).SelectMany(PredicateCache.IndexSequenceThird ??= (PredicateCache.Instance.EchoIndices)).Distinct().ToArray();
            }
            if (endFaces.Length == 2 && this.SplitIntersectingFaces(context.ExcludedParentB, context.ExcludedParentA, (Vertex)this.Vertices[edge.EndPointIndex], ref removedEdgeFlags, ref faceRemap, ref removedCount, ref shellRemovedCounts))
            {
                endFaces = endParents.Select(context.GetRemainingParents).SelectMany(PredicateCache.IndexSequenceFourth ??= (PredicateCache.Instance.YieldIndices)).Except(startFaces).Distinct().ToArray();
            }
            // These flags are filled by ComputeEdgeSenses, and ProcessFaceIntersections reads them
            // later.
            startFlags = new bool[startFaces.Length];
            endFlags = new bool[endFaces.Length];
            // An end is processed only if extension was requested for it and at least one face
            // meets it there.
            processStart = extendStart && startFaces.Length != 0;
            processEnd = extendEnd && endFaces.Length != 0;
            // The edge's position in each side face's parametric data is located, so both faces'
            // traversal of the edge can be compared to give sameSense.
            int firstIndex = this.FindParametricIndex(edgeIndex, shellFaces[context.ExcludedParentB]);
            int secondIndex = this.FindParametricIndex(edgeIndex, shellFaces[context.ExcludedParentA]);
            this.CompareEdgeOrientation(edgeIndex, shellFaces[context.ExcludedParentB], shellFaces[context.ExcludedParentA], firstIndex, secondIndex, out sameSense);
            startExtended = false;
            endExtended = false;
            if (extendStart)
            {
                startExtended = this.ComputeEdgeSenses(startFaces, startParents, shellFaces, sameSense, stepTolerance, startFlags);
            }
            if (extendEnd)
            {
                endExtended = this.ComputeEdgeSenses(endFaces, endParents, shellFaces, sameSense, stepTolerance, endFlags);
            }
            // Computes the blend surfaces with Surface.BuildBlendSurfaces; a BoundaryProcessingFailed result
            // still continues when at least one surface exists, and is turned into Success below.
            Surface.BlendFacePatches(firstSurfaces, secondSurfaces, sameSense, sameSense, out var patchesA, out var patchesB);
            Surface.BlendRailSurfaces(patchesA, patchesB, out System.Collections.Generic.List<Surface> startCuts, out System.Collections.Generic.List<Surface> endCuts);
            bool mergeFirst, mergeSecond;
            Surface.SurfaceEndInfo endInfo;
            // Samples the edge against the start and end cutting surfaces. It also outputs which
            // trim curves of the blend border the start and end sides, and those indices are used
            // below.
            System.Collections.Generic.List<SurfaceBlendData> blendData = this.SampleBlendEdge(edge, startCuts, endCuts, chainingTolerance, flipped, sameSense, distance1, chamfer, out startCurveIndex, out endCurveIndex, out endInfo);
            result = Surface.BuildBlendSurfaces(patchesA, patchesB, blendData, distance1, distance2, distance1, default(Surface.BlendOptions), chamfer, trimTolerance, optionA, optionB, optionC, optionD, extendStart, extendEnd, startCurveIndex, endCurveIndex, out Surface[] blendSurfaces, out _, out _, out mergeFirst, out mergeSecond);
            // A BoundaryProcessingFailed result is let through when surfaces exist. With no
            // surfaces, the result is returned as it is and the brep is left unchanged.
            if (result != ssiFailureType.Success && result != ssiFailureType.BoundaryProcessingFailed || blendSurfaces.Length == 0)
            {
                return result;
            }
            result = ssiFailureType.Success;
            // Only the first blend surface is used.
            blendSurface = blendSurfaces[0];
            trimCurves = blendSurface.Trimming.ContourList[0].GetIndividualCurves();
            curveToFace = new();
            // The map links the edge index of the end-side trim curve to face A, and that of the
            // start-side curve to face B. Dictionary.Add throws if both curves carry the same
            // index.
            curveToFace.Add(trimCurves[endCurveIndex].EdgeIndex, context.ExcludedParentA);
            curveToFace.Add(trimCurves[startCurveIndex].EdgeIndex, context.ExcludedParentB);
            // Curves that have no index or did not come from a boolean intersection are marked -2.
            // This runs after the map is built, so the map keeps the original indices.
            for (curveIndex = trimCurves.Length - 1; curveIndex >= 0; curveIndex--)
            {
                if (trimCurves[curveIndex].EdgeIndex == -1 || !trimCurves[curveIndex].FromBooleanIntersection)
                {
                    trimCurves[curveIndex].EdgeIndex = -2;
                }
            }
            // 2. Trim surface if needed
            bool extendAtStart = processStart && startFaces.Length == 1;
            bool extendAtEnd = processEnd && endFaces.Length == 1;
            surfaceExtended = false;
            // An unextended copy is kept and passed to ProcessFaceIntersections alongside the
            // possibly extended surface.
            originalSurface = blendSurface.Clone() as Surface;
            if (extendAtStart)
            {
                surfaceExtended = ExtendBlendSurface(ref blendSurface, trimCurves, this.Vertices[edge.StartPointIndex], startFaces[0], trimTolerance);
            }
            if (extendAtEnd)
            {
                // Using |= means an extension at either end counts.
                surfaceExtended |= ExtendBlendSurface(ref blendSurface, trimCurves, this.Vertices[edge.EndPointIndex], endFaces[0], trimTolerance);
            }
            // The surface's U direction is reversed to match the edge's sense. Trim curves are
            // reversed as well only when an extension took place.
            if (!sameSense)
            {
                blendSurface.ReverseU();
                if (surfaceExtended)
                {
                    foreach (ICurve curve in trimCurves)
                    {
                        curve.Reverse();
                    }
                }
            }
            // 3. Add trimmed surface to brep
            Surface trimmedSurface;
            touchedFaces = new();
            if (processStart)
            {
                // The start faces are intersected with sameSense. The end faces are intersected
                // with the opposite sense, because the blend leaves from the other side there.
                result = ProcessFaceIntersections(startFaces, shellFaces, context.ExcludedParentB, context.ExcludedParentA, startFlags, ref blendSurface, trimTolerance, sameSense, curveToFace, this.Vertices[edge.StartPointIndex], touchedFaces, originalSurface);
            }
            if (processEnd && (result == ssiFailureType.Success || result == ssiFailureType.BoundaryProcessingFailed))
            {
                result = ProcessFaceIntersections(endFaces, shellFaces, context.ExcludedParentB, context.ExcludedParentA, endFlags, ref blendSurface, trimTolerance, !sameSense, curveToFace, this.Vertices[edge.EndPointIndex], touchedFaces, originalSurface);
            }
            // The end is processed only if the start did not fail, so the result checked here
            // reflects a start failure.
            if (result != ssiFailureType.BoundaryProcessingFailed && result != ssiFailureType.Success)
            {
                return result;
            }
            // The edits go to working lists and are written back to the brep's arrays at the end
            // of this block.
            vertexList = this.Vertices.ToList<Point3D>();
            edgeList = this.Edges.ToList<Edge>();
            faceList = shellFaces.ToList<Face>();
            {
                prunedVertices = new(2);
                removedEdges = new(1);
                // If BuildBlendSurfaces reports a merge, the side face's edge is merged with the
                // blend's trim curve. Otherwise the face is only marked as having modified loops.
                if (mergeFirst)
                {
                    MergeFaceEdges((TrimCurve)trimCurves[startCurveIndex], faceList, context.ExcludedParentB, edgeList, edgeIndex, stepTolerance, curveToFace, removedEdges);
                }
                else
                {
                    faceList[context.ExcludedParentB].LoopsModified = true;
                }
                if (mergeSecond)
                {
                    MergeFaceEdges((TrimCurve)trimCurves[endCurveIndex], faceList, context.ExcludedParentA, edgeList, edgeIndex, stepTolerance, curveToFace, removedEdges);
                }
                else
                {
                    faceList[context.ExcludedParentA].LoopsModified = true;
                }
                trimmedSurface = blendSurface;
                // Modify the vertices and edges which will be involved in the final operation
                PruneEdgeVertices(edge, extendStart, startExtended, extendEnd, endExtended, vertexList, edgeIndex, prunedVertices);
                // The blended edge's slot is set to null and recorded as removed; CompactTopology
                // clears it later.
                edgeList[edgeIndex] = null;
                removedEdges.Add(edgeIndex);
                // A chamfer splits the loops at both vertices of the edge: true selects the start
                // vertex and false the end vertex.
                if (chamfer)
                {
                    this.SplitVertexLoop(edge, true, vertexList, edgeList, faceList, stepTolerance, trimCurves, sameSense);
                    this.SplitVertexLoop(edge, false, vertexList, edgeList, faceList, stepTolerance, trimCurves, sameSense);
                }
                AddTrimmedFace(trimmedSurface, vertexList, edgeList, faceList, stepTolerance, prunedVertices, removedEdges, curveToFace, chain, edgeIndex, sameSense, startFaces, endFaces);
                // Extend the attached faces whose loops were modified
                if (extendStart & startExtended)
                {
                    foreach (int faceIndex in startFaces)
                    {
                        if (faceList[faceIndex].LoopsModified)
                        {
                            var loops = faceList[faceIndex].GetOrientedTrimLoops(edgeList, true);
                            // Each end face whose loops changed gets a surface extended to cover
                            // its new trim loops.
                            faceList[faceIndex].Surface = faceList[faceIndex].Surface.GetExtended(loops);
                        }
                    }
                }
                if (extendEnd & endExtended)
                {
                    foreach (int faceIndex in endFaces)
                    {
                        if (faceList[faceIndex].LoopsModified)
                        {
                            var loops = faceList[faceIndex].GetOrientedTrimLoops(edgeList, true);
                            faceList[faceIndex].Surface = faceList[faceIndex].Surface.GetExtended(loops);
                        }
                    }
                }
                // Faces touched by the intersections are re-trimmed to their loops only when their
                // surface is exactly NurbsSurf; subclasses do not match this type test.
                foreach (int faceIndex in touchedFaces)
                {
                    if (faceList[faceIndex].Surface.GetType() == typeof(NurbsSurf))
                    {
                        var loops = faceList[faceIndex].GetOrientedTrimLoops(edgeList, true);
                        faceList[faceIndex].Surface = ((NurbsSurf)faceList[faceIndex].Surface).TrimToLoops(loops, faceList[faceIndex].Sense);
                    }
                }
                // The working lists replace the brep's arrays. The face list goes back to the base
                // faces for shell 0, and to the matching inner shell otherwise.
                this._vertices = vertexList.ToArray();
                this.edgeStore = edgeList.ToArray();
                if (edge.ShellIndex == 0)
                {
                    this.baseFaces = faceList.ToArray();
                }
                else
                {
                    this.innerFaces[edge.ShellIndex - 1] = faceList.ToArray();
                }
                // The same normalization as for the clone in BuildBlendChain makes the new arrays
                // consistent before the next chain edge is blended.
                ResetTopologyFlags(this._vertices, this.edgeStore, this.baseFaces, this.innerFaces, true);
                this.LinkVerticesToEdges();
                this.AssignAllEdgeParents(true);
                this.CompactTopology(null, null, 0, null);
            }
            return result;
        }

        /// <summary>
        /// Looks at the faces around a vertex, excluding the two blend faces, for coincident pairs
        /// joined smoothly along a shared edge. For each pair, it removes that edge, merges the
        /// loops into the first face, clears the second, records the remap, and rebuilds the first
        /// face's trimmed parametric surface. It returns true if any pair was merged.
        /// </summary>
        private bool SplitIntersectingFaces(int firstParent, int secondParent, Vertex vertex, ref bool[] removedEdgeFlags, ref int[][] faceRemap, ref int removedCount, ref int[] shellRemovedCounts)
        {
            Entity[] entities;
            var context = new FaceSplitContext { SourceBrep = this, ExcludedParentA = firstParent, ExcludedParentB = secondParent };
            int k, sharedEdge;
            Edge edge;
            bool found = false;
            // The edges at the vertex are filtered by ParentsExcludeBoth, and their faces are
            // collected without duplicates.
            var faceIndices = vertex.Parents.Where(context.ParentsExcludeBoth).Distinct().ToArray().SelectMany(context.GetEdgeParents).Distinct().ToArray();
            // The shell is taken from the first edge at the vertex.
            var shellFaces = this.edgeStore[vertex.Parents[0]].ShellIndex == 0 ? this.baseFaces : this.innerFaces[this.edgeStore[vertex.Parents[0]].ShellIndex - 1];
            for (int p = 0; p < faceIndices.Length; p++)
            {
                int firstFaceIndex = faceIndices[p];
                // Faces are read from the array of the vertex's shell, where a removed face is
                // also cleared.
                var firstFace = shellFaces[firstFaceIndex];
                for (int s = p + 1; s < faceIndices.Length; s++)
                {
                    int secondFaceIndex = faceIndices[s];
                    var secondFace = shellFaces[secondFaceIndex];
                    // The null checks skip faces cleared by an earlier merge in this same loop.
                    if (firstFace != null && secondFace != null && firstFace.TryGetCoincidence(secondFace, out var relation, false))
                    {
                        // The shared edge is the first segment of the first face whose edge also
                        // lists the second face as a parent.
                        sharedEdge = -1;
                        foreach (Loop loop in firstFace.Loops)
                        {
                            foreach (OrientedEdge segment in loop.Segments)
                            {
                                if (this.edgeStore[segment.CurveIndex].Parents != null && this.edgeStore[segment.CurveIndex].Parents.Contains(secondFaceIndex))
                                {
                                    sharedEdge = segment.CurveIndex;
                                    break;
                                }
                            }
                            if (sharedEdge != -1)
                            {
                                break;
                            }
                        }
                        if (sharedEdge != -1)
                        {
                            edge = this.edgeStore[sharedEdge];
                            bool smooth;
                            // Only an edge with a smooth join is removed, so creased neighbours
                            // are never merged.
                            if (edge.IsSmoothJoin(this.baseFaces, out smooth, this.innerFaces))
                            {
                                // The bookkeeping arrays are created only when the first merge
                                // occurs. faceRemap has one row per shell, with the base faces
                                // first; -1 means a face has not been remapped.
                                if (removedEdgeFlags == null)
                                {
                                    removedEdgeFlags = new bool[this.edgeStore.Length];
                                }
                                if (faceRemap == null)
                                {
                                    faceRemap = new int[this.innerFaces.Length + 1][];
                                    for (int i = 0; i < faceRemap.Length; i++)
                                    {
                                        var count = i == 0 ? this.baseFaces.Length : this.innerFaces[i - 1].Length;
                                        faceRemap[i] = Enumerable.Repeat(-1, count).ToArray();
                                    }
                                }
                                if (shellRemovedCounts == null)
                                {
                                    shellRemovedCounts = new int[this.innerFaces.Length + 1];
                                }
                                // The edge is flagged and detached from its vertices before
                                // MergeFaceLoops runs. These changes remain even if that call
                                // returns false.
                                removedEdgeFlags[sharedEdge] = true;
                                removedCount += 1;
                                ((Vertex)this._vertices[edge.StartPointIndex]).RemoveParent(sharedEdge);
                                ((Vertex)this._vertices[edge.EndPointIndex]).RemoveParent(sharedEdge);
                                if (this.MergeFaceLoops(firstFace, secondFace, firstFaceIndex, secondFaceIndex, ref removedEdgeFlags, ref removedCount))
                                {
                                    if (edge.ShellIndex == 0)
                                    {
                                        this.baseFaces[secondFaceIndex] = null;
                                    }
                                    else
                                    {
                                        this.innerFaces[edge.ShellIndex - 1][secondFaceIndex] = null;
                                    }
                                    // The second face's slot is counted as removed for its shell
                                    // and remapped to the first face's index.
                                    shellRemovedCounts[edge.ShellIndex] += 1;
                                    faceRemap[edge.ShellIndex][secondFaceIndex] = firstFaceIndex;
                                    // The edge entities of the merged face are tessellated with
                                    // the brep tolerance and an angle of π/10 radians, so its trim
                                    // loops can be built.
                                    var regenParams = new RegenParams(this.tolerance, 0.3141592653589793, null);
                                    entities = firstFace.Loops.SelectMany(loop => loop.Segments).Select(context.ConvertToEntity ??= context.ToEntity).Distinct().ToArray();
                                    var savedVertices = new Point3D[entities.Length][];
                                    var savedModes = new regenType[entities.Length];
                                    // Each entity's vertices and regen mode are saved before Regen
                                    // and restored afterwards, so this tessellation is temporary.
                                    for (k = 0; k < entities.Length; k++)
                                    {
                                        savedVertices[k] = entities[k].Vertices;
                                        savedModes[k] = entities[k].RegenMode;
                                        entities[k].Regen(regenParams);
                                    }
                                    var loops = firstFace.GetOrientedTrimLoops(this.edgeStore, true);
                                    // When GetUntrimmed offers an alternative surface and
                                    // NeedsSeamRetessellation approves it, the face is trimmed
                                    // again on that alternative.
                                    var untrimmed = firstFace.Surface.GetUntrimmed(loops, firstFace.Sense, out var alternative);
                                    firstFace.SetParametric(Surface.TrimSurface(untrimmed, loops, this.tolerance, 0.0, null, null));
                                    if (alternative != null && NeedsSeamRetessellation(firstFace.Parametric, untrimmed, alternative, loops))
                                    {
                                        firstFace.SetParametric(Surface.TrimSurface(alternative, loops, this.tolerance, 0.0, null, null));
                                    }
                                    firstFace.LoopsModified = false;
                                    for (int i = 0; i < entities.Length; i++)
                                    {
                                        entities[i]._vertices = savedVertices[i];
                                        entities[i].RegenMode = savedModes[i];
                                    }

                                    found = true;
                                }
                            }
                        }
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Extends the blend surface at the side nearest point until its boundary isocurve lies
        /// above the adjacent face, tested at five points. If the boundary is already above, it
        /// returns false without any change. Otherwise it tries extensions of 0.1%, 1%, 10% and
        /// 100% of the span and keeps the first that passes. The edge indices are then carried onto
        /// the new trim curves.
        /// </summary>
        private bool ExtendBlendSurface(ref Surface surface, ICurve[] trimCurves, Point3D point, int faceIndex, double offsetTolerance)
        {
            Surface copy;
            ICurve isocurve;
            int i;
            bool atHigh, isTabulated, allAbove;
            int samples, n, q;
            double step, low, high, span, param;
            Surface reference;
            bool extended;
            ICurve[] newCurves;
            double[] factors;
            atHigh = FindNearestIsocurves(surface, point, out _, out _);
            // The adjacent face's first parametric surface is the reference for the "above" test.
            reference = this.Faces[faceIndex].Parametric[0];
            copy = surface.Clone() as Surface;
            factors = new double[] { 0.001, 0.01, 0.1, 1.0 };
            extended = false;
            // A TabulatedSurface is extended along V instead of U.
            isTabulated = surface is TabulatedSurface;
            low = !isTabulated ? copy.DomainU.Low : copy.DomainV.Low;
            high = !isTabulated ? copy.DomainU.High : copy.DomainV.High;
            span = high - low;
            // Check if the boundary isocurve already lies above the adjacent face
            isocurve = !isTabulated
                ? copy.IsocurveV(!atHigh ? copy.DomainU.Low : copy.DomainU.High)
                : copy.IsocurveU(!atHigh ? copy.DomainV.Low : copy.DomainV.High);
            // Four intervals give five sample points. Over a domain of [0, 2], the step is 0.5 and
            // the points are taken at 0, 0.5, 1, 1.5 and 2.
            samples = 4;
            step = isocurve.Domain.Length / samples;
            allAbove = true;
            for (n = 0; n <= samples; n++)
            {
                param = isocurve.Domain.Low + n * step;
                if (!IsAboveSurface(reference, isocurve.PointAt(param), offsetTolerance))
                {
                    allAbove = false;
                    break;
                }
            }
            if (allAbove)
            {
                return false;
            }
            foreach (double factor in factors)
            {
                // With a domain of [0, 1] and a factor of 0.1, the target is 1.1 at the high side
                // and -0.1 at the low side. low and high are fixed before the first attempt, so
                // every target is measured from the original span.
                param = atHigh ? high + factor * span : low - factor * span;
                // The same copy is extended on each try. It becomes the result only when every
                // sample on its new boundary lies above the reference face.
                if (isTabulated ? copy.ExtendAtV(param) : copy.ExtendAtU(param))
                {
                    isocurve = !isTabulated
                        ? copy.IsocurveV(!atHigh ? copy.DomainU.Low : copy.DomainU.High)
                        : copy.IsocurveU(!atHigh ? copy.DomainV.Low : copy.DomainV.High);
                    step = isocurve.Domain.Length / samples;
                    allAbove = true;
                    for (q = 0; q <= samples; q++)
                    {
                        param = isocurve.Domain.Low + q * step;
                        if (!IsAboveSurface(reference, isocurve.PointAt(param), offsetTolerance))
                        {
                            allAbove = false;
                            break;
                        }
                    }
                    if (allAbove)
                    {
                        surface = copy;
                        extended = true;
                        break;
                    }
                }
            }
            if (!extended)
            {
                return false;
            }
            // The edge indices and boolean-intersection flags of the old trim curves are copied,
            // position by position, onto the first contour of the extended surface's trimming.
            newCurves = surface.Trimming.zeb[0].GetIndividualCurves().ToArray();
            for (i = 0; i < trimCurves.Length; i++)
            {
                newCurves[i].EdgeIndex = trimCurves[i].EdgeIndex;
                newCurves[i].FromBooleanIntersection = trimCurves[i].FromBooleanIntersection;
            }
            return true;
        }

        /// <summary>
        /// Projects point onto surface and measures the signed distance along the normal there. It
        /// is true only when that distance is strictly greater than minDistance. For example, a
        /// point 0.002 along the normal with minDistance 0.001 gives true, and any point on the
        /// other side gives a negative distance and false.
        /// </summary>
        private static bool IsAboveSurface(Surface surface, Point3D point, double minDistance)
        {
            double u, v;
            surface.ClosestPointTo(point, out u, out v);
            var normal = surface.NormalAt(u, v);
            var offset = new Vector3D(surface.PointAt(u, v), point);
            var distance = Vector3D.Dot(offset, normal);
            return distance > minDistance;
        }
    }
}
