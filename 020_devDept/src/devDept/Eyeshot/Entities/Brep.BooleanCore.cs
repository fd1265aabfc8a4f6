/*
 * Computes the union, intersection or difference of two boundary-represented solids A and B, and
 * separately merges two solids whose matching faces cancel. ComputeBooleanOperation tries
 * shortcuts first: ClassifyFacePairs with ComputeBooleanResult, then CheckOverlap when there are
 * no intersection curves. Otherwise it intersects the solids and reruns itself when
 * TrimIntersectingCurves had to split faces. Each paired trim curve is then sorted onto A's or B's
 * faces, shared edges and vertices go into common lists, and the cut faces are rebuilt into one
 * Brep that is split into components. FindMatchingFaces and MapEdgeVertices fill the index maps
 * that MergeBreps uses to join the solids without their matched faces. Several steps write
 * EdgeCache, IsMeshDirty and Relation flags onto the input solids' own edges, faces and trims.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{

	#region Brep
	public partial class Brep : Entity, IFace
	{
		#region PerformBooleanAction
		/// <summary>
		/// Joins A and B into one Brep. Faces of A that are values of m_FacesToKeepA and faces of B
		/// that are its keys are left out; forceAll keeps A's. B's vertices and edges found in the
		/// maps reuse A's. Here m_FacesToKeepB is read as B vertex to A vertex and
		/// m_PlanarEdgesToKeepB as B edge to A edge. B's faces are turned inside out when flip is
		/// set.
		/// </summary>
		private static Brep MergeBreps(Brep a, Brep b, bool flip, Dictionary<int, int> m_FacesToKeepA, Dictionary<int, int> m_FacesToKeepB, Dictionary<int, int> m_PlanarEdgesToKeepB, int idA, int idB, bool forceAll)
		{
			// A: base brep
			// B: tool brep

			List<Face> newFaces = new List<Face>(a.Faces.Length + b.Faces.Length);
			List<Edge> newCurves = new List<Edge>(a.Edges.Length + b.Edges.Length);
			List<Point3D> newVertices = new List<Point3D>(a.Vertices.Length + b.Vertices.Length);

			// Maps each kept A edge's old index to its index in newCurves; A faces' loops are
			// renumbered through it, and B edges shared with A look up their new index here.
			Dictionary<int, int> previousIndexToNewIndexModificationsA = new Dictionary<int, int>(a.Edges.Length);
			for (int aVertexIndex = 0; aVertexIndex < a.Vertices.Length; aVertexIndex++)
			{
				// A's vertices keep their positions, so A's edges need no vertex renumbering; each
				// copy has Parents cleared.
				Vertex vtx = (Vertex)a.Vertices[aVertexIndex].Clone();
				vtx.Parents = null;
				newVertices.Add(vtx);
			}

			for (int aCurveIndex = 0; aCurveIndex < a.Edges.Length; aCurveIndex++)
			{
				Edge curve = (Edge)a.Edges[aCurveIndex].Clone();

				// An A edge is dropped only when both of its parent faces are matched faces and
				// forceAll is off. For example, an edge between matched faces 2 and 5 disappears,
				// while an edge between 2 and an unmatched face 3 stays.
				if (forceAll || !m_FacesToKeepA.ContainsValue(curve.Parents[0]) || curve.Parents.Length <= 1 || !m_FacesToKeepA.ContainsValue(curve.Parents[1]))
				{
					curve.Parents = null;

					// we'll record this, just in case we need to map boundaries lateron.
					previousIndexToNewIndexModificationsA[aCurveIndex] = newCurves.Count;
					newCurves.Add(curve);
				}
			}

			// vertexMapB[i] is the index in newVertices for B's vertex i: the matched A vertex
			// when the map has one, otherwise a copy appended after all of A's vertices.
			int[] vertexMapB = new int[b.Vertices.Length];
			for (int bVertexIndex = 0; bVertexIndex < b.Vertices.Length; bVertexIndex++)
			{
				Vertex vtx = (Vertex)b.Vertices[bVertexIndex].Clone();
				vtx.Parents = null;

				int vertexIndex;
				if (m_FacesToKeepB.ContainsKey(bVertexIndex))
				{
					vertexIndex = m_FacesToKeepB[bVertexIndex];
				}
				else
				{
					vertexIndex = newVertices.Count;
					newVertices.Add(vtx);
				}

				vertexMapB[bVertexIndex] = vertexIndex;
			}

			Dictionary<int, int> previousIndexToNewIndexModificationsB = new Dictionary<int, int>(b.Edges.Length);
			// B edges whose two parents are both matched B faces get no entry in
			// previousIndexToNewIndexModificationsB; the rest either point at the A edge they
			// coincide with or are appended with renumbered vertices.
			for (int bCurveIndex = 0; bCurveIndex < b.Edges.Length; bCurveIndex++)
			{
				Edge curve = (Edge)b.Edges[bCurveIndex].Clone();
				int crvIndex = bCurveIndex;
				if (!m_FacesToKeepA.ContainsKey(curve.Parents[0]) || curve.Parents.Length <= 1 || !m_FacesToKeepA.ContainsKey(curve.Parents[1]))
				{
					curve.Parents = null;

					// we DO need to do the mapping for curves this time because they're used optionally.
					if (m_PlanarEdgesToKeepB.ContainsKey(crvIndex))
					{
						// A shared B edge reuses the new index of its matching A edge and is not
						// added itself, so faces from both solids refer to one edge.
						crvIndex = previousIndexToNewIndexModificationsA[m_PlanarEdgesToKeepB[bCurveIndex]];
					}
					else
					{
						crvIndex = newCurves.Count;
						newCurves.Add(curve);
					}

					previousIndexToNewIndexModificationsB.Add(bCurveIndex, crvIndex);

					// A shared edge's clone is not in newCurves, so its vertex indices are left
					// alone.
					if (m_PlanarEdgesToKeepB.ContainsKey(bCurveIndex))
						continue;


					// This rewrites the clone already added to newCurves, turning B's vertex
					// indices into positions in newVertices.
					curve.StartPointIndex = vertexMapB[curve.StartPointIndex];
					curve.EndPointIndex = vertexMapB[curve.EndPointIndex];
				}
			}


			for (int aFaceIndex = 0; aFaceIndex < a.Faces.Length; aFaceIndex++)
			{
				// Matched A faces are dropped unless forceAll keeps them; a kept matched face has
				// its Subdomain reset to 0.
				if (m_FacesToKeepA.ContainsValue(aFaceIndex) && !forceAll)
				{
					continue;
				}

				Brep.Face newface = (Brep.Face)a.Faces[aFaceIndex].Clone();
				if (m_FacesToKeepA.ContainsValue(aFaceIndex))
					newface.Subdomain = 0;

				// Every segment of a kept A face finds its edge in the A map, because the edge
				// filter above keeps any edge with an unmatched parent, and forceAll keeps all
				// edges.
				for (int aLoopIndex = 0; aLoopIndex < newface.Loops.Length; aLoopIndex++)
				{
					for (int edgeIndex = 0; edgeIndex < newface.Loops[aLoopIndex].Segments.Length; edgeIndex++)
					{
						// remapping the edge indices of these trim curves.
						newface.Loops[aLoopIndex].Segments[edgeIndex] = new OrientedEdge(previousIndexToNewIndexModificationsA[newface.Loops[aLoopIndex].Segments[edgeIndex].CurveIndex],
							newface.Loops[aLoopIndex].Segments[edgeIndex].Sense);
					}
				}

				// Surfaces are copied after the loops are renumbered, and the same A map is passed
				// on to RemapEdgeIndices.
				CopyFaceSurfaces(a.Faces[aFaceIndex], newface, false, previousIndexToNewIndexModificationsA, a.RebuildTolerance);
				newFaces.Add(newface);
			}

			int flipid = -1;
			// B faces are tested with ContainsKey because m_FacesToKeepA is keyed by B face index
			// and valued by A face index.
			for (int bFaceIndex = 0; bFaceIndex < b.Faces.Length; bFaceIndex++)
			{
				if (m_FacesToKeepA.ContainsKey(bFaceIndex))
					continue;

				Brep.Face newface = (Brep.Face)b.Faces[bFaceIndex].Clone();
				// With flip, the face sense, every loop sense and each surface's U direction are
				// all reversed together.
				if (flip)
					newface.Sense = !newface.Sense;
				CopyFaceSurfaces(b.Faces[bFaceIndex], newface, flip, previousIndexToNewIndexModificationsB, a.RebuildTolerance);

				for (int idk = 0; idk < newface.Loops.Length; idk++)
				{
					if (flip)
						newface.Loops[idk].Sense = !newface.Loops[idk].Sense;

					for (int curveIndex = 0; curveIndex < newface.Loops[idk].Segments.Length; curveIndex++)
					{
						// Each segment's CurveIndex is read as an index into B's edges and
						// replaced by its position in newCurves.
						OrientedEdge c = newface.Loops[idk].Segments[curveIndex];

						bool senseValue = c.Sense;
						if (m_PlanarEdgesToKeepB.ContainsKey(c.CurveIndex))
						{
							// we need to determine whether the value needs to be kept or flipped, based on
							// the matching curve of brep A.
							List<int> offsetList = previousIndexToNewIndexModificationsA.Where(val => val.Value == previousIndexToNewIndexModificationsB[c.CurveIndex]).Select(val => val.Key).ToList();
							if (offsetList.Count != 0)
							{
								int crvid = offsetList[0];
								Edge otherCurve = b.Edges[c.CurveIndex];
								if (!otherCurve.Curve.IsClosed && otherCurve.StartPointIndex != otherCurve.EndPointIndex)
								{
									// For an open edge, the segment's sense is kept when both
									// curves start at the same point and inverted otherwise. For
									// example, Sense true with A running 3→5 and B running 5→3
									// gives false, so the loop still runs the shared edge the way
									// B's face did.
									senseValue = (c.Sense == (a.Edges[crvid].Curve.StartPoint == b.Edges[c.CurveIndex].Curve.StartPoint));
								}
								else
								{
									// A closed edge has no distinct start and end, so direction is
									// taken from whether the start tangents coincide. An edge from a
									// vertex back to it (a whole circle as an arc) is closed too.
									senseValue = (c.Sense == Vector3D.AreCoincident(a.Edges[crvid].Curve.StartTangent, b.Edges[c.CurveIndex].Curve.StartTangent));
								}
							}
						}
						newface.Loops[idk].Segments[curveIndex] = new OrientedEdge(previousIndexToNewIndexModificationsB[c.CurveIndex], senseValue);
					}
				}

				newFaces.Add(newface);
				if (bFaceIndex == idB)
					flipid = newFaces.Count - 1;
			}

			// newFaces[idA] is addressed by list position, not by A face index; the face made from
			// B's face idB is swapped into that position only when both indices are set.
			if ((idA != -1) && (flipid != -1))
			{
				Brep.Face swap = newFaces[idA];
				newFaces[idA] = newFaces[flipid];
				newFaces[flipid] = swap;
			}

			// A's vertices were copied whether or not any kept edge still uses them; the new Brep
			// takes A's RebuildTolerance and is compacted before it is returned.
			Brep bb = new Brep(newVertices.ToArray(), newCurves.ToArray(), newFaces.ToArray(), null, a.RebuildTolerance);
			bb.CompactVertices();
			return bb;
		}

		/// <summary>
		/// Gives target its own clones of source's surfaces, each reversed in U when flip is set.
		/// Then it renumbers the edge indices through the given map (skipped when null) and copies
		/// LoopsModified. A source with no surfaces leaves target untouched.
		/// </summary>
		internal static void CopyFaceSurfaces(Brep.Face source, Brep.Face target, bool flip, Dictionary<int, int> m_PlanarEdgesToKeepB, double rebuildTolerance)
		{
			if (source.Parametric == null)
				return;

			target.SetParametric(new Surface[source.Parametric.Length]);
			for (int srfIndex = 0; srfIndex < source.Parametric.Length; srfIndex++)
			{
				target.Parametric[srfIndex] = (Surface)source.Parametric[srfIndex].Clone();
				if (flip)
					target.Parametric[srfIndex].ReverseU();
			}

			if (m_PlanarEdgesToKeepB != null)
				target.RemapEdgeIndices(m_PlanarEdgesToKeepB, rebuildTolerance, false);

			target.LoopsModified = source.LoopsModified;
		}

		/// <summary>
		/// Pairs each B face with at most one A face among those its CompareResults name;
		/// ContainedEdgeIndices holds the A face indices in step with CompareResults. With
		/// SubtractAB only IntersectOp-type relations are tried, without it only the others, and
		/// InSplit never. m_FacesToKeepA receives B face to A face pairs. The dictionary returned
		/// as m_FacesToKeepB goes to IsTrimmedWithin and is then looked up by MapEdgeVertices by B
		/// edge, while m_PlanarEdgesToKeepB receives B vertex to A vertex pairs.
		/// </summary>
		internal static bool FindMatchingFaces(Brep a, Brep b, out Dictionary<int, int> m_PlanarEdgesToKeepB, out Dictionary<int, int> m_FacesToKeepB, out Dictionary<int, int> m_FacesToKeepA, bool SubtractAB)
		{
			m_FacesToKeepA = new Dictionary<int, int>(a.Faces.Length);
			m_FacesToKeepB = new Dictionary<int, int>(a.Edges.Length);
			m_PlanarEdgesToKeepB = new Dictionary<int, int>(a.Vertices.Length);
			for (int faceIndex = 0; faceIndex < b.Faces.Length; faceIndex++)
			{
				Face f = b.Faces[faceIndex];
				if (f.CompareResults != null)
				{
					for (int aIndex = 0; aIndex < f.CompareResults.Count; aIndex++)
					{
						int bIndex = f.ContainedEdgeIndices[aIndex];
						Face tFace = a.Faces[bIndex];

						bool flipKeep1 = (f.CompareResults[aIndex] == Face.FaceRelation.IntersectOp || f.CompareResults[aIndex] == Face.FaceRelation.IntersectOpOverlapFlipped);
						bool toPlanar = false;
						bool toKeepSame = false;

						if (f.CompareResults[aIndex] != Face.FaceRelation.InSplit && SubtractAB == flipKeep1)
						{
							toKeepSame = tFace.IsTrimmedWithin(f, a.RebuildTolerance, m_FacesToKeepB, out toPlanar, SubtractAB);
						}

						if (toKeepSame)
						{
							m_FacesToKeepA.Add(faceIndex, bIndex);
							MapEdgeVertices(a, b, f, m_FacesToKeepB, m_PlanarEdgesToKeepB);
							// The first matching A face wins; the B face's remaining relations are
							// not tried.
							break;
						}

						// A candidate that sets toPlanar without matching ends the whole search
						// with false, leaving the output maps partly filled.
						if (toPlanar)
							return (false);
					}
				}
			}

			// Returns false also when no B face matched any A face.
			if (m_FacesToKeepA.Count == 0)
				return false;
			return true;
		}

		/// <summary>
		/// For each segment of f whose B edge has a matching A edge, pairs that edge's end vertices
		/// with the A edge's, and the first pair for a B vertex wins. A closed edge pairs only
		/// start with start. On an open edge, if A's start lies within 1e-6 of B's start (squared
		/// 1e-12), ends pair straight; otherwise they pair crosswise. For example, B edge 7→9 on A
		/// edge 3→5 with vertex 7 at vertex 5 gives 7→5 and 9→3.
		/// </summary>
		private static void MapEdgeVertices(Brep aBrep, Brep bBrep, Brep.Face f, Dictionary<int, int> m_PlanarEdgesToKeepB, Dictionary<int, int> m_FacesToKeepB)
		{
			Edge c, curve;
			foreach (Loop loop in f.Loops)
			{
				foreach (OrientedEdge aCurve in loop.Segments)
				{
					// An edge of a face that shares only a stretch of its rim may have no match.
					if (!m_PlanarEdgesToKeepB.TryGetValue(aCurve.CurveIndex, out int newIndex))
						continue;
					c = bBrep.Edges[aCurve.CurveIndex];
					curve = aBrep.Edges[newIndex];

					if (c.Curve.IsClosed)
					{
						if (!m_FacesToKeepB.ContainsKey(c.StartPointIndex))
							m_FacesToKeepB.Add(c.StartPointIndex, curve.StartPointIndex);
					}
					else
					{
						if (Point3D.DistanceSquared(aBrep.Vertices[curve.StartPointIndex], bBrep.Vertices[c.StartPointIndex]) < 1e-12)
						{
							if (!m_FacesToKeepB.ContainsKey(c.StartPointIndex))
								m_FacesToKeepB.Add(c.StartPointIndex, curve.StartPointIndex);

							if (!m_FacesToKeepB.ContainsKey(c.EndPointIndex))
								m_FacesToKeepB.Add(c.EndPointIndex, curve.EndPointIndex);
						}
						else
						{
							if (!m_FacesToKeepB.ContainsKey(c.StartPointIndex))
								m_FacesToKeepB.Add(c.StartPointIndex, curve.EndPointIndex);

							if (!m_FacesToKeepB.ContainsKey(c.EndPointIndex))
								m_FacesToKeepB.Add(c.EndPointIndex, curve.StartPointIndex);
						}
					}
				}
			}
		}
		#endregion


		#region Intersect3D
		/// <summary>
		/// Returns the result solids, an empty array for an empty result, or null when a rebuilding
		/// step gives up. suffixTrimEdges is set only in the branch taken when no intersection
		/// curves are processed. endspoints and allintersections stay null when the first shortcut
		/// returns.
		/// </summary>
		internal static Brep[] ComputeBooleanOperation(Brep a, Brep b, BooleanMode booleanAction, out bool suffixTrimEdges, out Point3D[] endspoints, out ICurve[] allintersections)
		{
			// The smaller of the two tolerances serves for edge merging, point-on-surface tests
			// and the result's RebuildTolerance.
			double rebuildTolerance = Math.Min(a.RebuildTolerance, b.RebuildTolerance);

			double absoluteTolerance = rebuildTolerance;
			endspoints = null;
			allintersections = null;

			bool _FlipA, _FlipB;
			// The flags decide which solid's intersection curves are reversed, so kept pieces face
			// the right way for each operation; for example Intersection keeps A's sense and
			// reverses B's.
			switch (booleanAction)
			{
				case BooleanMode.Union:
					_FlipA = true;
					_FlipB = false;
					break;
				case BooleanMode.Intersection:
					_FlipA = false;
					_FlipB = true;
					break;
				case BooleanMode.Difference:
					_FlipA = true;
					_FlipB = true;
					break;
				// Modes other than the three flip neither side; AddSectionFaces' last argument for
				// A faces is true only then.
				default:
					_FlipA = false;
					_FlipB = false;
					break;
			}

			int idA, idB, eCount;
			// When ClassifyFacePairs reports idA above zero or a nonzero eCount,
			// ComputeBooleanResult is tried first, and its solids are returned if it succeeds.
			ClassifyFacePairs(a, b, out idA, out idB, out eCount, false, false);
			suffixTrimEdges = false;
			if (idA > 0 || eCount > 0)
			{
				Brep[] bs;
				if (ComputeBooleanResult(a, b, booleanAction, out bs, false))
					return bs;
			}

			ICurve[] Curves0, Curves1;
			// Curves0[i] lies on A and Curves1[i] is the same intersection on B; the two arrays
			// stay in step through every later step.
			IntersectBreps(a, b, out endspoints, out allintersections, out Curves0, out Curves1);

			List<Curve> curveChains;
			bool surfaceOverlaps = BuildCurveChains(Curves0, out curveChains);
			// With no intersection curves or with overlapping surfaces, the result comes straight
			// from CheckOverlap's classification. A mode outside the three switch cases falls
			// through to the general path.
			if (Curves0.Length == 0 || surfaceOverlaps)
			{
				BooleanResult areOverlap = CheckOverlap(a, b, surfaceOverlaps, curveChains);
				if (areOverlap == BooleanResult.AEqualsB)
				{
					switch (booleanAction)
					{
						case BooleanMode.Difference:
							// For equal solids, the difference merges both with MergeSolids, the
							// intersection returns a copy of B and the union a copy of A.
							Brep bb = MergeSolids(new Brep[2] { a, b }, rebuildTolerance, true);
							return new[] { bb };
						case BooleanMode.Intersection:
							return new Brep[1] { (Brep)b.Clone() };
						case BooleanMode.Union:
							return new Brep[1] { (Brep)a.Clone() };
					}
				}
				else if (areOverlap == BooleanResult.ADiscardB)
				{
					switch (booleanAction)
					{
						// For ADiscardB, the difference is empty, the intersection is A and the
						// union is B.
						case BooleanMode.Difference:
							return new Brep[0];
						case BooleanMode.Intersection:
							return new Brep[1] { (Brep)a.Clone() };
						case BooleanMode.Union:
							return new Brep[1] { (Brep)b.Clone() };
					}
				}
				else
				{
					switch (booleanAction)
					{
						case BooleanMode.Difference:
							suffixTrimEdges = true;
							return new Brep[1] { (Brep)a.Clone() };
						case BooleanMode.Union:
							suffixTrimEdges = true;
							// Disjoint solids: the union is both unchanged, the difference
							// returns A and the intersection none, each with suffixTrimEdges set.
							return new Brep[2] { (Brep)a.Clone(), (Brep)b.Clone() };
						case BooleanMode.Intersection:
							suffixTrimEdges = true;
							return new Brep[0];
					}
				}
			}

			// When no faces needed splitting, TrimIntersectingCurves has removed the flagged pairs
			// from Curves0 and Curves1.
			if (TrimIntersectingCurves(a, b, absoluteTolerance, ref Curves0, ref Curves1, out Brep aCurBrep, out Brep bCurBrep))
			{
				// We've modified the breps slightly, so we now need to reintersect&redo the boolean.
				return ComputeBooleanOperation(aCurBrep, bCurBrep, booleanAction, out suffixTrimEdges, out endspoints, out allintersections);
			}

			List<Edge> edgesA = a.Edges.ToList();
			List<Edge> edgesB = b.Edges.ToList();
			List<Point3D> newVertices = new List<Point3D>();
			List<Edge> newCurves = new List<Edge>();
			List<Face> newFaces = new List<Face>();

			Dictionary<int, int> m_FacesToKeepA = new Dictionary<int, int>();
			Dictionary<int, int> m_FacesToKeepB = new Dictionary<int, int>();
			Dictionary<int, int> faceExternalTrimConnections = new Dictionary<int, int>();
			Dictionary<int, int> m_PlanarEdgesToKeepB = new Dictionary<int, int>();


			// Filled per edge by FindVertexCurveIndex and consumed by SplitEdges, which also fills
			// adjacenciesA and adjacenciesB.
			Dictionary<int, Dictionary<double, int>> offsetListForCurveA = new Dictionary<int, Dictionary<double, int>>(a.Edges.Length);
			Dictionary<int, Dictionary<double, int>> offsetListForCurveB = new Dictionary<int, Dictionary<double, int>>(b.Edges.Length);
			Dictionary<int, List<int>> adjacenciesA = new Dictionary<int, List<int>>();
			Dictionary<int, List<int>> adjacenciesB = new Dictionary<int, List<int>>();

			// Per A and per B face index, these gather the trim curves that AddSectionFaces later
			// cuts that face with.
			Dictionary<int, List<ICurve>> f0list = new Dictionary<int, List<ICurve>>();
			Dictionary<int, List<ICurve>> f1list = new Dictionary<int, List<ICurve>>();

			// Starts null and takes aType2|bType2 from the first pair, then is overwritten only
			// while it stays true. It ends true only if every pair had an IntersectOp-type
			// relation on some side; for example, (op, none), (none, none), (op, op) give true,
			// then false, and it stays false.
			bool? allIntersectOp = null;
			bool overlapEdgeMarked = false;
			for (int curveIndex = 0; curveIndex < Curves0.Length; curveIndex++)
			{
				TrimCurve tr = (TrimCurve)Curves0[curveIndex];
				TrimCurve trOther = (TrimCurve)Curves1[curveIndex];

				// Address.LoopIndex selects which of the face's Parametric surfaces carries the
				// curve.
				Surface af = a.Faces[tr.Address.FaceIndex].Parametric[tr.Address.LoopIndex];
				Surface bf = b.Faces[trOther.Address.FaceIndex].Parametric[trOther.Address.LoopIndex];

				// These are so that we can get the control point boundaries with respect to the parameteric UV domain, not the rational homogeneous one.
				Surface.Reparametrize(af, out _, out _, out af);
				Surface.Reparametrize(bf, out _, out _, out bf);

				af.ControlBoundingBox(out Point3D p, out Point3D q);
				bf.ControlBoundingBox(out Point3D r, out Point3D t);

				Point3D left, right;
				Utility.IntersectionBox(p, q, r, t, out left, out right);

				bool aKeep = true;
				bool bKeep = true;

				bool areAdjacencies = (a.Faces[tr.Address.FaceIndex].ContainedEdgeIndices != null) && (b.Faces[trOther.Address.FaceIndex].ContainedEdgeIndices != null);

				bool aEdgeAlreadyExists;
				int aEdgeIndex;
				// Each side's results (the eval flag, the already-exists flag, and the edge index,
				// -1 for none) drive the keep and drop decisions below.
				bool aEval = af.CurveIntersectionIndex(tr, out aEdgeAlreadyExists, out aEdgeIndex, false, bf, areAdjacencies, false);
				bool bEdgeAlreadyExists;
				int bEdgeIndex;
				bool bEval = bf.CurveIntersectionIndex(trOther, out bEdgeAlreadyExists, out bEdgeIndex, false, af, areAdjacencies, false);

				// Using this variable to not make as many comparisons.
				bool bType2 = ((trOther.Relation == Face.FaceRelation.IntersectOp) ||
							  (trOther.Relation == Face.FaceRelation.IntersectOpOverlapFlipped));
				bool aType2 = ((tr.Relation == Face.FaceRelation.IntersectOp) ||
							  (tr.Relation == Face.FaceRelation.IntersectOpOverlapFlipped));

				if (!allIntersectOp.HasValue || allIntersectOp.Value)
					allIntersectOp = aType2 | bType2;

				// When both sides evaluate, the curve goes into no face list; only the edges
				// involved are tagged, and overlapEdgeMarked records whether a tagged edge had an
				// IntersectOp-type relation.
				if (aEval && bEval)
				{
					if (aEdgeIndex != -1)
					{
						overlapEdgeMarked |= aType2;
						// In a difference, a fillet tag is never overwritten, and an
						// Overlap2Edge tag is kept rather than downgraded.
						if (booleanAction == BooleanMode.Difference && (aType2 || (tr.Relation == Face.FaceRelation.InOverlap)) && a.Edges[aEdgeIndex].EdgeCache != EdgeKind.Overlap2Edge)
						{
							a.Edges[aEdgeIndex].EdgeCache = EdgeKind.Overlap1Edge;
						}
						else
						{
							if (a.Edges[aEdgeIndex].EdgeCache != EdgeKind.Fillet1Edge)
								a.Edges[aEdgeIndex].EdgeCache = EdgeKind.Overlap2Edge;
						}
					}

					if (bEdgeIndex != -1)
					{
						overlapEdgeMarked |= bType2;
						if (b.Edges[bEdgeIndex].EdgeCache != EdgeKind.Fillet1Edge)
							b.Edges[bEdgeIndex].EdgeCache = EdgeKind.Overlap2Edge;
					}
				}
				else
				{
					// B's curve is dropped when A evaluates and A's edge is new, or, for an
					// IntersectOp-type relation outside a union, when A's edge already existed.
					// InSplit and InOverlap trims, and faces with no relations, are not dropped
					// here.
					if ((trOther.Relation != Face.FaceRelation.InSplit) && (trOther.Relation != Face.FaceRelation.InOverlap) &&
						(b.Faces[trOther.Address.FaceIndex].ContainedEdgeIndices != null))
					{
						bool condition;
						if (!bType2 || (booleanAction == BooleanMode.Union))
						{
							condition = (aEval && !aEdgeAlreadyExists);
						}
						else
						{
							condition = (aEval && aEdgeAlreadyExists);
						}
						if (condition)
						{
							bKeep = false;
						}
					}

					if ((tr.Relation != Face.FaceRelation.InSplit) && (tr.Relation != Face.FaceRelation.InOverlap) &&
							(a.Faces[tr.Address.FaceIndex].ContainedEdgeIndices != null))
					{
						bool condition;

						// A's rule mirrors B's but switches on booleanAction != Union; a dropped
						// side is neither reversed nor listed below.
						if (!aType2 || (booleanAction != BooleanMode.Union))
						{
							condition = (bEval && !bEdgeAlreadyExists);
						}
						else
						{
							condition = (bEval && bEdgeAlreadyExists);
						}

						if (condition)
						{
							aKeep = false;
						}
					}


					// A kept curve is reversed according to the mode's flip flag, so its face
					// keeps the side the operation needs.
					if (aKeep && _FlipA)
					{
						tr.Reverse();
					}

					if (bKeep && _FlipB)
					{
						trOther.Reverse();
					}

					// A shared 3D edge is built only when both sides keep the curve; a curve kept
					// on one side goes into that face list without a new edge.
					if (aKeep && bKeep)
					{
						ICurve crv = tr.Edge;
						// A curve along an edge of A or of B (where a coplanar face's outline meets it) takes that edge's own
						// piece, so the faces on both sides of the edge share one edge.
						if (aEval && aEdgeIndex != -1 && SubCurveAlong(a.Edges[aEdgeIndex].Curve, crv, out ICurve piece) ||
							bEval && bEdgeIndex != -1 && SubCurveAlong(b.Edges[bEdgeIndex].Curve, crv, out piece))
						{
							// The trims take that piece as their 3D edge too (B's turned to its own run): a face's loop reads its
							// sense off the trim's edge and the new edge's tangents at one point (BuildTrimLoops), which the
							// section's fitted curve and the edge's own arc do not pass.
							crv = tr.Edge = piece;
							double middle = trOther.Edge.Domain.Mid;
							// B's copy of the piece is compared by tangent at B's mid-parameter
							// and at the nearest point on the piece; a negative dot product means
							// they run opposite ways, so the copy is reversed.
							piece.ClosestPointTo(trOther.Edge.PointAt(middle), out double closest);
							bool against = Vector3D.Dot(piece.TangentAt(closest), trOther.Edge.TangentAt(middle)) < 0;
							trOther.Edge = (ICurve)piece.Clone();
							if (against)
								trOther.Edge.Reverse();
						}

						int aVert = -1;
						int bVert = -1;

						Point3D bravo = crv.StartPoint;
						Point3D alpha = crv.EndPoint;

						Vertex mP = new Vertex(bravo.X, bravo.Y, bravo.Z);

						// For each end, the vertex comes from A if found there, otherwise from B,
						// otherwise a new vertex is appended; both lookups run in every case.
						aVert = FindVertexCurveIndex(mP, a, tr, edgesA, offsetListForCurveA, m_FacesToKeepA, newVertices, aEval);
						int bVertOther = FindVertexCurveIndex(mP, b, trOther, edgesB, offsetListForCurveB, m_FacesToKeepB, newVertices, bEval);

						if (aVert == -1)
						{

							if (bVertOther != -1)
							{
								aVert = bVertOther;
							}
							else
							{
								aVert = newVertices.Count;
								newVertices.Add(mP);
							}
						}

						Vertex maE = new Vertex(alpha.X, alpha.Y, alpha.Z);
						bVert = FindVertexCurveIndex(maE, a, tr, edgesA, offsetListForCurveA, m_FacesToKeepA, newVertices, aEval);

						int bVertOtherEv = FindVertexCurveIndex(maE, b, trOther, edgesB, offsetListForCurveB, m_FacesToKeepB, newVertices, bEval);

						if (bVert == -1)
						{

							if (bVertOtherEv != -1)
							{
								bVert = bVertOtherEv;
							}
							else
							{
								bVert = newVertices.Count;
								newVertices.Add(maE);
							}
						}

						Brep.Edge res = new Brep.Edge(crv, aVert, bVert);

						int newidx = newCurves.Count;

						// RegisterEdge returns the index of the edge to use, possibly an existing
						// one; both trims point to it and are marked FromBooleanIntersection.
						int merge = RegisterEdge(res, newCurves, absoluteTolerance, null, null);
						tr.EdgeIndex = merge;
						tr.FromBooleanIntersection = true;
						trOther.EdgeIndex = merge;
						trOther.FromBooleanIntersection = true;

						// An unchanged count means the edge merged into one already registered.
						// Here aEval equals bEval only when both are false, and that ends the
						// operation with null. Otherwise only the evaluated side keeps the curve;
						// for example, aEval true and bEval false drops B's curve.
						if (newidx == newCurves.Count)
						{
							if (aEval == bEval)
								return null;
							aKeep &= aEval;
							bKeep &= bEval;
						}
					}


					if (aKeep)
					{
						// The overlap of two coplanar faces facing the same way stays on A's face in a union only (Surface.Separate
						// keeps it for a curve so marked); a difference or an intersection cuts it off as any other curve.
						if (booleanAction != BooleanMode.Union && tr.Relation == Face.FaceRelation.CoincidentSame)
							tr.Relation = Face.FaceRelation.None;
						int arcidx = tr.Address.FaceIndex;
						if (!f0list.ContainsKey(arcidx))
							f0list.Add(arcidx, new List<ICurve>());
						f0list[arcidx].Add((ICurve)tr);
					}

					// Of a B face lying on an A face and facing the same way (its trim marked InSplit where the intersection
					// pairs them), a union keeps the part outside A; a difference or an intersection keeps none of it.
					if (bKeep && (booleanAction == BooleanMode.Union || trOther.Relation != Face.FaceRelation.InSplit))
					{
						int crvidx = trOther.Address.FaceIndex;
						if (f1list.ContainsKey(crvidx) == false)
							f1list.Add(crvidx, new List<ICurve>());
						f1list[crvidx].Add((ICurve)trOther);
					}
				}
			}

			// With no new edges while every pair was IntersectOp-type or an overlap edge was
			// tagged, the difference returns A and the intersection nothing; a union continues.
			bool wasAOverlap = ((allIntersectOp == true) || overlapEdgeMarked);
			if (newCurves.Count == 0 && wasAOverlap)
			{
				if (booleanAction == BooleanMode.Difference)
					return new Brep[1] { (Brep)a.Clone() };
				if (booleanAction == BooleanMode.Intersection)
					return new Brep[0];
			}

			// These run after every curve's vertices are found, because FindVertexCurveIndex fills
			// the offset lists they consume.
			SplitEdges(offsetListForCurveA, edgesA, adjacenciesA, false);
			SplitEdges(offsetListForCurveB, edgesB, adjacenciesB, false);

			// A pre-pass over A faces that no curve cuts. It marks faces IsMeshDirty, which the
			// rebuild test below checks, or collects whole face branches straight into newFaces.
			for (int aFaceIndex = 0; aFaceIndex < a.Faces.Length; aFaceIndex++)
			{
				Face aFace = a.Faces[aFaceIndex];
				// In a union, an uncut A face is marked dirty when a B trim on an IntersectOp-type
				// partner has FaceIndices[0] pointing back at it. This keeps the face out of the
				// coincident-edge rebuild below.
				if (!f0list.ContainsKey(aFaceIndex) && aFace.ContainedEdgeIndices != null && booleanAction == BooleanMode.Union && !aFace.IsMeshDirty)
				{
					bool okToProcess = true;
					for (int relIndex = 0; relIndex < aFace.CompareResults.Count; relIndex++)
					{
						if (aFace.CompareResults[relIndex] == Face.FaceRelation.IntersectOp || aFace.CompareResults[relIndex] == Face.FaceRelation.IntersectOpOverlapFlipped)
						{
							int otherFaceIndex = aFace.ContainedEdgeIndices[relIndex];
							for (int w = 0; w < Curves1.Length; w++)
							{
								TrimCurve other = (TrimCurve)Curves1[w];
								if (other.Address.FaceIndex == otherFaceIndex && other.FaceIndices != null && other.FaceIndices[0] == aFaceIndex)
								{
									okToProcess = false;
									aFace.IsMeshDirty = true;
									break;
								}
							}
						}

						if (!okToProcess)
						{
							break;
						}
					}
				}

				if (!f0list.ContainsKey(aFaceIndex) && !aFace.IsMeshDirty && booleanAction != BooleanMode.Union && aFace.ContainedEdgeIndices != null)
				{
					bool hasMatch = HasMatchingAdjacentFace(a, b, aFace, rebuildTolerance, out Face matchingFace);
					// In a difference, a match that returns a face marks both faces dirty.
					// Otherwise the branch is collected when a match was found, or, in a
					// difference, when an IntersectOp partner's control box overlaps or touches
					// the face's own. A failed CollectFaceBranch ends the operation with null.
					if (booleanAction == BooleanMode.Difference && hasMatch && matchingFace != null)
					{
						aFace.IsMeshDirty = true;
						matchingFace.IsMeshDirty = true;
					}
					else
					{
						if (booleanAction == BooleanMode.Difference && !hasMatch && aFace.CompareResults.Contains(Face.FaceRelation.IntersectOp))
						{
							bool boxesTouch = false;
							for (int relIndex = 0; relIndex < aFace.ContainedEdgeIndices.Count; relIndex++)
							{
								int otherFaceIndex = aFace.ContainedEdgeIndices[relIndex];
								if (aFace.CompareResults[relIndex] == Face.FaceRelation.IntersectOp)
								{
									aFace.Parametric[0].ControlBoundingBox(out Point3D aMin, out Point3D aMax);
									b.Faces[otherFaceIndex].Parametric[0].ControlBoundingBox(out Point3D bMin, out Point3D bMax);
									if (Utility.DoOverlapOrTouch(aMin, aMax, bMin, bMax))
									{
										boxesTouch = true;
										break;
									}
								}
							}

							if (boxesTouch && !a.CollectFaceBranch(aFaceIndex, newFaces, f0list, true, newVertices, m_FacesToKeepA, newCurves, faceExternalTrimConnections, false))
								return null;
						}

						if (hasMatch && !a.CollectFaceBranch(aFaceIndex, newFaces, f0list, true, newVertices, m_FacesToKeepA, newCurves, faceExternalTrimConnections, false))
							return null;
					}
				}
			}

			for (int aFaceIndex = 0; aFaceIndex < a.Faces.Length; aFaceIndex++)
			{
				Face newEdge = a.Faces[aFaceIndex];
				// A faces are rebuilt when they carry curves, are caps outside Intersection, or
				// share a coincident edge or circular loop in a union, or lie on a B face facing the same way outside a
				// difference (a union or an intersection keeps that overlap on A's face; one lying wholly in the B face has no
				// curve and no edge the face walk crosses).
				if (f0list.ContainsKey(aFaceIndex) ||
					(newEdge.IsCapped && booleanAction != BooleanMode.Intersection) ||
					((HasCoincidentEdge(a, b, newEdge) || HasCoincidentCircularLoop(a, b, newEdge)) && (!newEdge.IsMeshDirty && booleanAction == BooleanMode.Union)) ||
					(newEdge.CompareResults != null && newEdge.CompareResults.Contains(Face.FaceRelation.CoincidentSame) && !newEdge.IsMeshDirty && booleanAction != BooleanMode.Difference))
				{
					newEdge.IsMeshDirty = true;

					// The face is marked dirty before its section faces are added; a false return
					// from AddSectionFaces ends the operation with null.
					if (!AddSectionFaces(a, aFaceIndex, edgesA, adjacenciesA, faceExternalTrimConnections, m_FacesToKeepA, f0list, newCurves, newVertices, newFaces, null, null, null, _FlipA == false && _FlipB == false))
					{
						return null;
					}
				}
			}

			for (int bFaceIndex = 0; bFaceIndex < b.Faces.Length; bFaceIndex++)
			{
				var curSurface = b.Faces[bFaceIndex];
				// B faces are candidates when cut by curves, when they have relations to A faces,
				// or when capped in a union; a related face with no curves must pass the tests
				// below first.
				if (f1list.ContainsKey(bFaceIndex) || curSurface.ContainedEdgeIndices != null || (curSurface.IsCapped && booleanAction == BooleanMode.Union))
				{
					bool okToProcessAll = true;
					// A related, uncut B face is skipped and marked dirty when a curve on an
					// IntersectOp-type partner A face has FaceIndices[1] naming it, or, in a
					// union, when that partner touches it.
					if (f1list.ContainsKey(bFaceIndex) == false && curSurface.CompareResults != null)
					{
						for (int aFaceIndex = 0; aFaceIndex < curSurface.CompareResults.Count; aFaceIndex++)
						{
							if (curSurface.CompareResults[aFaceIndex] == Face.FaceRelation.IntersectOp || curSurface.CompareResults[aFaceIndex] == Face.FaceRelation.IntersectOpOverlapFlipped)
							{
								int bNew = curSurface.ContainedEdgeIndices[aFaceIndex];
								if (f0list.TryGetValue(bNew, out List<ICurve> cc))
								{
									for (int m = 0; m < cc.Count; m++)
									{
										if (((TrimCurve)cc[m]).FaceIndices != null && ((TrimCurve)cc[m]).FaceIndices[1] == bFaceIndex)
										{
											okToProcessAll = false;
											curSurface.IsMeshDirty = true;
											break;
										}
									}
								}
								else if (booleanAction == BooleanMode.Union && a.Faces[bNew].TouchesFace(curSurface, a.RebuildTolerance, true))
								{
									okToProcessAll = false;
									curSurface.IsMeshDirty = true;
									break;
								}
							}

							if (!okToProcessAll)
							{
								break;
							}
						}

						if (!okToProcessAll)
						{
							continue;
						}

						bool oneIsClosed = true;
						bool allAreTouching = true;

						// Each outer-loop segment is sampled at its mid-parameter. oneIsClosed
						// stays true only if IsPointInside never returns its default, and
						// allAreTouching only if every sample lies on a related A face's first
						// surface. The loop stops once both are false.
						foreach (OrientedEdge lp in curSurface.Loops[0].Segments)
						{
							ICurve testCurve = lp.GetOrientedCurve(b.Edges);
							Interval domain = testCurve.Domain;
							Point3D p = testCurve.PointAt(domain.Mid);

							if (a.IsPointInside(p, true) == default)
							{
								oneIsClosed = false;
								if (!allAreTouching) break;
							}

							bool processAll = false;
							for (int aFaceIndex = 0; aFaceIndex < curSurface.ContainedEdgeIndices.Count; aFaceIndex++)
							{
								if (a.Faces[curSurface.ContainedEdgeIndices[aFaceIndex]].Parametric[0].IsPointOnSurface(p, absoluteTolerance) == true)
								{
									processAll = true;
									break;
								}
							}

							if (processAll == false)
							{
								allAreTouching = false;
								if (!oneIsClosed) break;
							}
						}

						// A B face lying on A's faces is dropped in a union too: the union keeps that overlap on A's face.
						if (allAreTouching)
						{
							continue;
						}

						// A face wholly inside A but not on its faces is kept except in a union; a
						// face with a sample outside A is kept only in a union. For example, a B
						// face half outside A survives a union and is dropped from a difference.
						if (oneIsClosed && !allAreTouching)
						{
							if (booleanAction == BooleanMode.Union)
								continue;
						}
						else if (booleanAction != BooleanMode.Union)
						{
							continue;
						}
					}

					curSurface.IsMeshDirty = true;

					// A B face takes material, color and FaceData from its first related A face,
					// or none when it has no relations.
					var alwaysFalse = booleanAction == BooleanMode.Difference;
					string Mat = (curSurface.ContainedEdgeIndices != null
						? (a.Faces[curSurface.ContainedEdgeIndices[0]].MaterialName)
						: (null));
					System.Drawing.Color? Col = (curSurface.ContainedEdgeIndices != null
						? (a.Faces[curSurface.ContainedEdgeIndices[0]].Color)
						: (null));
					object obj = (curSurface.ContainedEdgeIndices != null
						? (a.Faces[curSurface.ContainedEdgeIndices[0]].FaceData)
						: (null));

					if (!AddSectionFaces(b, bFaceIndex, edgesB, adjacenciesB, m_PlanarEdgesToKeepB, m_FacesToKeepB, f1list, newCurves, newVertices, newFaces, Col, Mat, obj, alwaysFalse))
					{
						return null;
					}
				}
			}

			// A result needs at least one vertex, one edge and one face; otherwise the empty array
			// is returned.
			if (newVertices.Count > 0 && newCurves.Count > 0 && newFaces.Count > 0)
			{
				var vertexArray = newVertices.ToArray();
				var curveArray = newCurves.ToArray();
				var faceArray = newFaces.ToArray();
				Brep.Face[][] innerLoops = new Brep.Face[0][];

				ResetTopologyFlags(vertexArray, curveArray, faceArray, innerLoops, true);

				Brep mat = new Brep(vertexArray, curveArray, faceArray, null, rebuildTolerance);
				// Split up the object if it is made of disconnected parts.
				var split = SplitIntoComponents(mat);
				// When SplitIntoComponents returns null, the whole Brep is the single result.
				if (split == null)
				{
					split = new Brep[1] { mat };
				}
				return (split);
			}

			return new Brep[0];
		}

		/// <summary>The piece of the edge's curve between the curve's ends, running as the curve does.</summary>
		private static bool SubCurveAlong(ICurve edgeCurve, ICurve curve, out ICurve piece)
		{
			// A closed curve along a closed edge (its two ends one point, between which SubCurve finds nothing) takes the
			// whole edge from that point, running its way.
			if (curve.IsClosed && edgeCurve.IsClosed)
			{
				edgeCurve.ClosestPointTo(curve.StartPoint, out double t);
				// SubCurve from t over one full domain length yields the whole closed edge,
				// beginning at the curve's start point.
				if (!edgeCurve.SubCurve(t, t + edgeCurve.Domain.Length, out piece))
					return false;
				// The piece is reversed when its start tangent opposes the curve's, so it runs the
				// curve's way.
				if (Vector3D.Dot(piece.StartTangent, curve.StartTangent) < 0)
					piece.Reverse();
				return true;
			}
			// For an open curve, both pieces of the edge between its ends are tried, start to end
			// and end to start. The reversed second piece wins when the first fails or when its
			// midpoint lies nearer the curve's midpoint. For example, on a closed circular edge
			// both the short and the long arc exist, and the one passing the curve's middle is
			// chosen.
			Point3D middle = curve.PointAt(curve.Domain.Mid);
			bool along = edgeCurve.SubCurve(curve.StartPoint, curve.EndPoint, out piece);
			if (edgeCurve.SubCurve(curve.EndPoint, curve.StartPoint, out ICurve against) &&
				(!along || Point3D.Distance(against.PointAt(against.Domain.Mid), middle) < Point3D.Distance(piece.PointAt(piece.Domain.Mid), middle)))
			{
				against.Reverse();
				piece = against;
				return true;
			}
			return along;
		}

		/// <summary>
		/// Lets SplitByTrimCurves adjust A and then B against the curve pairs, collecting bad pair
		/// indices in one shared list. If either side reports a change, the original solids'
		/// topology flags are reset and true is returned, so the caller reruns on wrkA and wrkB.
		/// Otherwise the bad pairs are removed from both arrays together, keeping Curves0[i] and
		/// Curves1[i] paired.
		/// </summary>
		private static bool TrimIntersectingCurves(Brep a, Brep b, double absoluteTolerance, ref ICurve[] Curves0, ref ICurve[] Curves1, out Brep wrkA, out Brep wrkB)
		{
			List<int> badTrims = new List<int>();

			bool leftBad = SplitByTrimCurves(a, Curves0, Curves1, badTrims, absoluteTolerance, out wrkA);
			bool rightBad = SplitByTrimCurves(b, Curves1, Curves0, badTrims, absoluteTolerance, out wrkB);

			if (leftBad || rightBad)
			{
				ResetTopologyFlags(a.Vertices, a.Edges, a.Faces, a.Inners, false);
				ResetTopologyFlags(b.Vertices, b.Edges, b.Faces, b.Inners, false);
				return true;
			}

			// Filter down to the curves we didn't have to fix.

			List<ICurve> newCurves0 = new List<ICurve>();
			List<ICurve> newCurves1 = new List<ICurve>();

			for (int i = 0; i < Curves0.Length; i++)
			{
				if (!badTrims.Contains(i))
				{
					newCurves0.Add(Curves0[i]);
					newCurves1.Add(Curves1[i]);
				}
			}

			Curves0 = newCurves0.ToArray();
			Curves1 = newCurves1.ToArray();

			return false;
		}
		#endregion
	}
	#endregion
}
