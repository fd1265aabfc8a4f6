/*
 * Merges a set of surfaces into solid Brep bodies: each valid surface becomes its own Brep, and
 * the Breps are then welded together. Vertices closer than a tolerance are merged through a
 * spatial hash grid. Edges that join the same merged vertices and have equivalent curves are
 * shared, and each face's loops and trim curves are re-pointed at the shared vertex and edge
 * lists. The constructor fixes the tolerance and copies the input, and DoWork does all the
 * welding; Result holds nothing until DoWork runs. The welded Brep is finally split into its
 * connected components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using System.Threading;

namespace devDept.Eyeshot
{
	/// <summary>
	/// Basic solidification algorithm for eyeshot surfaces.
	/// </summary>
	public class Solidifier: WorkUnit
	{
		/// <summary>
		/// Null until DoWork finishes; an empty input or a cancelled run returns before it is set.
		/// </summary>
		private Brep[] _result;
		private string _blockName;
		/// <summary>
		/// Distance under which two vertices count as one; it is also the cell size of the spatial
		/// grid used to find them.
		/// </summary>
		private double _localTol;
		/// <summary>
		/// Square of _localTol, compared against Point3D.DistanceSquared so no square root is
		/// needed.
		/// </summary>
		private double _localTol2;
		/// <summary>
		/// Working surfaces that DoWork translates in place and reads for validity, first control
		/// point and attributes.
		/// </summary>
		private Surface[] _threads;
		private string _workingText = "Making solid...";

		/// <summary>
		/// With tol left at 0, the tolerance is one ten-thousandth of the diagonal of the box
		/// around all valid surfaces. For example, a 100 x 100 x 100 box has a diagonal of about
		/// 173.2, giving 0.01732 and a _localTol2 of about 0.0003. Invalid surfaces add nothing to
		/// that box.
		/// </summary>
		public Solidifier(IList<Surface> surfaces, double tol = 0)
		{
			if (tol == 0)
			{
				List<Point3D> pts = new List<Point3D>();
				foreach (var item in surfaces)
				{
					if (item.IsValid())
					{
						Point3D[] ptss;
						// Uses the stored box when one exists, and otherwise an estimate taken
						// from the surface.
						if (item.BoxMin != null)
							ptss = new Point3D[] { item.BoxMin, item.BoxMax };
						else
							ptss = item.EstimateBoundingBox();
						pts.AddRange(ptss);

					}
				}
				Utility.ComputeBoundingBox(pts, out Point3D bmin, out Point3D bmax);

				Size3D size = new Size3D(bmin, bmax);
				_localTol = size.Diagonal / 10000;
			}
			else
			{
				_localTol = tol;
			}
			_localTol2 = _localTol * _localTol;

			// DoWork translates the surfaces in this array, which is built from the input with
			// DeepCopy.
			_threads = surfaces.ToArray().DeepCopy();
		}

		public Brep[] Result
		{
			get { return _result; }
			private set { _result = value; }
		}

		/// <summary>
		/// Text shown while reporting progress.
		/// </summary>
		public string WorkingText
		{
			get { return _workingText; }
			set { _workingText = value; }
		}

		public string BlockName
		{
			get { return _blockName; }
			set { _blockName = value; }
		}

		/// <summary>
		/// Runs four passes that must stay in this order: convert surfaces to Breps, merge
		/// vertices, merge edges using the merged vertex indices, then rewrite faces with the
		/// vertex and edge maps. Invalid surfaces are logged and skipped, so brep indices below can
		/// differ from surface indices.
		/// </summary>
		public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			if (_threads.Length == 0)
			{
				log.AppendLine("Solidifier no threads found");
				return;
            }
			List<Brep> breps = new List<Brep>(_threads.Length);

			// The first control point of the first surface becomes the origin. Every Brep is built
			// shifted by its negative, and the result is moved back by movevec at the end, so grid
			// keys and distances work on coordinates near zero.
			Point3D pt0 = _threads[0].ControlPoints[0, 0];
			Vector3D movevec = new Vector3D(pt0.X, pt0.Y, pt0.Z);
			Vector3D movevecInv = -1.0 * movevec;

			for (int i = 0; i < _threads.Length; i++) // I make that strange loop in order to report the corrupt faces
			{
				if (!_threads[i].IsValid())
				{
					log.AppendLine("Corrupt surface found at index " + i);
					continue;
				}

				_threads[i].Translate(movevecInv);
				Brep brep = _threads[i].ConvertToBrep();
				breps.Add(brep);
			}

			List<Brep.Vertex> newVertices = new List<Brep.Vertex>();
			List<Brep.Edge> newEdges = new List<Brep.Edge>();
			List<Brep.Face> newFaces = new List<Brep.Face>();

			Dictionary<Point3D, int> vertDict = new Dictionary<Point3D, int>();//Key: Point3D, Value: index in  newVertices
			Dictionary<int, int>[] oldToNewVertexMaps = new Dictionary<int, int>[breps.Count]; // Key: index in  breps[thisBrepId]._vertices, Value: index in  newVertices
			// For each brep and old vertex index, this holds the point that vertex was merged
			// into. Every entry is a key of vertDict, which the edge pass relies on.
			Point3D[][] oldVertices = new Point3D[breps.Count][];

			// Hash grid of kept vertex points, keyed by each coordinate divided by _localTol and
			// floored, so a near-point lookup only scans 27 cells.
			Dictionary<(long, long, long), List<Point3D>> spatialGrid = new Dictionary<(long, long, long), List<Point3D>>();

			for (int i = 0; i < breps.Count; i++)
			{
				Brep thisBrep = breps[i];
				oldToNewVertexMaps[i] = new Dictionary<int, int>();
				oldVertices[i] = new Point3D[thisBrep._vertices.Length];

				for (int vertIndex = 0; vertIndex < thisBrep._vertices.Length; vertIndex++)
				{
					Brep.Vertex originalVerticePair = (Brep.Vertex)thisBrep._vertices[vertIndex];
					Point3D originalVertice = originalVerticePair;

					// now we search if this original vertice in one of the dictionaries. if it fails, we create the new vertice
					int vertIndexInStaticVertList;
					(Point3D, int)? match;
					// Takes the first kept vertex found within _localTol, so a vertex joins the
					// earliest neighbour found, not necessarily the nearest one.
					match = FindNearByPoint_GMBD_5(originalVertice, spatialGrid, vertDict);
					if (match is (Point3D matchedPt, int foundIndex))
					{
						oldVertices[i][vertIndex] = matchedPt;
						vertIndexInStaticVertList = foundIndex;
					}
					else
					{
						// No kept vertex is close enough, so this vertex becomes a new shared one.
						// It is registered in both vertDict and the grid so that later breps can
						// merge into it.
						oldVertices[i][vertIndex] = originalVertice;
						originalVerticePair.Parents = null;   // Brep.Vertex is derived from Point3D + pair, so this is the difference between a vertice and mere 3D Point
						newVertices.Add(originalVerticePair);

						vertIndexInStaticVertList = newVertices.Count - 1; // just to be clear, this is the index of the new vertice in the static vertices array
						vertDict[originalVertice] = vertIndexInStaticVertList;

						var key = (ToGridKey(originalVertice.X), ToGridKey(originalVertice.Y), ToGridKey(originalVertice.Z));
						if (!spatialGrid.TryGetValue(key, out var list))
						{
							list = new List<Point3D>();
							spatialGrid[key] = list;
						}
						list.Add(originalVertice);
					}
					// vertIndex is thus the old index and vertIndexInStaticVertList the new index in the vertice array
					oldToNewVertexMaps[i][vertIndex] = vertIndexInStaticVertList;
				}
			}

			Dictionary<(int, int), List<(Brep.Edge, int, int)>> vertPairsDict = //Key:Two vertice indices(start&end), Value:Original edge, final edge index, Original Brep index 
				new Dictionary<(int, int), List<(Brep.Edge, int, int)>>();

			Dictionary<int, int>[] oldToNewEdgeMaps = new Dictionary<int, int>[breps.Count]; // Key: index in  brepA._edges, Value: index in  newEdges
			// Per brep, the old edge indices whose shared edge runs the opposite way; the face
			// pass toggles the sense of loop segments that use them.
			HashSet<int>[] flippedEdgeIds = new HashSet<int>[breps.Count];

			for (int b = 0; b < breps.Count; b++)
			{
				Brep currentBrep = breps[b];
				oldToNewEdgeMaps[b] = new Dictionary<int, int>();
				flippedEdgeIds[b] = new HashSet<int>();
				for (int edgeIndex = 0; edgeIndex < currentBrep.Edges.Length; edgeIndex++)
				{
					Brep.Edge edgeOrigin = currentBrep.Edges[edgeIndex];
					// Looking up the merged points gives edges of different breps that meet at the
					// same welded vertices the same index pair.
					Point3D matchedStart = oldVertices[b][edgeOrigin.StartPointIndex];
					Point3D matchedEnd = oldVertices[b][edgeOrigin.EndPointIndex];
					int newStartIdx = vertDict[matchedStart];
					int newEndIdx = vertDict[matchedEnd];
					(int, int) edgeKey = (newStartIdx, newEndIdx);//for direct match
					(int, int) reversedKey = (newEndIdx, newStartIdx);//for opposit way edge match
					bool hasDirect = false;
					bool hasReverse = false;
					int indexInStaticEdgeList = -1;

					if (vertPairsDict.ContainsKey(edgeKey)) hasDirect = true;
					if (vertPairsDict.ContainsKey(reversedKey)) hasReverse = true;


					// An earlier edge joined the same two vertices in the same order (edgeKey) or
					// the opposite order (reversedKey). Each candidate must still pass the
					// endpoint and curve checks before the edge is shared.
					if (hasDirect || hasReverse)
					{
						bool matched = false;
						// direct match
						if (hasDirect)
						{
							foreach (var candidate in vertPairsDict[edgeKey])
							{
								Brep.Edge orginalCandidateEdge = candidate.Item1;
								if (CheckEdgeMatch(edgeOrigin, orginalCandidateEdge, oldVertices, b, candidate.Item3, out bool isFlipped, out bool isOpenEdge))
								{
									// The flag is set when either edge starts and ends at the same
									// point. The endpoints then cannot tell direction, so the
									// curves themselves are compared and report the flip.
									if (isOpenEdge)
									{
										if (AreCurvesEquivalent(edgeOrigin.Curve, orginalCandidateEdge.Curve, out bool areCurvesFlipped,_localTol))
										{
											indexInStaticEdgeList = candidate.Item2;
											matched = true;
											if (areCurvesFlipped)
											{
												flippedEdgeIds[b].Add(edgeIndex);
											}
										}
									}
									else
									{
										// Otherwise the direction comes from which endpoints
										// matched in CheckEdgeMatch.
										if (AreEdgeCurvesEquivalent(edgeOrigin, orginalCandidateEdge, oldVertices, b, candidate.Item3,_localTol))
										{
											indexInStaticEdgeList = candidate.Item2;
											matched = true;
											if (isFlipped)
											{
												flippedEdgeIds[b].Add(edgeIndex);
											}
										}
									}

									if (matched) break;
								}
							}
						}
						// reverse match
						if (hasReverse && !matched)
						{
							foreach (var candidate in vertPairsDict[reversedKey])
							{
								Brep.Edge baseline = candidate.Item1;
								if (CheckEdgeMatch(edgeOrigin, baseline, oldVertices, b, candidate.Item3, out bool isReversed, out bool isOpenEdge))
								{
									if (isOpenEdge)
									{
										if (AreCurvesEquivalent(edgeOrigin.Curve, baseline.Curve, out bool areCurvesFlipped,_localTol))
										{
											indexInStaticEdgeList = candidate.Item2;
											matched = true;
											if (areCurvesFlipped)
											{
												flippedEdgeIds[b].Add(edgeIndex);
											}
										}
									}
									else
									{
										if (AreEdgeCurvesEquivalent(edgeOrigin, baseline, oldVertices, b, candidate.Item3,_localTol))
										{
											indexInStaticEdgeList = candidate.Item2;
											matched = true;
											if (isReversed)
											{
												flippedEdgeIds[b].Add(edgeIndex);
											}
										}
									}
									if (matched) break;
								}
							}
						}

						// No candidate passed, so the edge becomes a new shared edge, stored only
						// under its own direct key.
						if (!matched)
						{
							edgeOrigin.Parents = null;
							indexInStaticEdgeList = newEdges.Count;
							newEdges.Add(edgeOrigin);
							// The curve records its own index in newEdges.
							edgeOrigin.Curve.EdgeIndex = indexInStaticEdgeList;
							if (!vertPairsDict.ContainsKey(edgeKey))
							{
								vertPairsDict[edgeKey] = new List<(Brep.Edge, int, int)>();
							}
							vertPairsDict[edgeKey].Add((edgeOrigin, indexInStaticEdgeList, b));
						}
					}
					else
					{
						edgeOrigin.Parents = null;
						indexInStaticEdgeList = newEdges.Count;
						newEdges.Add(edgeOrigin);
						edgeOrigin.Curve.EdgeIndex = indexInStaticEdgeList;
						if (!vertPairsDict.ContainsKey(edgeKey))
						{
							vertPairsDict[edgeKey] = new List<(Brep.Edge, int, int)>();
						}
						vertPairsDict[edgeKey].Add((edgeOrigin, indexInStaticEdgeList, b));

					}
					// Every old edge, whether kept or merged, maps to exactly one index in
					// newEdges.
					oldToNewEdgeMaps[b][edgeIndex] = indexInStaticEdgeList;
				}
			}

			#region Update faces

			// Faces are reused as they are; only edge vertex indices, loop segment senses and
			// curve indices, and trim curve edge indices are rewritten.
			for (int b = 0; b < breps.Count; b++)//for Bk loop
			{
				Brep matchedBrep = breps[b];

				for (int faceIndex = 0; faceIndex < matchedBrep.Faces.Length; faceIndex++)//for face in Bf loop
				{
					Brep.Face currFace = matchedBrep.Faces[faceIndex];

					for (int bEdgeInd = 0; bEdgeInd < matchedBrep.Edges.Length; bEdgeInd++)//for face's edge in Bei loop
					{
						Brep.Edge currBEdge = matchedBrep.Edges[bEdgeInd];
						// Edge vertex indices switch from this brep's old vertex numbers to
						// indices in newVertices.
						currBEdge.StartPointIndex = oldToNewVertexMaps[b][currBEdge.StartPointIndex];
						currBEdge.EndPointIndex = oldToNewVertexMaps[b][currBEdge.EndPointIndex];
					}

					for (int loopInd = 0; loopInd < currFace.Loops.Length; loopInd++)//for face's loop in Bli loop
					{
						Brep.Loop currLoop = currFace.Loops[loopInd];

						for (int s = 0; s < currLoop.Segments.Length; s++)//for face's loop's segmen in Bsi loop
						{
							// The flip check must come before the remap below, because
							// flippedEdgeIds holds old per-brep edge indices. Example: old edge 3
							// merged into a shared edge running the other way, so a segment on
							// curve 3 with Sense true becomes false, and then its CurveIndex
							// becomes the shared index.
							if (flippedEdgeIds[b].Contains(currLoop.Segments[s].CurveIndex))
							{
								currLoop.Segments[s].Sense = !currLoop.Segments[s].Sense;
							}

							currLoop.Segments[s].CurveIndex = oldToNewEdgeMaps[b][currLoop.Segments[s].CurveIndex];
						}
					}
					foreach (Surface item in currFace.Parametric)
					{
						foreach (var item2 in item.Trimming.curveList)
						{
							foreach (var item3 in item2.GetIndividualCurves())
							{
								TrimCurve tc = (TrimCurve)item3;
								// A trim curve whose edge index has no entry in this brep's map is
								// left unchanged.
								if (oldToNewEdgeMaps[b].TryGetValue(tc.EdgeIndex, out var newIdx))
								{
									tc.EdgeIndex = newIdx;
									tc.Edge.EdgeIndex = newIdx;
								}
							}
						}
					}

					newFaces.Add(currFace);// New Faces

					// Returning here on cancel leaves Result unset.
					if (!UpdateProgressAndCheckCancelled(newFaces.Count, breps.Count, WorkingText, progress, ct))
					{
						return;
                    }
                }
			}

			//Eyeshot Built-in Constructor
			Point3D[] staticVerticesPoints = newVertices.ToArray();
			// The welded Brep is built from the shared lists with a fixed tolerance of 0.001. It
			// takes the attributes of the first surface, has its normals fixed and is moved back
			// from the origin shift.
			Brep result = new Brep(staticVerticesPoints, newEdges.ToArray(), newFaces.ToArray(), null, 0.001);
			result.CopyAttributes(_threads[0]);
			result.FixNormals();
			result.Translate(movevec);

			UpdateProgressTo100(WorkingText, progress);

			// Groups of surfaces that did not connect end up as separate Breps in Result.
			Result = Brep.SplitIntoComponents(result);
			#endregion
		}

		/// <summary>
		/// Floors, so negative values round down: with _localTol 0.01, x = 0.025 gives cell 2 and x
		/// = -0.005 gives cell -1.
		/// </summary>
		private long ToGridKey(double val) => (long)Math.Floor(val / _localTol);

		/// <summary>
		/// Scans the point's own cell and its 26 neighbours. A match lies closer than one cell
		/// width, so it differs by at most one cell on each axis and none within _localTol is
		/// missed. Returns the kept point with its index in newVertices, or null when none is close
		/// enough.
		/// </summary>
		private (Point3D, int)? FindNearByPoint_GMBD_5(Point3D p, Dictionary<(long, long, long), List<Point3D>> grid, Dictionary<Point3D, int> map)
		{
			long cx = ToGridKey(p.X), cy = ToGridKey(p.Y), cz = ToGridKey(p.Z);

			for (int i = -1; i <= 1; i++)
				for (int j = -1; j <= 1; j++)
					for (int k = -1; k <= 1; k++)
					{
						var neighborKey = (cx + i, cy + j, cz + k);
						if (grid.TryGetValue(neighborKey, out var neighbors))
						{
							foreach (var n in neighbors)
								if (Point3D.DistanceSquared(n, p) < _localTol2)
									return (n, map[n]);
						}
					}
			return null;
		}

		/// <summary>
		/// Compares the merged endpoints of two edges. It returns true with isReversed false when
		/// starts and ends agree within tolerance, and true with isReversed true when each start
		/// meets the other's end. The hasNurbs flag is set when either edge starts and ends at the
		/// same point; then both tests can pass, and the first one wins.
		/// </summary>
		private bool CheckEdgeMatch(Brep.Edge eA, Brep.Edge eB, Point3D[][] oldVertices, int brepAId, int brepBId, out bool isReversed, out bool hasNurbs)
		{
			var sA = oldVertices[brepAId][eA.StartPointIndex];
			var eAEnd = oldVertices[brepAId][eA.EndPointIndex];
			var sB = oldVertices[brepBId][eB.StartPointIndex];
			var eBEnd = oldVertices[brepBId][eB.EndPointIndex];
			isReversed = false;
			hasNurbs = false;
			if (Point3D.DistanceSquared(sA, eAEnd) < _localTol2 || Point3D.DistanceSquared(sB, eBEnd) < _localTol2)
			{
				hasNurbs = true;
			}

			if (Point3D.DistanceSquared(sA, sB) < _localTol2 && Point3D.DistanceSquared(eAEnd, eBEnd) < _localTol2)
			{
				return true;
			}
			if (Point3D.DistanceSquared(sA, eBEnd) < _localTol2 && Point3D.DistanceSquared(eAEnd, sB) < _localTol2)
			{
				isReversed = true;
				return true;
			}
			return false;
		}
		/// <summary>
		/// Decides whether two edges that already share endpoints lie on the same curve. When only
		/// one of the two is a Curve, the other is turned into its NURBS form, and two Curves go
		/// through Curve.CompareCurves, where any of the four listed results counts. Planar
		/// entities need parallel normals within 0.01 and equal centre and size. Arcs and
		/// elliptical arcs must also have endpoints in the same order with the same normal, or
		/// swapped with opposite normals. Circles and ellipses skip the orientation test, and any
		/// other pair is rejected.
		/// </summary>
		internal bool AreEdgeCurvesEquivalent(Brep.Edge eA, Brep.Edge eB, Point3D[][] oldVertices, int brepAId, int brepBId, double localTol)
		{
			double tol = localTol;

			double angledTol = 0.01;

			var sA = oldVertices[brepAId][eA.StartPointIndex];
			var eAEnd = oldVertices[brepAId][eA.EndPointIndex];
			var sB = oldVertices[brepBId][eB.StartPointIndex];
			var eBEnd = oldVertices[brepBId][eB.EndPointIndex];

			ICurve c1 = eA.Curve;
			ICurve c2 = eB.Curve;

			if ((c1 is Curve) && !(c2 is Curve))
			{
				c2 = c2.GetNurbsForm();
			}
			else if (!(c1 is Curve) && c2 is Curve)
			{
				c1 = c1.GetNurbsForm();
			}

			if (c1 is Curve && c2 is Curve)
			{
				var cur1 = (Curve)c1;
				var cur2 = (Curve)c2;

				// The comparison tolerance is a thousand times localTol but at least 1: 0.01732
				// gives 17.32, and 0.0001 gives 1.
				Curve.CurveIntersectionResult result = Curve.CompareCurves(cur1, cur2, out _, out _, out _, Math.Max(tol * 1000, 1));//I put max here in case of(tol==0)

				return result == Curve.CurveIntersectionResult.e || result == Curve.CurveIntersectionResult.n ||
					result == Curve.CurveIntersectionResult.r || result == Curve.CurveIntersectionResult.o;
			}

			if (c1 is Line && c2 is Line)
			{
				return true; // Lines are same as vertexes are identical
			}

			if (c1 is PlanarEntity && c2 is PlanarEntity) // Arc, EllipticalArc, Ellipse, Circle
			{
				var curve1 = (PlanarEntity)c1;
				var curve2 = (PlanarEntity)c2;
				if (!Vector3D.AreParallel(curve1.Plane.AxisZ, curve2.Plane.AxisZ, angledTol))
				{
					return false; // PlanarEntities must be on planes with parallel z axes
				}
				else
				{
					if (c1 is Arc && c2 is Arc)
					{
						var arc1 = (Arc)c1;
						var arc2 = (Arc)c2;
						if (!TolIsEqual(arc1.Center, arc2.Center, tol) ||
							!TolIsEqual(arc1.Radius, arc2.Radius, tol) ||
							!TolIsEqual(Math.Abs(arc1.Domain.Length), Math.Abs(arc2.Domain.Length), tol))
						{
							return false;
						}

						// Exact Equals works here because the endpoints come from oldVertices,
						// where merged vertices share one point.
						if (!(sA.Equals(sB) && eAEnd.Equals(eBEnd) && Vector3D.AreCoincident(curve1.Plane.AxisZ, curve2.Plane.AxisZ, angledTol)) &&
							!(sA.Equals(eBEnd) && eAEnd.Equals(sB) && Vector3D.AreOpposite(curve1.Plane.AxisZ, curve2.Plane.AxisZ, angledTol)))
						{
							return false;
						}
					}
					else if (c1 is EllipticalArc && c2 is EllipticalArc)
					{
						var ellArc1 = (EllipticalArc)c1;
						var ellArc2 = (EllipticalArc)c2;
						if (!TolIsEqual(ellArc1.Center, ellArc2.Center, tol) ||
							!TolIsEqual(ellArc1.RadiusX, ellArc2.RadiusX, tol) ||
							!TolIsEqual(ellArc1.RadiusY, ellArc2.RadiusY, tol) ||
							!TolIsEqual(Math.Abs(ellArc1.Domain.Length), Math.Abs(ellArc2.Domain.Length), tol))
						{
							return false;
						}

						if (!(sA.Equals(sB) && eAEnd.Equals(eBEnd) && Vector3D.AreCoincident(curve1.Plane.AxisZ, curve2.Plane.AxisZ, angledTol)) &&
							!(sA.Equals(eBEnd) && eAEnd.Equals(sB) && Vector3D.AreOpposite(curve1.Plane.AxisZ, curve2.Plane.AxisZ, angledTol)))
						{
							return false;
						}
					}
					else if (c1 is Circle && c2 is Circle)
					{
						var circle1 = (Circle)c1;
						var circle2 = (Circle)c2;
						if (!TolIsEqual(circle1.Center, circle2.Center, tol) ||
							!TolIsEqual(circle1.Radius, circle2.Radius, tol))
						{
							return false;
						}
					}
					else if (c1 is Ellipse && c2 is Ellipse)
					{
						var ellipse1 = (Ellipse)c1;
						var ellipse2 = (Ellipse)c2;
						if (!TolIsEqual(ellipse1.Center, ellipse2.Center, tol) ||
							!TolIsEqual(ellipse1.RadiusX, ellipse2.RadiusX, tol) ||
							!TolIsEqual(ellipse1.RadiusY, ellipse2.RadiusY, tol))
						{
							return false;
						}
					}
					else
					{
						return false;
					}

					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Compares two curves directly; DoWork uses it when an edge is closed, so its endpoints
		/// give no direction. Curves and mixed pairs go through CompareCurves, and the two results
		/// marked coincident set isFlipped. Arcs and elliptical arcs compare their own start and
		/// end points within tol and are flipped when those are swapped with opposite normals.
		/// Circles and ellipses are flipped when their normals are opposite, and mismatched or
		/// other types return false.
		/// </summary>
		internal static bool AreCurvesEquivalent(ICurve c1, ICurve c2, out bool isFlipped,double localTol3)
		{
			double tol = localTol3;

			isFlipped = false;

			double angledTol = 0.01;
			if ((c1 is Curve) && !(c2 is Curve))
			{
				c2 = c2.GetNurbsForm();
			}
			else if (!(c1 is Curve) && c2 is Curve)
			{
				c1 = c1.GetNurbsForm();
			}

			if (c1 is Curve && c2 is Curve)
			{
				var cur1 = (Curve)c1;
				var cur2 = (Curve)c2;

				Curve.CurveIntersectionResult result = Curve.CompareCurves(cur1, cur2, out _, out _, out _, Math.Max(tol * 1000, 1));//I put max here in case of(tol==0)

				if (result == Curve.CurveIntersectionResult.e || result == Curve.CurveIntersectionResult.n) // identical
				{
					return true;
				}
				else
				if (result == Curve.CurveIntersectionResult.r || result == Curve.CurveIntersectionResult.o) // coincident
				{
					isFlipped = true;
					return true;
				}

				return false;
			}

			var cur11 = c1 as PlanarEntity;
			if (cur11 != null)
			{
				var cur21 = c2 as PlanarEntity;
				if (cur21 != null)
				{
					if (!Vector3D.AreParallel(cur11.Plane.AxisZ, cur21.Plane.AxisZ, angledTol))
					{
						return false; // PlanarEntities must be on planes with parallel z axes
					}
					else
					{
						if (c1 is Arc && c2 is Arc)
						{
							var arc1 = (Arc)c1;
							var arc2 = (Arc)c2;
							if (!TolIsEqual(arc2.Center, arc1.Center, tol) ||
								!TolIsEqual(arc1.Radius, arc2.Radius, tol) ||
								!TolIsEqual(Math.Abs(arc1.Domain.Length), Math.Abs(arc2.Domain.Length), tol))
							{
								return false;
							}

							if (TolIsEqual(arc1.StartPoint, arc2.StartPoint, tol) &&
								TolIsEqual(arc1.EndPoint, arc2.EndPoint, tol) &&
								Vector3D.AreCoincident(arc1.Plane.AxisZ, arc2.Plane.AxisZ, angledTol))
							{
							}
							else if (TolIsEqual(arc1.StartPoint, arc2.EndPoint, tol) &&
								TolIsEqual(arc1.EndPoint, arc2.StartPoint, tol) &&
								Vector3D.AreOpposite(arc1.Plane.AxisZ, arc2.Plane.AxisZ, angledTol))
							{
								isFlipped = true;
							}
							else
							{
								return false;
							}
						}
						else if (c1 is EllipticalArc && c2 is EllipticalArc)
						{
							var ellipticalArc1 = (EllipticalArc)c1;
							var ellipticalArc2 = (EllipticalArc)c2;
							if (!TolIsEqual(ellipticalArc1.Center, ellipticalArc2.Center, tol) ||
								!TolIsEqual(ellipticalArc1.RadiusX, ellipticalArc2.RadiusX, tol) ||
								!TolIsEqual(ellipticalArc1.RadiusY, ellipticalArc2.RadiusY, tol) ||
								!TolIsEqual(Math.Abs(ellipticalArc1.Domain.Length), Math.Abs(ellipticalArc2.Domain.Length), tol))
							{
								return false;
							}
							if (TolIsEqual(ellipticalArc1.StartPoint, ellipticalArc2.StartPoint, tol) &&
								TolIsEqual(ellipticalArc1.EndPoint, ellipticalArc2.EndPoint, tol) &&
								Vector3D.AreCoincident(ellipticalArc1.Plane.AxisZ, ellipticalArc2.Plane.AxisZ, angledTol))
							{
							}
							else if (TolIsEqual(ellipticalArc1.StartPoint, ellipticalArc2.EndPoint, tol) &&
								TolIsEqual(ellipticalArc1.EndPoint, ellipticalArc2.StartPoint, tol) &&
								Vector3D.AreOpposite(ellipticalArc1.Plane.AxisZ, ellipticalArc2.Plane.AxisZ, angledTol))
							{
								isFlipped = true;
							}
							else
							{
								return false;
							}
						}
						else if (c1 is Circle && c2 is Circle)
						{
							var circle1 = (Circle)c1;
							var circle2 = (Circle)c2;
							if (!TolIsEqual(circle1.Center, circle2.Center, tol) ||
								!TolIsEqual(circle1.Radius, circle2.Radius, tol))
							{
								return false;
							}

							if (Vector3D.AreOpposite(circle1.Plane.AxisZ, circle2.Plane.AxisZ, angledTol))
							{
								isFlipped = true;
							}
						}
						else if (c1 is Ellipse && c2 is Ellipse)
						{
							var ellipse1 = (Ellipse)c1;
							var ellipse2 = (Ellipse)c2;
							if (!TolIsEqual(ellipse1.Center, ellipse2.Center, tol) ||
								!TolIsEqual(ellipse1.RadiusX, ellipse2.RadiusX, tol) ||
								!TolIsEqual(ellipse1.RadiusY, ellipse2.RadiusY, tol)
								)
							{
								return false;
							}

							if (Vector3D.AreOpposite(ellipse1.Plane.AxisZ, ellipse2.Plane.AxisZ))
							{
								isFlipped = true;
							}
						}
						else
						{
							return false;
						}

						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Each coordinate is compared separately with Utility.Compare, so the accepted region
		/// around a point is a box rather than a sphere.
		/// </summary>
		private static bool TolIsEqual(Point3D val1, Point3D val2, double tol)
		{
			return Utility.Compare(tol, val1.X, val2.X) == 0 && Utility.Compare(tol, val1.Y, val2.Y) == 0 && Utility.Compare(tol, val1.Z, val2.Z) == 0;
		}
		private static bool TolIsEqual(double val1, double val2, double tol)
		{
			return Utility.Compare(tol, val1, val2) == 0;
		}

	}
}
