/*
 * Face-level helpers for editing a Brep's topology: matching one face's trimming curves against
 * another's, remapping or replacing edge indices in trimming contours and loops, and splicing a
 * new edge into a loop. TryJoinEdgeIntoLoop walks a loop's oriented segments in the loop's sense,
 * trims the neighbouring edges to the new edge's vertices with Brep.TrimEdgeToPoints, and in
 * forward loops can fall back on TryAddEdgeSegment, which appends a bridging edge and also inserts
 * it into the loops of the other faces that share the neighbour. The SubdivideBy overloads build
 * intersection curves on the face's reparametrized first surface, either from a plane cutter
 * through SubdivideCore or from given contours, and hand them to SplitByIntersections. The edges,
 * vertices and faces lists passed in are edited directly, and loop Segments arrays are rebuilt
 * from edited copies, except in ReplaceEdgeIndex, which writes into the existing arrays.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Translators;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
	#region Brep

	/// <summary>
	/// Boundary representation class.
	/// </summary>
	public partial class Brep : Entity, IFace
	{
		#region Face

		/// <summary>
		/// Represents a face of the <see cref="Brep"/> entity.
		/// </summary>
		public partial class Face : ISerializable, ICloneable, IMateable
		{
			#region Public methods

			/// <summary>
			/// Decides whether every trimming curve of this face matches some curve of other
			/// end-to-end or by overlap, in the same direction or, when reversed is true, in the
			/// opposite direction. Control bounding boxes that do not overlap within 2 *
			/// Utility.BoxTolerance reject the pair early. The tolerance argument is not used here.
			/// </summary>
			internal bool TouchesFace(Face other, double tolerance, bool reversed)
			{
				Parametric[0].ControlBoundingBox(out Point3D min1, out Point3D max1);
				other.Parametric[0].ControlBoundingBox(out Point3D min2, out Point3D max2);

				var tol = Utility.BoxTolerance * 2;

				if (Utility.DoOverlapOrTouch(min1.X, max1.X, min2.X, max2.X, tol) &&
					Utility.DoOverlapOrTouch(min1.Y, max1.Y, min2.Y, max2.Y, tol) &&
					Utility.DoOverlapOrTouch(min1.Z, max1.Z, min2.Z, max2.Z, tol))
				{
					Region tr1 = Parametric[0].Trimming;
					Region tr2 = other.Parametric[0].Trimming;

					// Only the first parametric surface's trimming region is read, for both faces;
					// each trim curve is cloned, and the comparison below uses its Edge in NURBS
					// form.
					List<TrimCurve> tl1 = tr1.ContourList.SelectMany(x => x.GetIndividualCurves()).Select(w => (TrimCurve)((TrimCurve)w).Clone()).ToList();
					List<TrimCurve> tl2 = tr2.ContourList.SelectMany(x => x.GetIndividualCurves()).Select(x => (TrimCurve)((TrimCurve)x).Clone()).ToList();

					var res = true;

					for (int i = 0; i < tl1.Count; i++)
					{
						var loc = false;

						for (int j = 0; j < tl2.Count; j++)
						{
							// StartEnd, EndStart and Overlapping count as a same-direction match
							// (loc1), while StartStart, EndEnd and OverlappingReversed count as an
							// opposite-direction match (loc2); the first partner that matches in
							// the required direction ends the inner search.
							var ip = Curve.CompareCurves(tl1[i].Edge.GetNurbsForm(), tl2[j].Edge.GetNurbsForm(), out _, out _, out _, 1.0);

							var bol = false;
							switch (ip)
							{
								case Curve.CurveIntersectionResult.EndStart:
								case Curve.CurveIntersectionResult.Overlapping:
									bol = true;
									break;
							}
							var loc1 = ip == Curve.CurveIntersectionResult.StartEnd || bol;

							bol = false;
							switch (ip)
							{
								case Curve.CurveIntersectionResult.EndEnd:
								case Curve.CurveIntersectionResult.OverlappingReversed:
									bol = true;
									break;
							}
							var loc2 = ip == Curve.CurveIntersectionResult.StartStart || bol;

							if ((!reversed && loc1) || (reversed && loc2))
							{
								loc = true;
								break;
							}
						}

						// One curve of this face without a partner fails the whole test, but an
						// empty tl1 leaves res true, so a face with no trim curves touches any
						// face whose box overlaps.
						if (!loc)
						{
							res = false;
							break;
						}
					}

					if (res)
						return true;
				}
				return false;
			}

			/// <summary>
			/// Projects the curve's start point and its mid-domain point onto the first surface's
			/// parameter space and returns true as soon as one of them lies inside the trimming
			/// region and not on its contour within tolerance; inside is then set to true. When
			/// neither sample qualifies it returns false and leaves inside as it was. Only these
			/// two samples are tested.
			/// </summary>
			private static bool IsCurveInside(Face face, ICurve curve, ref bool inside, double tolerance)
			{
				Point2D[] j = new Point2D[2];
				face.Parametric[0].Project(curve.StartPoint, out j[0]);
				face.Parametric[0].Project(curve.PointAt(curve.Domain.Mid), out j[1]);

				var tr = face.Parametric[0].Trimming;

				foreach (var pt in j)
				{
					if (tr.IsPointInside(pt) && !tr.IsPointOnContour(new Point3D(pt.X, pt.Y), tolerance))
					{
						inside = true;
						return true;
					}
				}
				return false;
			}

			/// <summary>
			/// Visits every trim curve of every non-null parametric surface. A curve with an
			/// EdgeIndex other than -1 and a FromBooleanIntersection flag equal to the argument
			/// gets its index swapped when edgeMap has it as a key; indices not in the map are
			/// kept. Every curve's flag is cleared afterwards, so a later call with
			/// fromBooleanIntersection true remaps nothing. A null Parametric returns at once.
			/// </summary>
			internal void RemapEdgeIndices(Dictionary<int, int> edgeMap, double tolerance, bool fromBooleanIntersection)
			{
				if (Parametric is null)
					return;

				for (int j = 0; j < Parametric.Length; j++)
				{
					if (Parametric[j] != null)
					{
						Region r = Parametric[j].Trimming;

						for (int i = 0; i < r.ContourList.Count; i++)
						{
							var curves = r.ContourList[i].GetIndividualCurves();

							for (int k = 0; k < curves.Length; k++)
							{
								if (curves[k].EdgeIndex != -1 && curves[k].FromBooleanIntersection == fromBooleanIntersection)
								{
									if (edgeMap.TryGetValue(curves[k].EdgeIndex, out int m))
										curves[k].EdgeIndex = m;
								}
								else
								{
									((TrimCurve)curves[k]).Edge.Length();
								}

								((TrimCurve)curves[k]).FromBooleanIntersection = false;
							}
						}
					}
				}
			}

			/// <summary>
			/// Returns the index of the first loop with a segment that refers to curveIndex, or -1
			/// when no loop does.
			/// </summary>
			internal int FindLoopContaining(int curveIndex)
			{
				for (int i = 0; i < Loops.Length; i++)
				{
					if (Loops[i].Segments.Count(x => x.CurveIndex == curveIndex) != 0)
						return i;
				}

				return -1;
			}

			/// <summary>
			/// Splices edge edgeIndex into loop loopIndex at the first gap, meaning consecutive
			/// segments whose shared ends are more than tolerance apart, where a neighbour's end
			/// vertex index equals one of the new edge's vertex indices. It works on a copy of the
			/// segments, writes it back and returns true; if no gap qualifies it returns false and
			/// the loop is untouched.
			/// </summary>
			internal bool TryJoinEdgeIntoLoop(List<Edge> edges, List<Point3D> vertices, List<Face> faces, int loopIndex, int edgeIndex, double tolerance, int faceIndex)
			{
				var segment = Loops[loopIndex].Segments.ToList();

				// A forward loop is walked forward, pairing segment i with i + 1 and wrapping the
				// last to 0; ind2 is the vertex where act ends and ind3 where next starts, each by
				// its segment's sense.
				if (Loops[loopIndex].Sense)
				{
					for (int i = 0; i < segment.Count; i++)
					{
						int next;
						int act;

						if (i == segment.Count - 1)
						{ act = i; next = 0; }
						else
						{ act = i; next = i + 1; }

						var ind2 = segment[act].Sense ? edges[segment[act].CurveIndex].EndPointIndex : edges[segment[act].CurveIndex].StartPointIndex;
						var ind3 = segment[next].Sense ? edges[segment[next].CurveIndex].StartPointIndex : edges[segment[next].CurveIndex].EndPointIndex;

						var pt2 = segment[act].Sense ? edges[segment[act].CurveIndex].Curve.EndPoint : edges[segment[act].CurveIndex].Curve.StartPoint;
						var pt3 = segment[next].Sense ? edges[segment[next].CurveIndex].Curve.StartPoint : edges[segment[next].CurveIndex].Curve.EndPoint;

						var i3 = edges[edgeIndex].StartPointIndex;
						var i4 = edges[edgeIndex].EndPointIndex;

						// Squared distances avoid a square root: with tolerance 0.01 the gap must
						// exceed 1e-4 squared units.
						if (Point3D.DistanceSquared(pt2, pt3) > tolerance * tolerance)
						{
							if (ind3 == i3 || ind3 == i4 || ind2 == i3 || ind2 == i4)
							{
								// addEdgeJ means act does not yet end at the new edge's end vertex
								// i4, so act is trimmed to i4; addEdgeI means next does not start
								// at i3, so next is trimmed to start at i3. When ind2 == i4 and
								// ind3 == i3, neither is trimmed and the edge fills the gap as it
								// is.
								var addEdgeJ = ind2 != i4;
								var addEdgeI = ind3 != i3;

								int addedEdgeIndex;

								if (addEdgeJ)
								{
									Edge mn1;
									if (segment[act].Sense)
										mn1 = Brep.TrimEdgeToPoints(edges, vertices, segment[act].CurveIndex, edges[segment[act].CurveIndex].StartPointIndex, i4);
									else
										mn1 = Brep.TrimEdgeToPoints(edges, vertices, segment[act].CurveIndex, i4, edges[segment[act].CurveIndex].EndPointIndex);

									// When trimming gives no edge, a bridging edge is inserted at
									// act + 1, which shifts next up by one; when next wrapped to 0
									// the insertion goes at the end, so next stays 0.
									if (mn1 != null)
										edges[segment[act].CurveIndex] = mn1;
									else if (TryAddEdgeSegment(edges, vertices, faces, segment, act, act + 1, true, i4, ind2, tolerance, faceIndex, out addedEdgeIndex))
									{
										if (next > 0)
											next++;
									}
								}

								if (addEdgeI)
								{
									Edge mn2;
									if (segment[next].Sense)
										mn2 = Brep.TrimEdgeToPoints(edges, vertices, segment[next].CurveIndex, i3, edges[segment[next].CurveIndex].EndPointIndex);
									else
										mn2 = Brep.TrimEdgeToPoints(edges, vertices, segment[next].CurveIndex, edges[segment[next].CurveIndex].StartPointIndex, i3);

									if (mn2 != null)
										edges[segment[next].CurveIndex] = mn2;
									else
										TryAddEdgeSegment(edges, vertices, faces, segment, next, next, false, i3, ind3, tolerance, faceIndex, out addedEdgeIndex);
								}

								// A neighbour trimmed to below Utility.DistinctPointsTolerance is dropped and its
								// Parents cleared. This removal can shift indices, so the insert
								// that follows uses next as it is after removal.
								if (edges[segment[next].CurveIndex].Curve.Length() < Utility.DistinctPointsTolerance)
								{
									edges[segment[next].CurveIndex].Parents = null;
									segment.RemoveAt(next);
								}

								// The new segment runs forward when its start vertex is the one
								// where act ends.
								bool nside = ind2 == edges[edgeIndex].StartPointIndex;
								segment.Insert(next, new OrientedEdge(edgeIndex, nside));

								// The act neighbour is dropped in the same way when trimming has
								// left it degenerate.
								if (edges[segment[act].CurveIndex].Curve.Length() < Utility.DistinctPointsTolerance)
								{
									edges[segment[act].CurveIndex].Parents = null;
									segment.RemoveAt(act);
								}

								Loops[loopIndex].Segments = segment.ToArray();

								return true;
							}
						}
					}
				}
				else
				{
					// A reversed loop is walked backwards, pairing i with i - 1 and wrapping 0 to
					// the last segment; here ind2 is where next ends and ind3 where act starts.
					for (int i = segment.Count - 1; i >= 0; i--)
					{
						int next;
						int act;

						if (i == 0)
						{ act = i; next = segment.Count - 1; }
						else
						{ act = i; next = i - 1; }

						var ind2 = segment[next].Sense ? edges[segment[next].CurveIndex].EndPointIndex : edges[segment[next].CurveIndex].StartPointIndex;
						var ind3 = segment[act].Sense ? edges[segment[act].CurveIndex].StartPointIndex : edges[segment[act].CurveIndex].EndPointIndex;

						var pt2 = segment[act].Sense ? edges[segment[act].CurveIndex].Curve.StartPoint : edges[segment[act].CurveIndex].Curve.EndPoint;
						var pt3 = segment[next].Sense ? edges[segment[next].CurveIndex].Curve.EndPoint : edges[segment[next].CurveIndex].Curve.StartPoint;

						var i3 = edges[edgeIndex].StartPointIndex;
						var i4 = edges[edgeIndex].EndPointIndex;

						if (Point3D.DistanceSquared(pt2, pt3) > tolerance * tolerance)
						{
							if (ind2 == i3 || ind2 == i4 || ind3 == i3 || ind3 == i4)
							{
								// addEdgeJ tells whether the new edge runs from next towards act
								// (its start meets ind2 or its end meets ind3); it picks the
								// vertex each neighbour is trimmed to and is the sense of the
								// inserted segment. addEdgeI and addEdgeK say whether act and next
								// need trimming. Unlike the forward branch, a null trim leaves the
								// neighbour unchanged and no bridging edge is added.
								var addEdgeJ = ind2 == i3 || ind3 == i4;
								var addEdgeI = addEdgeJ ? ind3 != i4 : ind3 != i3;
								var addEdgeK = addEdgeJ ? ind2 != i3 : ind2 != i4;

								if (addEdgeI)
								{
									Edge mn1;
									if (segment[act].Sense)
										mn1 = Brep.TrimEdgeToPoints(edges, vertices, segment[act].CurveIndex, addEdgeJ ? i4 : i3, edges[segment[act].CurveIndex].EndPointIndex);
									else
										mn1 = Brep.TrimEdgeToPoints(edges, vertices, segment[act].CurveIndex, edges[segment[act].CurveIndex].StartPointIndex, addEdgeJ ? i4 : i3);

									if (mn1 != null)
										edges[segment[act].CurveIndex] = mn1;
								}

								if (addEdgeK)
								{
									Edge mn2;
									if (segment[next].Sense)
										mn2 = Brep.TrimEdgeToPoints(edges, vertices, segment[next].CurveIndex, edges[segment[next].CurveIndex].StartPointIndex, addEdgeJ ? i3 : i4);
									else
										mn2 = Brep.TrimEdgeToPoints(edges, vertices, segment[next].CurveIndex, addEdgeJ ? i3 : i4, edges[segment[next].CurveIndex].EndPointIndex);

									if (mn2 != null)
										edges[segment[next].CurveIndex] = mn2;
								}

								if (edges[segment[next].CurveIndex].Curve.Length() < Utility.DistinctPointsTolerance)
								{
									edges[segment[next].CurveIndex].Parents = null;
									segment.RemoveAt(next);
								}

								// Inserting at act places the new edge between next and act
								// whenever next precedes act in the list.
								segment.Insert(act, new OrientedEdge(edgeIndex, addEdgeJ));

								if (edges[segment[act].CurveIndex].Curve.Length() < Utility.DistinctPointsTolerance)
								{
									edges[segment[act].CurveIndex].Parents = null;
									segment.RemoveAt(act);
								}

								Loops[loopIndex].Segments = segment.ToArray();

								return true;
							}
						}
					}
				}
				return false;
			}

			/// <summary>
			/// Adds an edge projected onto the first surface between vertexIndex and an end of the
			/// segment's edge, inserts it into segments at insertIndex, and then inserts it beside
			/// the same edge in the first matching loop of each other parent face. It returns
			/// false, with no segment changed, when AddProjectedEdge returns an index other than
			/// the old edge count, that is, when it did not append a new edge.
			/// </summary>
			private bool TryAddEdgeSegment(List<Edge> edges, List<Point3D> vertices, List<Face> faces, List<OrientedEdge> segments, int segmentIndex, int insertIndex, bool atEnd, int vertexIndex, int joinVertexIndex, double tolerance, int faceIndex, out int addedEdgeIndex)
			{
				var curve = edges[segments[segmentIndex].CurveIndex];

				var ss = segments[segmentIndex].Sense;

				// The projection step is 1e-5 of the neighbour's length: an edge 20 long gives
				// 2e-4.
				var sp = curve.Curve.Length() * (1e-5);

				// The new edge runs from b to a. At the end of a forward segment it goes from the
				// edge's end vertex to vertexIndex; at the end of a reversed segment, from
				// vertexIndex to the start vertex. At the start of a segment, the forward case
				// runs from vertexIndex to the start vertex and the reversed case from the end
				// vertex to vertexIndex.
				var b = atEnd ? ss ? curve.EndPointIndex : vertexIndex : ss ? vertexIndex : curve.EndPointIndex;
				var a = atEnd ? ss ? vertexIndex : curve.StartPointIndex : ss ? curve.StartPointIndex : vertexIndex;

				var ns = (Point3D)vertices[b].Clone();
				var ne = (Point3D)vertices[a].Clone();

				var l = edges.Count;

				addedEdgeIndex = Brep.AddProjectedEdge(Parametric[0], edges, null, sp, tolerance, ns, ne, b, a); if (addedEdgeIndex != l)
					return false;

				var nside = atEnd ? joinVertexIndex == edges[addedEdgeIndex].StartPointIndex : joinVertexIndex == edges[addedEdgeIndex].EndPointIndex;
				segments.Insert(insertIndex, new OrientedEdge(addedEdgeIndex, nside));
				// Keeps segmentIndex on the same segment after the insertion shifts it.
				if (insertIndex <= segmentIndex)
					segmentIndex++;

				foreach (var item in edges[segments[segmentIndex].CurveIndex].Parents)
				{
					if (item != faceIndex)
					{
						var f = faces[item];

						var h = -1;
						var g = -1;
						var found = false;

						for (int fb = 0; fb < f.Loops.Length; fb++)
						{
							var fh = f.Loops[fb];

							for (var fc = 0; fc < fh.Segments.Length; fc++)
							{
								if (fh.Segments[fc].CurveIndex == segments[segmentIndex].CurveIndex)
								{
									found = true;
									h = fb;
									g = fc;
									break;
								}
							}

							if (found)
								break;
						}

						if (found)
						{
							var segment = f.Loops[h].Segments.ToList();

							// When the other face runs the shared edge the same way, the new edge
							// takes the same side and orientation; otherwise it goes on the
							// opposite side with its sense flipped. After the last segment it is
							// inserted at index 0 instead of appended, and LoopsModified marks the
							// face.
							if (segment[g].Sense == segments[segmentIndex].Sense)
							{
								if (atEnd)
								{
									var gd = g == segment.Count - 1 ? 0 : g + 1;
									segment.Insert(gd, new OrientedEdge(addedEdgeIndex, nside));
								}
								else
									segment.Insert(g, new OrientedEdge(addedEdgeIndex, nside));
							}
							else
							{
								if (atEnd)
									segment.Insert(g, new OrientedEdge(addedEdgeIndex, !nside));
								else
								{
									var gd = g == segment.Count - 1 ? 0 : g + 1;
									segment.Insert(gd, new OrientedEdge(addedEdgeIndex, !nside));
								}
							}

							faces[item].Loops[h].Segments = segment.ToArray();

							faces[item].LoopsModified = true;
						}
					}
				}

				return true;
			}

			/// <summary>
			/// Rewrites in place every segment in any loop that refers to oldIndex; the new sense
			/// is flip XOR the old sense, so flip true reverses it. Returns whether any segment was
			/// changed.
			/// </summary>
			internal bool ReplaceEdgeIndex(int oldIndex, int newIndex, bool flip)
			{
				var run = false;

				foreach (var loop in Loops)
				{
					for (int fr = 0; fr < loop.Segments.Length; fr++)
					{
						if (loop.Segments[fr].CurveIndex == oldIndex)
						{
							loop.Segments[fr] = new OrientedEdge(newIndex, flip != loop.Segments[fr].Sense);
							run = true;
						}
					}
				}

				return run;
			}

			/// <summary>
			/// Removes every occurrence of the edge from every loop, iterating backwards so
			/// RemoveAt skips nothing; a loop can end up with an empty segment array.
			/// </summary>
			internal void RemoveEdgeFromLoops(int curveIndex)
			{
				foreach (var item in Loops)
				{
					var lic = item.Segments.ToList();

					for (int h = lic.Count - 1; h >= 0; h--)
					{
						if (lic[h].CurveIndex == curveIndex)
							lic.RemoveAt(h);
					}

					item.Segments = lic.ToArray();
				}
			}

			/// <summary>
			/// Subdivides with intersecting plane.
			/// </summary>
			/// <param name="pln"></param>
			/// <param name="parent"></param>
			/// <returns></returns>
			public booleanFailureType SubdivideBy(Plane pln, Brep parent)
			{
				// A standalone subdivision starts with empty maps and no restricting edges or
				// points.
				var donorMap = new Dictionary<int, List<int>>();
				var toAnalyze = new List<int>();
				var connections = new Dictionary<int, int>();
				var intersections = new Dictionary<int, int>();
				return SubdivideCore(pln, parent, true, donorMap, toAnalyze, null, null, connections, intersections);
			}

			/// <summary>
			/// Subdivides with intersecting contours.
			/// </summary>
			/// <param name="contours"></param>
			/// <param name="parent"></param>
			/// <returns></returns>
			public booleanFailureType SubdivideBy(IList<ICurve> contours, Brep parent)
			{
				// Each contour piece is dropped onto the reparametrized surface; a failed drop
				// returns Failed at once, and a piece with a null result is skipped. On a planar
				// face whose trim edge is a planar entity lying in the same plane, the trim is
				// used as it is. Otherwise the contour list is set to just this trim so
				// RebuildEdge(0, 0, …) acts on it, and the rebuilt curve is taken from the first
				// contour.
				if (Parametric is not null)
				{
					var patch = default(Surface.PatchGrid);
					patch.Original = Parametric[0];

					devDept.Eyeshot.Entities.Surface.Reparametrize(patch.Original, out patch.UInterval, out patch.VInterval, out patch.Reparametrized);

					var curves = new List<ICurve>();
					for (int i = 0; i < contours.Count; i++)
					{
						var parts = contours[i].GetIndividualCurves();

						for (int j = 0, l = parts.Length; j < l; j++)
						{
							bool err;
							Curve nc;

							err = !patch.Reparametrized.DropCurve((ICurve)parts[j].Clone(), out nc);

							if (!err)
							{
								if (nc != null)
								{
									var trim = nc.CreateTrimCurve((ICurve)parts[j].Clone());

									var coin = false;
									var pl = IsPlanar();
									if (pl != null && trim.Edge is PlanarEntity)
										coin = Plane.Intersection(((PlanarEntity)trim.Edge).Plane, pl, out _) == planeIntersectionType.Coincide;

									if (coin)
										curves.Add(trim);
									else
									{
										var saved = patch.Reparametrized.Trimming.ContourList;
										patch.Reparametrized.Trimming.ContourList = [trim];
										patch.Reparametrized.RebuildEdge(0, 0, parent.RebuildTolerance);
										curves.Add(patch.Reparametrized.Trimming.ContourList[0]);
										patch.Reparametrized.Trimming.zeb = saved;
									}
								}
							}
							else
								return booleanFailureType.Failed;
						}
					}

					// No usable curve means nothing to split by.
					if (curves.Count == 0)
						return booleanFailureType.NotIntersecting;

					var donorMap = new Dictionary<int, List<int>>();
					var toAnalyze = new List<int>();
					var connections = new Dictionary<int, int>();
					var intersections = new Dictionary<int, int>();
					return SplitByIntersections(curves, parent, true, donorMap, toAnalyze, null, null, connections, intersections);
				}
				else
					throw new EyeshotException(StringTable.GetString(-1373350340));
			}

			/// <summary>
			/// Intersects the reparametrized first surface with a plane cutter sized to that
			/// surface's control bounding box, at parent.RebuildTolerance, and passes the
			/// intersection curves and the caller's maps to SplitByIntersections. It returns
			/// NotIntersecting when no curve results, and it throws when Parametric is null.
			/// </summary>
			internal booleanFailureType SubdivideCore(Plane pln, Brep parent, bool plane, Dictionary<int, List<int>> mapdonante_keysenties, List<int> entitiestoanalyze, List<Edge> restrictiveEdges, List<Point3D> restrictivePoints, Dictionary<int, int> edgeparentconnections, Dictionary<int, int> intersectionIndices)
			{
				// A flipped face with a cached plane is skipped unless the cutting plane meets
				// that plane in a single line, so coincident and parallel planes give
				// NotIntersecting.
				if (Flipped && CachedPlane != (Plane)null && Plane.Intersection(pln, CachedPlane, Utility.DistinctPointsTolerance, out _) != planeIntersectionType.UniqueLine)
					return booleanFailureType.NotIntersecting;

				if (Parametric is not null)
				{
					var patch = default(Surface.PatchGrid);
					patch.Original = Parametric[0];

					devDept.Eyeshot.Entities.Surface.Reparametrize(patch.Original, out patch.UInterval, out patch.VInterval, out patch.Reparametrized);

					var ctol = parent.RebuildTolerance;

					patch.Reparametrized.ControlBoundingBox(out Point3D min, out Point3D max);

					var pln2 = devDept.Eyeshot.Entities.Surface.CreatePlaneCutter(pln, min, max);

					var planePatch = default(Surface.PatchGrid);
					planePatch.Original = pln2;

					devDept.Eyeshot.Entities.Surface.Reparametrize(planePatch.Original, out planePatch.UInterval, out planePatch.VInterval, out planePatch.Reparametrized);

					List<ICurve> intersections = new(), otherCurves = new();

					devDept.Eyeshot.Entities.Surface.IntersectPatches(patch.Reparametrized, planePatch.Reparametrized, intersections, otherCurves, ctol, false, out _, out double res, out _, true);

					if (intersections.Count == 0)
						return booleanFailureType.NotIntersecting;

					return SplitByIntersections(intersections, parent, plane, mapdonante_keysenties, entitiestoanalyze, restrictiveEdges, restrictivePoints, edgeparentconnections, intersectionIndices);
				}
				else
					throw new EyeshotException(StringTable.GetString(-1373350340));
			}

			#endregion Public methods
		}
		#endregion Face

		#endregion Brep
	}
}
