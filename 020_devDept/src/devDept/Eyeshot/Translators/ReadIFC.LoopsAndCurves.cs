/*
 * Converts IFC topology and curve entities into Eyeshot geometry for the IFC reader. Vertices and
 * edges are deduplicated in dictionaries keyed by IFC entity label, each entry carrying a dense
 * index, and ToIndexedArray later turns such a dictionary into an array ordered by that index.
 * Face sets become planar meshes: each bound is turned into a closed point array, holes that fail
 * the plane checks are dropped, and each outer loop yields one mesh. ConvertCurve dispatches on
 * the IFC curve type, recurses for segment, basis and base curves, and caches results in
 * entityCache by label while handing out clones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xbim.Ifc4.Interfaces;
using IfcClothoid = Xbim.Ifc4x3.GeometryResource.IfcClothoid;
using IfcCompositeCurve = Xbim.Ifc4x3.GeometryResource.IfcCompositeCurve;
using IfcCurveSegment = Xbim.Ifc4x3.GeometryResource.IfcCurveSegment;
using IfcGradientCurve = Xbim.Ifc4x3.GeometryResource.IfcGradientCurve;
using IfcLineIndex = Xbim.Ifc4.GeometryResource.IfcLineIndex;
using IfcArcIndex = Xbim.Ifc4.GeometryResource.IfcArcIndex;

namespace devDept.Eyeshot.Translators
{
	/// <summary>
	/// Reads an IFC file.
	/// </summary>
	public partial class ReadIFC : ReadFileAsync
	{
		/// <summary>
		/// Returns the cached (index, point) for this IFC point label, adding it with the next
		/// dense index vertices.Count when absent, so points shared by several loops keep one index.
		/// </summary>
		private (int, Geometry.Point3D) GetOrAddVertex(IIfcCartesianPoint point, IDictionary<int, (int, Geometry.Point3D)> vertices)
		{
			// The lookup is by EntityLabel, so different wrapper objects for the same IFC point
			// share one entry.
			if (!vertices.TryGetValue(point.EntityLabel, out var vertex))
			{
				// The new index is the count before insertion, so the first point gets 0, the
				// second 1, and so on; ToIndexedArray relies on these indices being contiguous.
				vertex = (vertices.Count, new Entities.Brep.Vertex(ToPoint3D(point).ToArray()));
				vertices[point.EntityLabel] = vertex;
			}
			return vertex;
		}

		/// <summary>
		/// An oriented edge is first unwrapped, so the Brep edge is built from its underlying
		/// EdgeElement and cached under that element's label.
		/// </summary>
		private (int, Entities.Brep.Edge) GetOrAddEdge(IIfcEdge edge, IDictionary<int, (int, Entities.Brep.Edge)> edges, ref int edgeIndex, IDictionary<int, (int, Geometry.Point3D)> vertices)
		{
			var orientedEdge = edge as IIfcOrientedEdge;
			if (orientedEdge != null)
			{
				edge = orientedEdge.EdgeElement;
			}
			// Both orientations of one edge element share a single cache entry, because the
			// orientation was dropped above.
			if (edges.TryGetValue(edge.EntityLabel, out var entry))
			{
				return entry;
			}
			// edgeIndex is the running edge index; it only advances when a new edge is created.
			entry = edges[edge.EntityLabel] = (edgeIndex++, CreateBrepEdge(edge, vertices));
			return entry;
		}

		/// <summary>
		/// Places each value at its stored dense index, turning a label-keyed dictionary into an
		/// ordered array; for example, {17:(1,b), 4:(0,a)} gives [a, b]. The indices must cover 0
		/// to Count-1 exactly once.
		/// </summary>
		private static T[] ToIndexedArray<T>(Dictionary<int, (int, T)> items)
		{
			T[] array = new T[items.Count];
			foreach (var entry in items.Values)
			{
				array[entry.Item1] = entry.Item2;
			}
			return array;
		}

		/// <summary>
		/// Returns null for anything that is not a connected face set. Because one mesh is produced
		/// per outer loop, the number of meshes can differ from the number of faces.
		/// </summary>
		List<Entities.Mesh> ConvertFaceSetToMeshes(IIfcTopologicalRepresentationItem item)
		{
			if (item is IIfcConnectedFaceSet faceSet)
			{
				var faces = faceSet.CfsFaces;
				var meshes = new List<Entities.Mesh>(faces.Count);
				foreach (var face in faces)
				{
					var holes = new List<IList<Geometry.Point3D>>();
					var outerLoops = new List<Geometry.Point3D[]>();
					// A lone bound is treated as the outer loop even when it is not typed as an
					// IfcFaceOuterBound.
					if (face.Bounds.Count == 1)
					{
						var points = ConvertLoopToPoints(face.Bounds.First().Bound);
						if (points != null)
						{
							// A false Orientation means the loop runs against the face, so
							// reversing it keeps the winding consistent with the face normal.
							if (!face.Bounds.First().Orientation)
								Array.Reverse(points);
							outerLoops.Add(points);
						}
					}
					else
					{
						// With several bounds, only IfcFaceOuterBound entries are outer loops;
						// every other bound is treated as a hole.
						foreach (var bound in face.Bounds)
						{
							if (bound is IIfcFaceOuterBound)
							{
								var outer = ConvertLoopToPoints(bound.Bound);
								if (outer != null)
								{
									if (!bound.Orientation)
										Array.Reverse(outer);
									outerLoops.Add(outer);
								}
							}
							else
							{
								var hole = ConvertLoopToPoints(bound.Bound);
								if (hole != null)
								{
									if (!bound.Orientation)
										Array.Reverse(hole);
									holes.Add(hole.ToList());
								}
							}
						}
					}
					// The holes list is shared by all outer loops of the face, so a hole removed
					// while processing one outer loop is also missing for the later ones.
					for (int i = 0; i < outerLoops.Count; i++)
					{
						var outerLoop = outerLoops[i];
						var plane = Geometry.Utility.GetContourPlane(outerLoop);
						Geometry.Point2D[] projected = new Geometry.Point2D[outerLoop.Length];
						for (int j = 0; j < outerLoop.Length; j++)
						{
							projected[j] = plane.Project(outerLoop[j]);
						}
						// The deviation of the outer loop serves below both as the parallelism
						// tolerance and as the value compared against the plane offset.
						var deviation = ComputeDeviation(outerLoop);
						// Iterating backwards lets RemoveAt drop entries without shifting holes
						// that have not yet been visited.
						for (int k = holes.Count - 1; k >= 0; k--)
						{
							var holePlane = Geometry.Utility.GetContourPlane(holes[k]);
							// A hole winds opposite to the outer loop, so its plane is flipped to
							// make a correctly wound hole's normal point the same way.
							holePlane.Flip();
							var cross = Geometry.Vector3D.Cross(plane.AxisZ, holePlane.AxisZ);
							// The L1 norm of the cross product is near zero for parallel normals;
							// for example, (0,0,1) and (0,0,1) give 0.
							var crossSum = Math.Abs(cross.X) + Math.Abs(cross.Y) + Math.Abs(cross.Z);
							if (crossSum < deviation)
							{
								var offset = Geometry.Vector3D.Subtract(holePlane.Origin, plane.Origin);
								// AxisZ * offset is the hole plane origin's signed distance along
								// the outer normal; it must compare equal to deviation under
								// Geometry.Utility.Compare.
								if (Geometry.Utility.Compare(deviation, plane.AxisZ * offset) == 0)
								{
									Geometry.Point2D[] projectedHole = new Geometry.Point2D[holes[k].Count];
									for (int m = 0; m < holes[k].Count; m++)
										projectedHole[m] = plane.Project(holes[k][m]);
									// A hole is kept only if its projection onto the outer plane
									// has no cross intersections; a self-crossing projection falls
									// through to removal.
									if (!Geometry.Utility.PolygonHasCrossIntersections(projectedHole))
										continue;
								}
							}
							// Reached when the normals are not parallel within deviation, when the
							// offset test fails, or when the projected hole crosses itself.
							holes.RemoveAt(k);
						}
						meshes.Add(Eyeshot.Entities.Mesh.CreatePlanar(outerLoop, holes, Eyeshot.Entities.Mesh.natureType.Smooth));
					}
				}
				return meshes;
			}
			return null;
		}

		/// <summary>
		/// Returns a closed array whose first point is repeated at the end, or null when the
		/// polygon has fewer than 3 points or too few remain after cleanup. The cast requires the
		/// loop to be an IIfcPolyLoop.
		/// </summary>
		private Geometry.Point3D[]? ConvertLoopToPoints(IIfcLoop loop)
		{
			var polygon = ((IIfcPolyLoop)loop).Polygon;
			var count = polygon.Count;
			if (count < 3)
			{
				return null;
			}
			var points = new List<Geometry.Point3D>(count);
			points.Add(ToPoint3D(polygon[0]));
			// Only consecutive duplicates are dropped; a point repeated later in the loop is kept.
			for (int i = 1; i < count; i++)
			{
				var point = ToPoint3D(polygon[i]);
				if (!point.Equals(points.Last()))
				{
					points.Add(point);
				}
			}
			var lastIndex = points.Count - 1;
			// For an open loop with more than three points, the first and last segments are
			// intersected. If their closest points lie within the shorter segment's length times
			// IntersectionTolerance, the last point is snapped to the first. For example, with
			// segment lengths 2 and 5 the threshold is 2 × IntersectionTolerance.
			if (!points[0].Equals(points[lastIndex]) && points.Count > 3)
			{
				var seg1 = new Geometry.Segment3D(points[0], points[1]);
				var seg2 = new Geometry.Segment3D(points[lastIndex], points[lastIndex - 1]);
				if (Geometry.Segment3D.Intersection(seg1, seg2, false, out Geometry.Point3D iPoint, out Geometry.Point3D iPoint2))
				{
					double minSegLength = seg1.Length < seg2.Length ? seg1.Length : seg2.Length;
					if (Geometry.Point3D.Distance(iPoint, iPoint2) < minSegLength * Geometry.Utility.IntersectionTolerance)
					{
						points[lastIndex] = (Geometry.Point3D)points[0].Clone();
					}
				}
			}
			// lastIndex still refers to the old last point, so after a snap this test is false and
			// nothing is appended.
			if (!points[0].Equals(points[lastIndex]))
			{
				points.Add((Geometry.Point3D)points[0].Clone());
			}
			// A closed triangle holds 4 points, so 3 or fewer means at most two distinct corners;
			// for example, A, B, A returns null.
			if (points.Count <= 3)
			{
				return null;
			}
			return points.ToArray();
		}

		/// <summary>
		/// closed is passed only to the polyline branch, and recursive calls pass false. Results
		/// are cached as clones and cached entries are returned as clones, so callers may trim,
		/// reverse or move the returned curve without altering the cache.
		/// </summary>
		private Entities.ICurve? ConvertCurve(IIfcCurve ifcCurve, bool closed, IList<Geometry.Point3D> c, List<double> d)
		{
			Entities.ICurve? result = null;
			if (!entityCache.TryGetValue(ifcCurve.EntityLabel, out var cached))
			{
				if (ifcCurve is IfcClothoid clothoid)
				{
					result = new ClothoidCurve(ReadPlacementPlane((IIfcPlacement)clothoid.Position), clothoid.ClothoidConstant);
				}
				else if (ifcCurve is IIfcConic conic)
				{
					var plane = ReadPlacementPlane((IIfcPlacement)conic.Position);
					if (conic is IIfcCircle circle)
						result = new Entities.Circle(plane, circle.Radius);
					else
					{
						var ellipse = (IIfcEllipse)conic;
						// The ellipse is centred at the placement origin, with the two semi-axes
						// taken in the plane's axis order.
						result = new Entities.Ellipse(plane, plane.Origin, ellipse.SemiAxis1, ellipse.SemiAxis2);
					}
				}
				else if (ifcCurve is IIfcLine line)
				{
					var start = ToPoint3D(line.Pnt);
					var direction = DirectionConverter.ToVector3D(line.Dir);
					// The unbounded IFC line becomes a segment from Pnt to Pnt plus the converted
					// direction, so its length equals that vector's magnitude.
					var end = start + direction;
					result = new Entities.Line(start, end);
				}
				else if (ifcCurve is IIfcPolyline polyline)
				{
					result = CreatePolylineCurve(polyline.Points, closed);
				}
				else if (ifcCurve is IfcCompositeCurve compositeCurve)
				{
					// Only the first segment's type is tested; the foreach cast then requires
					// every segment to be an IfcCurveSegment.
					if (compositeCurve.Segments[0] is IfcCurveSegment)
					{
						var composite = new Entities.CompositeCurve();
						foreach (IfcCurveSegment segment in compositeCurve.Segments)
						{
							var parentCurve = ConvertCurve(segment.ParentCurve, false, null, null);
							if (parentCurve != null)
							{
								double segmentStart = ResolveCurveParameter(parentCurve, segment.SegmentStart);
								double segmentLength = ResolveCurveParameter(parentCurve, segment.SegmentLength);
								// A negative length means the segment runs backwards, so the
								// parent curve is reversed and the start mirrored. For example,
								// with domain length 10, start 3 and length -2, the call becomes
								// SubCurve(7, 9).
								if (segmentLength < 0.0)
								{
									parentCurve.Reverse();
									// For an infinite domain, mirroring uses negation instead of
									// subtraction from the length.
									if (parentCurve.Domain.Length == double.PositiveInfinity)
									{
										segmentStart = -segmentStart;
									}
									else
									{
										segmentStart = parentCurve.Domain.Length - segmentStart;
									}
									segmentLength = -segmentLength;
								}
								parentCurve.SubCurve(segmentStart, segmentStart + segmentLength, out Entities.ICurve piece);
								// The piece is rotated about its start point so its start tangent
								// matches the placement X axis, then translated so its start lands
								// on the placement origin.
								var placement = ReadPlacementPlane(segment.Placement);
								((Entities.Entity)piece).Rotate(Geometry.Vector3D.AngleBetween(placement.AxisX, piece.StartTangent), Geometry.Vector3D.Cross(piece.StartTangent, placement.AxisX), piece.StartPoint);
								((Entities.Entity)piece).Translate(placement.Origin.X - piece.StartPoint.X, placement.Origin.Y - piece.StartPoint.Y, placement.Origin.Z - piece.StartPoint.Z);
								composite.CurveList.Add(piece);
							}
						}
						result = composite;
					}
					else
					{
						result = ConvertCompositeCurve(compositeCurve);
					}
					// For a gradient curve, the composite built above is the vertical profile, and
					// its Y values are added to the base curve's Z as elevation.
					if (compositeCurve is IfcGradientCurve gradientCurve)
					{
						var profile = result;
						var baseCurve = ConvertCurve(gradientCurve.BaseCurve, false, null, null);
						// Each cumulative sample length is scaled by profileLength / baseLength to
						// find the matching profile point. For example, with base 200 and profile
						// 100, a sample at 50 reads the profile at 25.
						SplitCurvePoints(baseCurve, out IList<Geometry.Point3D> samplePoints, out var sampleLengths);
						double baseLength = baseCurve.Length();
						double profileLength = profile.Length();
						int count = samplePoints.Count();
						for (int i = 0; i < count; i++)
						{
							double length = sampleLengths[i] * (profileLength / baseLength);
							profile.GetParamFromLength(length, out double parameter);
							var profilePoint = profile.PointAt(parameter);
							samplePoints[i].Z += profilePoint.Y;
						}
						var lastProfileCurve = profile.GetIndividualCurves()[profile.GetIndividualCurves().Count() - 1];
						var lastBaseCurve = baseCurve.GetIndividualCurves()[baseCurve.GetIndividualCurves().Count() - 1];
						// The end point is appended explicitly, lifted by the elevation at the end
						// of the last profile curve.
						samplePoints.Add(lastBaseCurve.PointAt(lastBaseCurve.Domain.High) + new Geometry.Point3D(0, 0, lastProfileCurve.PointAt(lastProfileCurve.Domain.High).Y));
						// A degree-3 curve is interpolated through the lifted samples and replaces
						// the profile as the result.
						result = Eyeshot.Entities.Curve.GlobalInterpolation(samplePoints, 3);
					}

				}
				else if (ifcCurve is IIfcCompositeCurve l0582)
				{
					result = ConvertCompositeCurve(l0582);
				}
				else if (ifcCurve is IIfcTrimmedCurve trimmedCurve)
				{
					var basisCurve = ConvertCurve(trimmedCurve.BasisCurve, false, null, null);
					if (basisCurve != null)
					{
						ReadTrimmingValues(trimmedCurve.Trim1, out double parameter1, out IIfcCartesianPoint point1);
						ReadTrimmingValues(trimmedCurve.Trim2, out double parameter2, out IIfcCartesianPoint point2);
						// Parameter trimming is used unless CARTESIAN is the master representation
						// or parameter1 is not greater than -1; otherwise the trim points are
						// used.
						if (trimmedCurve.MasterRepresentation != IfcTrimmingPreference.CARTESIAN && parameter1 > -1)
						{
							double start = ParameterToLength(basisCurve, parameter1);
							double end = ParameterToLength(basisCurve, parameter2);
							if (trimmedCurve.SenseAgreement.Value)
							{
								basisCurve.SubCurve(start, end, out result);
								// On a circle or ellipse a failed subcurve with start > end wraps
								// the seam by moving start back one turn. For example, start 3π/2
								// and end π/2 becomes -π/2 to π/2.
								if (result == null && start > end && (basisCurve is Entities.Circle || basisCurve is Entities.Ellipse))
								{
									start -= Math.PI * 2;
									basisCurve.SubCurve(start, end, out result);
								}
							}
							else
							{
								// When the sense disagrees, the piece is taken from end to start
								// and then reversed to run in the trimmed direction.
								basisCurve.SubCurve(end, start, out result);
								if (result == null && end > start)
								{
									if (basisCurve is Entities.Circle || basisCurve is Entities.Ellipse)
									{
										end -= Math.PI * 2;
										basisCurve.SubCurve(end, start, out result);
									}
								}
								if (result != null)
									result.Reverse();
							}
						}
						else
						{
							var startPoint = ToPoint3D(point1);
							var endPoint = ToPoint3D(point2);
							if (trimmedCurve.SenseAgreement.Value)
								basisCurve.SubCurve(startPoint, endPoint, out result);
							else
							{
								// Only a closed basis takes the points in swapped order; an open
								// one keeps their order, and both results are then reversed.
								if (basisCurve.IsClosed)
									basisCurve.SubCurve(endPoint, startPoint, out result);
								else
									basisCurve.SubCurve(startPoint, endPoint, out result);
								result.Reverse();
							}
							// A line trimmed to near zero length is rebuilt from the projections
							// of both trim points onto the basis line.
							if (basisCurve is Entities.Line && result.Length() < 1e-12)
							{
								basisCurve.Project(startPoint, out double startParameter);
								basisCurve.Project(endPoint, out double endParameter);
								result = new Entities.Line(basisCurve.PointAt(startParameter), basisCurve.PointAt(endParameter));
							}
						}
					}
				}
				else if (ifcCurve is IIfcIndexedPolyCurve polyCurve)
				{
					Geometry.Point3D[] points;
					if (polyCurve.Points is IIfcCartesianPointList2D pointList2D)
					{
						var coordinates = pointList2D.CoordList;
						points = new Geometry.Point3D[coordinates.Count];
						for (var i = 0; i < coordinates.Count; i++)
						{
							// 2D coordinates use the two-argument Point3D constructor.
							points[i] = new Geometry.Point3D(coordinates[i][0], coordinates[i][1]);
						}
					}
					else
					{
						var coordinates3D = ((IIfcCartesianPointList3D)polyCurve.Points).CoordList;
						points = new Geometry.Point3D[coordinates3D.Count];
						for (var i = 0; i < coordinates3D.Count; i++)
						{
							var coordinate = coordinates3D[i];
							points[i] = new Geometry.Point3D(coordinate[0], coordinate[1], coordinate[2]);
						}
					}
					// Without segments, all points form one linear path with duplicates removed.
					if (polyCurve.Segments != null && polyCurve.Segments.Count > 0)
					{
						var segments = polyCurve.Segments;
						var curves = new List<Entities.ICurve>(segments.Count);
						for (int j = 0; j < segments.Count; j++)
						{
							var segment = segments[j];
							if (segment is IfcLineIndex)
							{
								var indices = ((IfcLineIndex)segment).Value;
								var segmentPoints = new Geometry.Point3D[indices.Count];
								for (int k = 0; k < indices.Count; k++)
								{
									// IFC indices are 1-based, hence the -1.
									segmentPoints[k] = points[indices[k] - 1];
								}
								// The end point is cloned so a two-point line does not share that
								// point object with the next segment.
								if (segmentPoints.Length == 2)
									curves.Add(new Entities.Line(segmentPoints[0], (Geometry.Point3D)segmentPoints[1].Clone()));
								else if (segmentPoints.Length > 1)
								{
									var path = new Entities.LinearPath(Geometry.Utility.RemoveDuplicates(segmentPoints));
									curves.Add(path);
								}
							}
							else
							{
								var arcIndices = ((IfcArcIndex)segment).Value;
								// Each arc passes through three indexed points: start,
								// intermediate and end.
								curves.Add(new Entities.Arc(points[arcIndices[0] - 1], points[arcIndices[1] - 1], points[arcIndices[2] - 1], false));
							}
						}
						// A single segment is returned as is; two or more are wrapped in a
						// composite curve.
						result = curves.Count <= 1 ? curves[0] : (Entities.ICurve)new Entities.CompositeCurve(curves);
					}
					else if (points.Length > 1)
					{
						result = new Entities.LinearPath(Geometry.Utility.RemoveDuplicates(points));
					}
				}
				else if (ifcCurve is IIfcBSplineCurveWithKnots l0823)
				{
					double[] l0824 = DirectionConverter.ToDoubleArray(l0823.Knots);
					// Each knot is repeated by its multiplicity; files written before the writer gave
					// multiplicities hold the whole knot vector and none, and are read as they are.
					if (l0823.KnotMultiplicities.Count == l0824.Length)
						l0824 = l0824.SelectMany((k, i) => Enumerable.Repeat(k, (int)(long)l0823.KnotMultiplicities[i])).ToArray();
					var l0825 = ((IIfcBSplineCurve)l0823).ControlPointsList;
					int l0826 = (int)((IIfcBSplineCurve)l0823).Degree;
					Geometry.Point4D[] l0827 = new Geometry.Point4D[l0825.Count];
					double[] l0828 = new double[l0825.Count];
					if (l0823 is IIfcRationalBSplineCurveWithKnots l08280)
					{
						for (int l0829 = 0; l0829 < l0828.Length; l0829++)
						{
							// Rational curves supply one weight per control point; the other
							// branch uses weight 1, which gives a non-rational curve.
							l0828[l0829] = l08280.WeightsData[l0829];
						}
					}
					else
					{
						for (int l0829 = 0; l0829 < l0828.Length; l0829++)
						{
							l0828[l0829] = 1;
						}
					}
					for (int i = 0; i < l0827.Length; i++)
					{
						// A NaN Z marks a 2D control point and is set to 0.
						l0827[i] = new Geometry.Point4D(l0825[i].X, l0825[i].Y, Double.IsNaN(l0825[i].Z) ? 0 : l0825[i].Z, l0828[i]);
					}
					using (new LicenseScope())
					{
						// The knot vector is used only if its length equals degree plus
						// control-point count plus 1; otherwise a uniform vector replaces it. For
						// example, degree 3 with 5 control points needs 9 knots.
						Entities.Curve l0831 = new Entities.Curve(l0826, l0824.Length == l0826 + l0825.Count + 1 ? l0824 : 
							Eyeshot.Entities.NurbsBase.UniformKnotVector(l0826, l0825.Count), l0827, true);
						result = l0831;
					}
				}
				// Null results are not cached, so a curve that fails to convert is tried again and
				// logged on every call.
				if (result != null)
					entityCache.Add(ifcCurve.EntityLabel, ((Entities.Entity)result.Clone(), null));
			}
			else
			{
				result = (Entities.ICurve)cached.Item1.Clone();
			}
			if (result == null)
			{
				// The log entry names the unconverted curve by its express type and entity label.
				log.AppendLine($"{StringTable.GetString(-1373302853)}{ifcCurve.ExpressType.ExpressName}{StringTable.GetString(-1373253280)}{ifcCurve.EntityLabel}");
			}
			return result;
		}

		/// <summary>
		/// Samples each individual curve in order, appending to one shared list of points and
		/// cumulative lengths; totalLength is passed to every SampleCurvePoints call together with
		/// the curve index.
		/// </summary>
		private static void SplitCurvePoints(Entities.ICurve curve, out IList<Geometry.Point3D> samplePoints, out List<double> cumulativeLengths)
		{
			var totalLength = new List<double>();
			samplePoints = new List<Geometry.Point3D>();
			cumulativeLengths = new List<double>();
			var curves = curve.GetIndividualCurves();
			for (int i = 0; i < curves.Length; i++)
			{
				SampleCurvePoints(samplePoints, cumulativeLengths, i, totalLength, curves[i]);
			}
		}
	}
}
