/*
 * Builds Brep solids and sheets from curves: lofting through section curves, sweeping sections
 * along a rail, extruding a profile with a twist, and merging two Breps along matching faces. Loft
 * and ExtrudeWithTwist check their input, get an array of NURBS patches from Surface, and pass it
 * to BuildFromSurfaces, which places vertices, edges and faces in fixed index blocks and adds
 * planar caps. BuildLoftTopology builds ruled side faces between paired bottom and top curves,
 * shares seam edges listed in joinedCurves, and writes each curve's EdgeIndex back into the input
 * arrays. Sweep makes one Gordon patch per sub-curve between consecutive sections and lets a
 * Solidifier stitch them. MergeWith pairs faces by their trim-loop curves, fills edge and vertex
 * maps, and replaces this Brep's topology with the merged result.
 */
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace devDept.Eyeshot.Entities
{
	/// <summary>Boundary Representation.</summary>
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
		/// <summary>
		/// Builds vertices, edges, ruled side faces and cap loops for a loft between a bottom and a
		/// top profile. bottomCurves and topCurves are read with the same index, so they must have
		/// equal length, and topInnerCurves must match bottomInnerCurves loop by loop and segment
		/// by segment. Each joinedCurves pair (key, value) marks two outer segments that share one
		/// seam edge. Only the key curve's geometry is used for that edge, and neither segment gets
		/// a side face. Outputs hold the outer loop at index 0 and the inner loops after it.
		/// </summary>
		static void BuildLoftTopology(ICurve[] bottomCurves, ICurve[][] bottomInnerCurves, ICurve[] topCurves, ICurve[][] topInnerCurves, out Point3D[] vertices, out List<Edge> edges, out List<Face> faces, out Loop[] bottomLoops, out Loop[] topLoops, Dictionary<int, int> joinedCurves)
		{
			int count = bottomCurves.Length;
			int innerCurveCount = 0;
			for (int loopIndex = 0; loopIndex < bottomInnerCurves.Length; loopIndex++) {
				innerCurveCount += bottomInnerCurves[loopIndex].Length;
			}
			// Example: 6 outer segments, one joined pair and 2 inner segments give 6 - 2 + 2 = 6,
			// so 12 vertex slots. The vertex array is never grown, so vertexCount must stay within
			// this size. The edge figure is only an initial list capacity.
			int estimatedCount = count - 2 * joinedCurves.Count + innerCurveCount;
			vertices = new Point3D[estimatedCount * 2];
			edges = new List<Edge>(estimatedCount * 3);
			List<OrientedEdge> bottomLoopEdges = new List<OrientedEdge>(count);
			List<OrientedEdge> topLoopEdges = new List<OrientedEdge>(count);
			// Entries for joined segments stay null; the face loop further down reads only
			// unjoined indices.
			List<OrientedEdge>[] sideFaceEdges = new List<OrientedEdge>[count];
			int vertexCount = 0;

			// Each joined pair first gets four vertices (bottom start, top start, bottom end, top
			// end) and two edges. Both the key and value slots of the input arrays point at these
			// edges, so neighbouring segments can find their shared vertices through EdgeIndex.
			foreach (KeyValuePair<int, int> pair in joinedCurves) {
				ICurve seamBottom = (ICurve)bottomCurves[pair.Key].Clone();
				ICurve seamTop = (ICurve)topCurves[pair.Key].Clone();
				vertices[vertexCount++] = new Vertex(((Point3D)seamBottom.StartPoint.Clone()).ToArray());
				vertices[vertexCount++] = new Vertex(((Point3D)seamTop.StartPoint.Clone()).ToArray());
				vertices[vertexCount++] = new Vertex(((Point3D)seamBottom.EndPoint.Clone()).ToArray());
				vertices[vertexCount++] = new Vertex(((Point3D)seamTop.EndPoint.Clone()).ToArray());
				edges.Add(new Edge(seamBottom, vertexCount - 4, vertexCount - 2));
				seamBottom.EdgeIndex = edges.Count - 1;
				bottomCurves[pair.Key].EdgeIndex = edges.Count - 1;
				bottomCurves[pair.Value].EdgeIndex = edges.Count - 1;
				edges.Add(new Edge(seamTop, vertexCount - 3, vertexCount - 1));
				seamTop.EdgeIndex = edges.Count - 1;
				topCurves[pair.Key].EdgeIndex = edges.Count - 1;
				topCurves[pair.Value].EdgeIndex = edges.Count - 1;
			}

			// Seam edges occupy the indices below firstSideEdge, so the side-edge searches start
			// here and never match a seam edge.
			int firstSideEdge = edges.Count;
			int edgeCounter = firstSideEdge;
			bool prevIsKey = false;
			bool prevIsJoined = false;
			// The outer profile is treated as a cycle: segment 0's predecessor is count - 1, and
			// the last segment ends where segment 0 starts.
			for (int index = 0; index < count; index++) {
				ICurve bottomCurve = (ICurve)bottomCurves[index].Clone();
				ICurve topCurve = (ICurve)topCurves[index].Clone();
				int startBottom = -1;
				int endBottom = -1;
				int startTop = -1;
				int endTop = -1;
				int previous = index - 1;
				// Only at index 0 are the previous flags computed from the last segment. On later
				// passes they carry over from the previous iteration.
				if (index == 0) {
					prevIsKey = joinedCurves.ContainsKey(count - 1);
					bool prevIsValue = joinedCurves.ContainsValue(count - 1);
					prevIsJoined = prevIsKey | prevIsValue;
					previous = count - 1;
				}
				bool isKey = joinedCurves.ContainsKey(index);
				bool isValue = joinedCurves.ContainsValue(index);
				bool isJoined = isKey | isValue;
				bool nextIsKey = false;
				bool nextIsJoined = false;
				// The last segment gets no next flags; its end vertices come from segment 0
				// further down.
				if (index < count - 1) {
					nextIsKey = joinedCurves.ContainsKey(index + 1);
					bool nextIsValue = joinedCurves.ContainsValue(index + 1);
					nextIsJoined = nextIsKey | nextIsValue;
				}
				if (!isJoined) {
					// Fresh start vertices are made when the previous segment is not joined. That
					// previous segment's edges were created with end index -1 (it had no joined
					// successor), so their EndPointIndex is patched to these vertices. Segment 0
					// has nothing to patch yet.
					if (!prevIsJoined) {
						vertices[vertexCount++] = new Vertex(((Point3D)bottomCurve.StartPoint.Clone()).ToArray());
						vertices[vertexCount++] = new Vertex(((Point3D)topCurve.StartPoint.Clone()).ToArray());
						startBottom = vertexCount - 2;
						startTop = vertexCount - 1;
						if (index > 0) {
							edges[bottomCurves[previous].EdgeIndex].EndPointIndex = startBottom;
							edges[topCurves[previous].EdgeIndex].EndPointIndex = startTop;
						}
					} else if (prevIsKey) {
						startBottom = edges[bottomCurves[previous].EdgeIndex].EndPointIndex;
						startTop = edges[topCurves[previous].EdgeIndex].EndPointIndex;
					} else {
						startBottom = edges[bottomCurves[previous].EdgeIndex].StartPointIndex;
						startTop = edges[topCurves[previous].EdgeIndex].StartPointIndex;
					}
					// Mirrors the start rule: a joined key successor begins at its start vertex,
					// while a value successor is reversed, so this segment ends at that edge's end
					// vertex.
					if (nextIsJoined) {
						if (nextIsKey) {
							endBottom = edges[bottomCurves[index + 1].EdgeIndex].StartPointIndex;
							endTop = edges[topCurves[index + 1].EdgeIndex].StartPointIndex;
						} else {
							endBottom = edges[bottomCurves[index + 1].EdgeIndex].EndPointIndex;
							endTop = edges[topCurves[index + 1].EdgeIndex].EndPointIndex;
						}
					}
					// Closes the outer loop at segment 0's start vertices. A profile with one
					// segment ends on its own start vertices.
					if (index == count - 1) {
						if (count > 1) {
							endBottom = edges[bottomCurves[0].EdgeIndex].StartPointIndex;
							endTop = edges[topCurves[0].EdgeIndex].StartPointIndex;
						} else {
							endBottom = startBottom;
							endTop = startTop;
						}
					}
					int bottomEdge = 0;
					int topEdge = 0;
					int startSideEdge = 0;
					int endSideEdge = 0;
					// edgeCounter predicts edge indices in the order they are added: bottom, top,
					// then start side line. A point curve adds no edge, so it takes no slot.
					if (!bottomCurve.IsPoint) {
						edgeCounter++;
					}
					if (!topCurve.IsPoint) {
						topEdge = edgeCounter;
						edgeCounter++;
					}
					if (!bottomCurve.IsPoint || !topCurve.IsPoint) {
						startSideEdge = edgeCounter;
						edgeCounter++;
					}
					// endSideEdge is a predicted index, not a stored one. On the last segment it
					// points back to the first side edge (firstSideEdge + 2, or + 1 when the top is a point).
					// Otherwise it points to the start side edge of the next segment, assumed to
					// follow two slots later. This prediction holds only when neighbouring
					// segments add their edges in that fixed pattern.
					endSideEdge = index + 1 == count ? firstSideEdge + (!topCurve.IsPoint ? 2 : 1) : edgeCounter + 2;
					// Point curves get no edge and no loop entry. When both curves of a segment
					// are points, the segment also gets no side face.
					if (!bottomCurve.IsPoint) {
						edges.Add(new Edge(bottomCurve, startBottom, endBottom));
						bottomEdge = edges.Count - 1;
						bottomLoopEdges.Add(new OrientedEdge(bottomEdge, true));
						bottomCurves[index].EdgeIndex = bottomEdge;
						bottomCurve.EdgeIndex = bottomEdge;
					}
					if (!topCurve.IsPoint) {
						edges.Add(new Edge(topCurve, startTop, endTop));
						topEdge = edges.Count - 1;
						topLoopEdges.Add(new OrientedEdge(topEdge, true));
						topCurves[index].EdgeIndex = topEdge;
						topCurve.EdgeIndex = topEdge;
					}
					// After a joined segment, the start side line may already exist as an end side
					// edge made earlier. A match on the same bottom and top vertex pair is reused,
					// so no duplicate edge is made.
					bool found = false;
					if (prevIsJoined) {
						for (int edgeIndex = firstSideEdge; edgeIndex < edges.Count; edgeIndex++) {
							if (edges[edgeIndex].StartPointIndex == startBottom && edges[edgeIndex].EndPointIndex == startTop) {
								found = true;
								startSideEdge = edgeIndex;
								break;
							}
						}
					}
					if (!found) {
						if (!bottomCurve.IsPoint || !topCurve.IsPoint) {
							Line startLine = new Line((Point3D)bottomCurve.StartPoint.Clone(), (Point3D)topCurve.StartPoint.Clone());
							edges.Add(new Edge(startLine, startBottom, startTop));
							startSideEdge = edges.Count - 1;
						}
					}
					found = false;
					// An end side edge is searched for or created only before a joined segment.
					// Otherwise the predicted index is kept, and the next segment's start side
					// line is expected to fill it.
					if (nextIsJoined) {
						for (int edgeIndex = firstSideEdge; edgeIndex < edges.Count; edgeIndex++) {
							if (edges[edgeIndex].StartPointIndex == endBottom && edges[edgeIndex].EndPointIndex == endTop) {
								found = true;
								endSideEdge = edgeIndex;
								break;
							}
						}
						if (!found) {
							if (!bottomCurve.IsPoint || !topCurve.IsPoint) {
								Line endLine = new Line((Point3D)bottomCurve.EndPoint.Clone(), (Point3D)topCurve.EndPoint.Clone());
								edges.Add(new Edge(endLine, endBottom, endTop));
								endSideEdge = edges.Count - 1;
							}
						}
					}
					// The loop runs bottom forward, end side up, top reversed, start side down,
					// which closes bottom-start, bottom-end, top-end, top-start. A point curve
					// drops its edge, leaving a three-edge loop.
					sideFaceEdges[index] = new List<OrientedEdge>(4);
					if (!bottomCurve.IsPoint) {
						sideFaceEdges[index].Add(new OrientedEdge(bottomEdge, true));
					}
					if (!bottomCurve.IsPoint || !topCurve.IsPoint) {
						sideFaceEdges[index].Add(new OrientedEdge(endSideEdge, true));
					}
					if (!topCurve.IsPoint) {
						sideFaceEdges[index].Add(new OrientedEdge(topEdge, false));
					}
					if (!bottomCurve.IsPoint || !topCurve.IsPoint) {
						sideFaceEdges[index].Add(new OrientedEdge(startSideEdge, false));
					}
				} else {
					// Joined segments only add the shared seam edges to the cap loops, forward for
					// the key curve and reversed for the value curve.
					bottomLoopEdges.Add(new OrientedEdge(bottomCurves[index].EdgeIndex, isKey));
					topLoopEdges.Add(new OrientedEdge(topCurves[index].EdgeIndex, isKey));
				}
				prevIsKey = isKey;
				prevIsJoined = isJoined;
			}

			// Resynchronises the counter with the real edge count before the inner loops, which
			// use the same prediction scheme.
			edgeCounter = edges.Count;
			OrientedEdge[][] innerBottomLoops = new OrientedEdge[bottomInnerCurves.Length][];
			List<OrientedEdge>[] innerTopLoops = new List<OrientedEdge>[topInnerCurves.Length];
			List<OrientedEdge>[][] innerFaceEdges = new List<OrientedEdge>[bottomInnerCurves.Length][];
			// Each inner segment always adds its two start vertices, a bottom edge, a top edge
			// unless the top is a point, and one side line. joinedCurves plays no part here.
			for (int loop = 0; loop < bottomInnerCurves.Length; loop++) {
				int segmentCount = bottomInnerCurves[loop].Length;
				innerBottomLoops[loop] = new OrientedEdge[segmentCount];
				innerTopLoops[loop] = new List<OrientedEdge>(segmentCount);
				innerFaceEdges[loop] = new List<OrientedEdge>[segmentCount];
				int firstInnerEdge = edgeCounter;
				int firstInnerVertex = vertexCount;
				for (int segment = 0; segment < segmentCount; segment++) {
					ICurve bottomInner = (ICurve)bottomInnerCurves[loop][segment].Clone();
					ICurve topInner = (ICurve)topInnerCurves[loop][segment].Clone();
					vertices[vertexCount++] = new Vertex(((Point3D)bottomInner.StartPoint.Clone()).ToArray());
					vertices[vertexCount++] = new Vertex(((Point3D)topInner.StartPoint.Clone()).ToArray());
					int bottomInnerEdge = edgeCounter;
					edgeCounter++;
					int topInnerEdge = 0;
					if (!topInner.IsPoint) {
						topInnerEdge = edgeCounter;
						edgeCounter++;
					}
					int sideInnerEdge = edgeCounter;
					edgeCounter++;
					// Example: with firstInnerEdge = 10 and no point tops, segment 0 takes 10, 11,
					// 12 and leaves edgeCounter at 13. The next side line is then 13 + 2 = 15,
					// segment 1's side edge. On the last segment it wraps to 10 + 2 = 12.
					int nextSideInnerEdge = segment + 1 == segmentCount ? (!topInner.IsPoint ? firstInnerEdge + 2 : firstInnerEdge + 1) : edgeCounter + 2;
					innerBottomLoops[loop][segment] = new OrientedEdge(bottomInnerEdge, true);
					// vertexCount names the next segment's bottom start vertex, which is created
					// on the next pass. The last segment closes onto firstInnerVertex instead.
					edges.Add(new Edge(bottomInner, vertexCount - 2, segment == segmentCount - 1 ? firstInnerVertex : vertexCount));
					if (!topInner.IsPoint) {
						innerTopLoops[loop].Add(new OrientedEdge(topInnerEdge, true));
						edges.Add(new Edge(topInner, vertexCount - 1, segment == segmentCount - 1 ? firstInnerVertex + 1 : vertexCount + 1));
					}
					Line innerLine = new Line((Point3D)bottomInner.StartPoint.Clone(), (Point3D)topInner.StartPoint.Clone());
					edges.Add(new Edge(innerLine, vertexCount - 2, vertexCount - 1));
					innerFaceEdges[loop][segment] = new List<OrientedEdge>(4);
					innerFaceEdges[loop][segment].Add(new OrientedEdge(bottomInnerEdge, true));
					innerFaceEdges[loop][segment].Add(new OrientedEdge(nextSideInnerEdge, true));
					if (!topInner.IsPoint) {
						innerFaceEdges[loop][segment].Add(new OrientedEdge(topInnerEdge, false));
					}
					innerFaceEdges[loop][segment].Add(new OrientedEdge(sideInnerEdge, false));
				}
			}

			// Faces hold the outer side faces in index order, then the inner faces. No cap faces
			// are made here; the caller gets the cap loops through bottomLoops and topLoops.
			faces = new List<Face>(estimatedCount + 2);
			for (int index = 0; index < bottomCurves.Length; index++) {
				bool isKey = joinedCurves.ContainsKey(index);
				bool isValue = joinedCurves.ContainsValue(index);
				if (!(isKey | isValue)) {
					if (!bottomCurves[index].IsPoint || !topCurves[index].IsPoint) {
						// Uses the original input curves, whose EdgeIndex values were set above.
						// When Promote returns null, the plain ruled surface is kept.
						Surface ruled = Surface.Ruled(bottomCurves[index], topCurves[index]);
						Surface promoted = ruled.Promote();
						if (promoted != null) {
							ruled = promoted;
						}
						Face face = new Face(ruled.ToAnalyticSurf(), new Loop(sideFaceEdges[index].ToArray()), true);
						faces.Add(face);
					}
				}
			}
			for (int loop = 0; loop < bottomInnerCurves.Length; loop++) {
				for (int segment = 0; segment < bottomInnerCurves[loop].Length; segment++) {
					Surface innerRuled = Surface.Ruled(bottomInnerCurves[loop][segment], topInnerCurves[loop][segment]);
					Surface innerPromoted = innerRuled.Promote();
					if (innerPromoted != null) {
						innerRuled = innerPromoted;
					}
					AnalyticSurf innerSurface = innerRuled.ToAnalyticSurf();
					faces.Add(new Face(innerSurface, new Loop(innerFaceEdges[loop][segment].ToArray()), true));
				}
			}

			// Both arrays are sized from bottomInnerCurves, so topInnerCurves needs at least as
			// many loops.
			bottomLoops = new Loop[bottomInnerCurves.Length + 1];
			topLoops = new Loop[bottomInnerCurves.Length + 1];
			for (int loop = 0; loop < bottomInnerCurves.Length + 1; loop++) {
				bottomLoops[loop] = loop == 0 ? new Loop(bottomLoopEdges.ToArray(), false) : new Loop(innerBottomLoops[loop - 1], false);
				topLoops[loop] = loop == 0 ? new Loop(topLoopEdges.ToArray()) : new Loop(innerTopLoops[loop - 1].ToArray());
			}
		}
		/// <summary>Creates a Brep through lofting from a series of curves.</summary>
		/// <param name="curveList">Curves that define the profile of the surface.</param>
		/// <returns>Loft Brep.</returns>
		public static Brep Loft(params ICurve[] curveList)
		{
			// Uses degree 3, splits at corners, caps the ends, and passes speedChange = true,
			// unlike the false default of the full overload.
			return Loft(curveList, 3, true, true, true);
		}
		/// <summary>Creates a Brep through lofting from a series of curves.</summary>
		/// <param name="curveList">IList of curves that define the profile of the surface.</param>
		/// <param name="degree">The degree of the surface in the loft direction.</param>
		/// <param name="splitAtCorners">Whether to split the knot vector at corners or not.</param>
		/// <param name="endCaps">Whether to cap or not the ends of the loft.</param>
		/// <param name="speedChange">Whether the loft is a loft from fixed speedChange (true) or a true loft (false). It is ignored when splitAtCorners is true.</param>
		/// <param name="tolerance">The surface's rebuild tolerance.</param>
		/// <returns>Loft Brep.</returns>
		public static Brep Loft(IList<ICurve> curveList, int degree, bool splitAtCorners = true, bool endCaps = true, bool speedChange = false, double tolerance = 0)
		{
			// Only an exact zero selects the 0.001 default; other values pass through.
			if (tolerance == 0)
				tolerance = 0.001;
			// The degree may be lowered through ref, based on how many curves are given.
			Utility.ClampDegree(curveList.Count, ref degree);
			int i;
			Surface[] u;
			bool isClosed;
			OrientedEdge[][] aux;
			// Only the first and last curves may be points. When the first is a point, closedness
			// is read from the second curve, so at least two curves are required.
			bool curve0IsPoint = curveList[0] is Point;
			bool isLoopInside;
			int nSrfs;
			ICurve isocurve;
			Plane lastPlane;
			bool curve1IsPoint = curveList[curveList.Count - 1] is Point;
			isClosed = curve0IsPoint ? curveList[1].IsClosed : curveList[0].IsClosed;
			isLoopInside = false;
			// Capping requires closed profiles.
			if (!isClosed & endCaps)
				throw new EyeshotException(StringTable.GetString(-1373348713));
			// Rejects a point in an inner position, and any non-point curve whose closedness
			// differs from the profile's.
			for (i = 0; i < curveList.Count; i++) {
				if (i != curveList.Count - 1 && i != 0 && curveList[i] is Point)
					throw new EyeshotException(StringTable.GetString(-1373348792));
				if (curveList[i].IsClosed != isClosed) {
					if (!(i == 0 && curveList[i] is Point) && !(i == curveList.Count - 1 && curveList[i] is Point))
						throw new EyeshotException(StringTable.GetString(-1373348366));
				}
			}
			u = Surface.Loft(curveList, degree, splitAtCorners, speedChange);
			nSrfs = u.Length;
			// aux[0] and aux[1] receive the bottom and top cap edges from BuildFromSurfaces. They
			// stay null when no caps are made.
			aux = new OrientedEdge[2][];
			isocurve = null;
			lastPlane = null;
			Plane firstPlane = null;
			if (endCaps) {
				aux[0] = new OrientedEdge[nSrfs];
				aux[1] = new OrientedEdge[nSrfs];
				// Planarity tolerance scales with the profile's control box: a diagonal of 100
				// gives 1e-7.
				double tol0 = curveList[0].GetNurbsForm().ControlBoundingBox().Diagonal * 0.000000001;
				double tol1 = curveList[curveList.Count - 1].GetNurbsForm().ControlBoundingBox().Diagonal * 0.000000001;
				if (!curveList[0].IsPlanar(tol0, out firstPlane) || !curveList[curveList.Count - 1].IsPlanar(tol1, out lastPlane))
					throw new EyeshotException(StringTable.GetString(-1373348429));
				// The first patch's isocurve at low V leaves the bottom profile. When its start
				// tangent has a dot product of at least 1e-6 with the first plane's normal,
				// isLoopInside is set, and this reverses the sense given to the side faces and
				// caps.
				isocurve = u[0].IsocurveU(u[0].DomainV.Low);
				if (!(devDept.Geometry.Vector3D.Dot(firstPlane.AxisZ, isocurve.StartTangent) < 1E-06)) {
					isLoopInside = true;
				}
			}
			Brep fc = BuildFromSurfaces(u, firstPlane, lastPlane, aux, endCaps, isClosed, isLoopInside, curve0IsPoint, curve1IsPoint);
			fc.RebuildTolerance = tolerance;
			return fc;
		}
		/// <summary>Create a sweep surface as a series of Gordon surfaces.</summary>
		/// <param name="sections">Sections.</param>
		/// <param name="rail">Rail.</param>
		/// <param name="endCaps">Whether to cap or not the ends of the sweep surface.</param>
		/// <param name="tolerance">The surface's rebuild tolerance.</param>
		/// <returns>Swept Brep.</returns>
		public static Brep Sweep(IList<ICurve> sections, ICurve rail, bool endCaps = true, double tolerance = 0)
		{
			// This method signals failure by returning null throughout, where Loft throws.
			if (sections.Count < 2)
				return null;
			if (tolerance == 0)
				tolerance = 0.001;
			// ncr holds the part of the rail not yet used. Each section splits it, the piece
			// before the section feeds the patches, and the rest carries on.
			ICurve ncr = rail.GetNurbsForm();
			List<Surface>gordons = new List<Surface>();
			ICurve[] subCurves = null;
			ICurve[] scs;
			Point3D[] itp;
			ICurve ncrSpl;
			Region regstart;
			Plane plane;
			Transformation translation, translation2;
			Surface gordon;
			Region regend;
			for (int i = 0; i < sections.Count; i++) {
				ICurve sec = sections[i];
				// dobbiamo per ogni sezione:

				// 1) determinare gli individual curves
				scs = sec.GetIndividualCurves();

				// The section's plane is used next to find where the rail crosses it.
				if (!sec.IsPlanar(tolerance, out plane))
					return null;

				// 2) trovare le intersezioni tra la curva intera e il rail -> dovrà essere un unico pto
				itp = ((Curve)ncr).IntersectWith(plane, tolerance);
				// The section must cross the remaining rail exactly once.
				if (itp.Length != 1)
					return null;
				// 3) spezzare il rail e creare una parte exclusive

				rail.Project(itp[0], out double collp);
				// The parameter comes from the full rail. When the rail tangent there opposes the
				// plane normal, a clone of the section is reversed, so the input list is not
				// changed, and its sub-curves are taken again.
				if (Vector3D.Dot(rail.TangentAt(collp), plane.AxisZ) < 0) {
					//invertiamo la curva
					sec = (ICurve)sections[i].Clone();
					sec.Reverse();
					scs = sec.GetIndividualCurves();
				}
				ncrSpl = null;
				// When SplitAt fails, the whole remaining rail serves as this section's piece and
				// also as the remainder.
				if (ncr.SplitAt(((InterPoint)itp[0]).u, out ICurve a, out ICurve b)) {
					ncr = a;
					ncrSpl = b;
				} else {
					ncrSpl = ncr;
				}
				// The first section only adds an optional flipped start cap. Patches need a
				// previous section.
				if (i == 0) {
					//start region
					if (endCaps) {
						regstart = new Region(sec);
						regstart.FlipNormal();
						gordons.Add((Surface)regstart.ConvertToSurface());
					}
				} else {

					// Sub-curve j of one section is paired with sub-curve j of the next, so both
					// must have the same count.
					if (subCurves.Length != scs.Length)
						return null;

					for (int j = 0; j < subCurves.Length; j++) {
						ICurve sec0 = subCurves[j];
						ICurve sec1 = scs[j];

						// The rail piece is moved to start at sec0's start point. Then control
						// points near its end are shifted by the gap from its end to sec1's start.
						// For degree 3 the loop moves the last two control points (g = 1, 2); for
						// degree 1 it moves none.
						Curve ncrsec0 = (Curve)ncr.Clone();
						ncrsec0.TransformBy(Transformation.CreateTranslation(new Vector3D(ncrsec0.StartPoint, sec0.StartPoint)));

						translation = Transformation.CreateTranslation(new Vector3D(ncrsec0.EndPoint, sec1.StartPoint));
						for (int g = 1; g < ncrsec0.Degree; g++) {
							ncrsec0.ControlPoints[ncrsec0.ControlPoints.Length - g].TransformBy(translation);
						}

						// Builds the second guide the same way, between sec0's end point and
						// sec1's end point.
						Curve ncrsec1 = (Curve)ncr.Clone();
						ncrsec1.TransformBy(Transformation.CreateTranslation(new Vector3D(ncrsec1.StartPoint, sec0.EndPoint)));
						translation2 = Transformation.CreateTranslation(new Vector3D(ncrsec1.EndPoint, sec1.EndPoint));
						for (int h = 1; h < ncrsec1.Degree; h++) {
							ncrsec1.ControlPoints[ncrsec1.ControlPoints.Length - h].TransformBy(translation2);
						}
						gordon = Surface.Gordon(new List<ICurve>() { sec0, sec1 }, new List<ICurve>() { ncrsec0, ncrsec1 }, tolerance);
						gordons.Add(gordon);
					}
				}
				// The current sub-curves become the previous section's for the next pair.
				subCurves = scs;
				ncr = ncrSpl;
			}
			// The end cap region is not flipped, unlike the start cap.
			if (endCaps) {
				//end region
				regend = new Region(sections[sections.Count - 1]);
				gordons.Add((Surface)regend.ConvertToSurface());
			}

			// 7) Utilizzare il solidifier per creare la superficie chiusa
			Solidifier solidifier = new Solidifier(gordons, tolerance);
			solidifier.DoWork();

			// 8) Ritorna il solido
			return solidifier.Result[0];
		}
		/// <summary>Create a twist extrude surface as a Brep.</summary>
		/// <param name="curve">Curve.</param>
		/// <param name="direction">Vector's direction.</param>
		/// <param name="center">Revolve center.</param>
		/// <param name="angle">The twist amount.</param>
		/// <param name="tol">Tolerance to define the number of sections to adopt.</param>
		/// <param name="endCaps">Whether to cap or not the ends of the twist.</param>
		/// <returns>Twisted Extruded Brep.</returns>
		public static Brep ExtrudeWithTwist(ICurve curve, Vector3D direction, Point3D center, double angle, double tol, bool endCaps = true)
		{
			// tol sets the section count here and is also passed on as the rebuild tolerance.
			int numberOfSections = Surface.GetTwistSectionCount(curve.GetNurbsForm(), center, angle, tol);
			return ExtrudeWithTwist(curve, direction, center, angle, numberOfSections, endCaps, tol);
		}
		/// <summary>Create a twist extrude surface as a Brep.</summary>
		/// <param name="curve">Curve.</param>
		/// <param name="direction">Vector's direction.</param>
		/// <param name="center">Revolve center.</param>
		/// <param name="angle">The twist amount.</param>
		/// <param name="numberOfSections">Number of subsurfaces to adopt.</param>
		/// <param name="endCaps">Whether to cap or not the ends of the twist.</param>
		/// <param name="rebuildTol">Surface's rebuild tolerance.</param>
		/// <returns>Twisted Extruded Brep.</returns>
		public static Brep ExtrudeWithTwist(ICurve curve, Vector3D direction, Point3D center, double angle, int numberOfSections, bool endCaps = true, double rebuildTol = 0)
		{
			// Only an exact zero selects the default, so a negative value skips setting
			// RebuildTolerance below.
			if (rebuildTol == 0)
				rebuildTol = 0.001;
			bool isClosed = curve.IsClosed;
			bool isLoopInside = false;
			// A point profile cannot be extruded. An open profile with caps is refused as in Loft.
			if (curve is Point)
				throw new EyeshotException(StringTable.GetString(-1373348497));
			if (!isClosed & endCaps)
				throw new EyeshotException(StringTable.GetString(-1373348713));
			Surface[] u = Surface.ExtrudeWithTwist(curve, direction, center, angle, numberOfSections);
			// BuildFromSurfaces takes bottom and top edges from IsocurveV at the DomainU ends and
			// side edges from IsocurveU at the DomainV ends, so this swap decides which direction
			// becomes which.
			foreach (Surface s in u)
				s.SwapUV();
			int nSrfs = u.Length;
			OrientedEdge[][] aux = new OrientedEdge[2][];
			ICurve isocurve = null;
			Plane firstPlane = null;
			Plane lastPlane = null;
			if (endCaps) {
				aux[0] = new OrientedEdge[nSrfs];
				aux[1] = new OrientedEdge[nSrfs];
				double tol0 = curve.GetNurbsForm().ControlBoundingBox().Diagonal * 0.000000001;
				if (!curve.IsPlanar(tol0, out firstPlane))
					throw new EyeshotException(StringTable.GetString(-1373348429));
				// The top plane is found by moving the first plane along direction and turning it
				// by angle about direction through center. The far end is not checked for
				// planarity.
				lastPlane = (Plane)firstPlane.Clone();
				lastPlane.Translate(direction);
				lastPlane.Rotate(angle, direction, center);
				isocurve = u[0].IsocurveU(u[0].DomainV.Low);
				if (!(devDept.Geometry.Vector3D.Dot(firstPlane.AxisZ, isocurve.StartTangent) < 1E-06)) {
					isLoopInside = true;
				}
			}
			Brep fc = BuildFromSurfaces(u, firstPlane, lastPlane, aux, endCaps, isClosed, isLoopInside, false, false);
			if (rebuildTol > 0)
				fc.RebuildTolerance = rebuildTol;
			return fc;
		}
		/// <summary>
		/// Collects the individual curves of both faces' oriented trim loops and pairs them
		/// greedily, each curve taking the first unused curve that is equal or opposite. Each match
		/// maps the other face's EdgeIndex to this face's EdgeIndex; an existing entry is kept, so
		/// the first mapping wins. Returns true only when the counts agree and every curve of the
		/// other face was consumed.
		/// </summary>
		static bool MatchTrimLoops(Face face, Face otherFace, Edge[] edges, Edge[] otherEdges, ref Dictionary<int, int> edgeMap)
		{
			List<ICurve> curves = new List<ICurve>();
			foreach (ICurve trimLoop in face.GetOrientedTrimLoops(edges, true)) {
				foreach (ICurve curve in trimLoop.GetIndividualCurves()) {
					curves.Add((ICurve)curve.Clone());
				}
			}
			List<ICurve> otherCurves = new List<ICurve>();
			foreach (ICurve trimLoop in otherFace.GetOrientedTrimLoops(otherEdges, true)) {
				foreach (ICurve curve in trimLoop.GetIndividualCurves()) {
					otherCurves.Add((ICurve)curve.Clone());
				}
			}
			if (curves.Count != otherCurves.Count) {
				return false;
			}
			foreach (ICurve curve in curves) {
				for (int index = 0; index < otherCurves.Count; index++) {
					ICurve other = otherCurves[index];
					if (Utility.AreCurvesEqualsOrOpposite(curve, other, true, false)) {
						if (!edgeMap.ContainsKey(other.EdgeIndex)) {
							edgeMap.Add(other.EdgeIndex, curve.EdgeIndex);
						}
						otherCurves.RemoveAt(index);
						break;
					}
				}
			}
			return otherCurves.Count == 0;
		}
		/// <summary>
		/// faceIndices and otherFaceIndices are parallel arrays, and an entry of -1 skips that
		/// pair. With flip, the other Brep's face has its outer loop Sense toggled in place, so the
		/// other Brep is modified. A pair whose trim loops do not match throws. Once all pairs are
		/// mapped, this Brep's vertices, edges, faces and inners are replaced with the merged
		/// result.
		/// </summary>
		internal void MergeWith(int[] faceIndices, Brep other, int[] otherFaceIndices, int[] otherIndices, bool flip)
		{
			Dictionary<int, int> faceMap = new Dictionary<int, int>();
			Dictionary<int, int> edgeMap = new Dictionary<int, int>();
			Dictionary<int, int> vertexMap = new Dictionary<int, int>();
			for (int index = 0; index < faceIndices.Length; index++) {
				if (faceIndices[index] != -1) {
					Face face = Faces[faceIndices[index]];
					Face otherFace = other.Faces[otherFaceIndices[index]];
					if (flip) {
						otherFace.Loops[0].Sense = !otherFace.Loops[0].Sense;
					}
					faceMap.Add(otherFaceIndices[index], faceIndices[index]);
					if (!MatchTrimLoops(face, otherFace, Edges, other.Edges, ref edgeMap)) {
						throw new EyeshotException(StringTable.GetString(-1373348573));
					}
					MapEdgeVertices(this, other, otherFace, edgeMap, vertexMap);
				}
			}
			Brep merged = MergeBreps(this, other, flip, faceMap, vertexMap, edgeMap, faceIndices[0], otherIndices[0], false);
			AssignTopology(merged.Vertices, merged.Edges, merged.Faces, merged.Inners);
		}
		/// <summary>
		/// Toggles sense by surface kind. For a sphere not paired with a RevolvedSurf, it toggles
		/// when the arc generatrix's plane normal opposes the seam plane normal. For a cylinder,
		/// the casts require a Line generatrix and a PlanarSurf. It toggles and stops when the
		/// generatrix tangent opposes the plane's X axis. Otherwise it toggles when that tangent is
		/// more than 90° from the plane normal, and the cone test may toggle again; two toggles
		/// cancel.
		/// </summary>
		internal static void UpdateSenseFlag(Surface surface, AnalyticSurf analyticSurf, ref bool sense)
		{
			SphericalSurface sphere = surface as SphericalSurface;
			if (sphere != null && !(analyticSurf is RevolvedSurf)) {
				if (sphere.Generatrix is Arc && Vector3D.AreOpposite(((Arc)sphere.Generatrix).Plane.AxisZ, sphere.SeamPlane.AxisZ)) {
					sense = !sense;
					return;
				}
			} else {
				CylindricalSurface cylinder = surface as CylindricalSurface;
				if (cylinder != null) {
					if (Vector3D.AreOpposite(((Line)cylinder.Generatrix).StartTangent, ((PlanarSurf)analyticSurf).Plane.AxisX)) {
						sense = !sense;
						return;
					}
					if (Vector3D.AngleBetween(cylinder.Generatrix.StartTangent, ((PlanarSurf)analyticSurf).Plane.AxisZ) > System.Math.PI / 2) {
						sense = !sense;
					}
					ConicalSurface cone = surface as ConicalSurface;
					if (cone != null) {
						ConicalSurf conicalSurf = analyticSurf as ConicalSurf;
						if (conicalSurf != null && Utility.AreEqual(cone.HalfAngle, conicalSurf.HalfAngle, 1) && System.Math.Abs(conicalSurf.HalfAngle) > Utility.ConeAngleLimit / 2) {
							sense = !sense;
						}
					}
				}
			}
		}
		/// <summary>
		/// Edges sit in three blocks of size edgeCount / 3: bottom, top, then side, plus one
		/// closing side edge when the profile is open. Example: 4 closed patches give 8 vertices
		/// and 12 edges (bottom 0–3, top 4–7, sides 8–11). 4 open patches give 10 vertices and 13
		/// edges, with blocks at 0, 4 and 8 and the closing side edge at 12.
		/// </summary>
		static Brep BuildFromSurfaces(Surface[] surfaces, Plane firstPlane, Plane lastPlane, OrientedEdge[][] capEdges, bool endCaps, bool isClosed, bool isLoopInside, bool startIsPoint, bool endIsPoint)
		{
			int count = surfaces.Length;
			// A point end collapses to one shared vertex.
			int bottomVertexCount = startIsPoint ? 1 : count + (isClosed ? 0 : 1);
			int topVertexCount = endIsPoint ? 1 : count + (isClosed ? 0 : 1);
			int vertexCount = bottomVertexCount + topVertexCount;
			int edgeCount = count + count * 2 + (!isClosed ? 1 : 0);
			Point3D[] vertices = new Point3D[vertexCount];
			Edge[] edges = new Edge[edgeCount];
			OrientedEdge[][] faceEdges = new OrientedEdge[count][];
			List<Face> faces = new List<Face>();
			Surface surface = null;
			ICurve startIso = null;
			ICurve endIso = null;
			double minLength = 1e-12;
			for (int j = 0; j < count; j++) {
				surface = surfaces[j];
				Interval domain = surface.DomainV;
				startIso = surface.IsocurveU(domain.Low);
				endIso = surface.IsocurveU(domain.High);
				domain = surface.DomainU;
				ICurve lowIso = surface.IsocurveV(domain.Low);
				ICurve highIso = surface.IsocurveV(domain.High);
				int offset = bottomVertexCount;
				// With a point end, only j = 0 writes the single apex vertex.
				if (!startIsPoint || j == 0) {
					vertices[j] = new Vertex(startIso.StartPoint.X, startIso.StartPoint.Y, startIso.StartPoint.Z);
				}
				if (!endIsPoint || j == 0) {
					vertices[j + offset] = new Vertex(startIso.EndPoint.X, startIso.EndPoint.Y, startIso.EndPoint.Z);
				}
				int startBottom = startIsPoint ? 0 : j;
				int startTop = endIsPoint ? offset : j + offset;
				// For closed patches the last next index wraps: j = 3 of 4 gives 0. For 4 open
				// patches it gives 4, the extra vertex written after the loop. nextBottom also
				// selects the next patch's side edge: j = 3 open gives 4 + 8 = 12, the closing
				// edge.
				int nextBottom = (j + 1) % System.Math.Max(count, bottomVertexCount);
				int nextTop = (j + 1) % topVertexCount + offset;
				// Degenerate ends get null edges, and a side isocurve no longer than 1e-12 gets
				// none.
				edges[j] = !startIsPoint ? new Edge(lowIso, startBottom, nextBottom) : null;
				edges[j + edgeCount / 3] = !endIsPoint ? new Edge(highIso, startTop, nextTop) : null;
				edges[j + edgeCount * 2 / 3] = startIso.Length() > minLength ? new Edge(startIso, startBottom, startTop) : null;
				// The loop is top edge forward, next side edge reversed, bottom edge reversed,
				// then own side edge forward. A missing edge is referenced as -1.
				faceEdges[j] = new OrientedEdge[4];
				int edgeIndex = j;
				faceEdges[j][2] = new OrientedEdge(edges[edgeIndex] != null ? edgeIndex : -1, false);
				edgeIndex = nextBottom + edgeCount * 2 / 3;
				faceEdges[j][1] = new OrientedEdge(endIso.Length() > 0 ? edgeIndex : -1, false);
				edgeIndex = j + edgeCount / 3;
				faceEdges[j][0] = new OrientedEdge(edges[edgeIndex] != null ? edgeIndex : -1, true);
				edgeIndex = j + edgeCount * 2 / 3;
				faceEdges[j][3] = new OrientedEdge(edges[edgeIndex] != null ? edgeIndex : -1, true);
				// Cap loops collect the bottom and top edge of each patch, all forward.
				if (endCaps) {
					capEdges[0][j] = new OrientedEdge(j, true);
					capEdges[1][j] = new OrientedEdge(j + edgeCount / 3, true);
				}
				AnalyticSurf nurbs = new NurbsSurf(surface.DegreeU, surface.KnotVectorU, surface.DegreeV, surface.KnotVectorV, surface.ControlPoints, j);
				faces.Add(new Face(nurbs, new Loop(faceEdges[j], !isLoopInside), !isLoopInside));
			}
			// For an open profile this fills the last bottom and top vertices from the last
			// patch's far isocurve and adds the closing side edge. vertexCount / 2 - 1 is the last
			// bottom slot when both ends have equal counts, e.g. 10 / 2 - 1 = 4.
			if (!isClosed) {
				vertices[vertexCount / 2 - 1] = new Vertex(endIso.StartPoint.X, endIso.StartPoint.Y, endIso.StartPoint.Z);
				vertices[vertexCount - 1] = new Vertex(endIso.EndPoint.X, endIso.EndPoint.Y, endIso.EndPoint.Z);
				endIso = surface.IsocurveU(surface.DomainV.High);
				edges[edges.Length - 1] = new Edge(endIso, vertexCount / 2 - 1, vertexCount - 1);
			}
			// The top cap uses the opposite sense from the bottom cap, and point ends get no cap.
			if (endCaps) {
				if (!startIsPoint) {
					PlanarSurf bottomCap = new PlanarSurf(firstPlane.Origin, firstPlane.AxisZ, firstPlane.AxisX, 0);
					faces.Add(new Face(bottomCap, new Loop(capEdges[0], !isLoopInside), !isLoopInside));
				}
				if (!endIsPoint) {
					PlanarSurf topCap = new PlanarSurf(lastPlane.Origin, lastPlane.AxisZ, lastPlane.AxisX, 0);
					faces.Add(new Face(topCap, new Loop(capEdges[1], isLoopInside), isLoopInside));
				}
			}
			Face[] faceArray = faces.ToArray();
			// Null edges and -1 references from above are passed to CompactTopology with the
			// bottom vertex count and edge block size, before the Brep is created with tolerance
			// 0.001.
			CompactTopology(bottomVertexCount, edgeCount / 3, 0, 0, ref vertices, ref edges, ref faceEdges, ref faceArray, ref capEdges[1]);
			return new Brep(vertices, edges, faceArray, null, 0.001);
		}
		/// <summary>
		/// Appends the bottom face then the top face, with opposite senses chosen by revert.
		/// </summary>
		static void AddPlanarCapFaces(List<Face> faces, PlanarSurf bottom, PlanarSurf top, Loop[] bottomLoops, Loop[] topLoops, bool revert)
		{
			Face bottomFace = new Face(bottom, bottomLoops, revert);
			Face topFace = new Face(top, topLoops, !revert);
			faces.Add(bottomFace);
			faces.Add(topFace);
		}
    }
}
