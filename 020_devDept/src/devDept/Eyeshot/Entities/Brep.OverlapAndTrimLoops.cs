/*
 * Supports a boolean between two solids: it finds which faces of one touch faces of the other,
 * tests whether one solid lies inside the other, compares edges and loops for coincidence, splits
 * faces along coincident trim curves, snaps points onto edges and rebuilds trim loops for faces
 * after they are cut. ClassifyFacePairs, through LinkFacePair, fills each face's parallel
 * ContainedEdgeIndices and CompareResults lists with partner face indices and relations.
 * SplitByTrimCurves, HasCoincidentEdge, HasCoincidentCircularLoop and HasMatchingAdjacentFace read
 * those lists, so they only see links once ClassifyFacePairs has run. BuildTrimLoops calls
 * PrepareSurfaceTrims for each parametric surface of a face, then maps the resulting contours back
 * to oriented edges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities {
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable {

		// Functions.Specific

		static bool SplitByTrimCurves(Brep brep, ICurve[] trimCurves, ICurve[] otherTrimCurves, List<int> usedIndices, double abs_tol, out Brep splitBrep)
		{
			// Every element of trimCurves must be a TrimCurve, and otherTrimCurves is read at the
			// same index, giving the face on the other solid for each curve. For each face, two
			// unused curves whose edges coincide are paired. The first curve's edge is then
			// grouped by the linked other-solid face, and each group is chained and used to
			// subdivide the face. Returns true only if some subdivision succeeded. splitBrep is
			// then a clone holding the new faces; otherwise it is brep itself.
			splitBrep=null;

			List<(int index, bool used)>	candidates;
			int		faceIndex,
					first,
					second,
					curveIndex,
					groupIndex;
			bool	new_ob_added = false;
			// Keyed by the other-solid face a curve is pinned to, or -1 when no PartiallyUntrimmed
			// or Joined link pins it; rebuilt for each face.
			Dictionary<int, List<ICurve>>	curvesBySurface;


			for(faceIndex=0;faceIndex<brep.Faces.Length;faceIndex++)
			{
				candidates=new List<(int index, bool used)>();

				for(curveIndex=0;curveIndex<trimCurves.Length;curveIndex++)
				{
					if(((TrimCurve)trimCurves[curveIndex]).Address.FaceIndex==faceIndex)
						candidates.Add((curveIndex, false));
				}

				curvesBySurface=new Dictionary<int, List<ICurve>>();

				for(first=0;first<candidates.Count;first++)
				{
					if(candidates[first].used)
						continue;

					int		trim1_surface1index=-1;

					if(brep.Faces[faceIndex].ContainedEdgeIndices!=null)
					{
						// The other-solid face of this candidate is looked up in this face's link
						// list; CompareResults at the same position holds the relation.
						int c=brep.Faces[faceIndex].ContainedEdgeIndices.IndexOf(((TrimCurve)otherTrimCurves[candidates[first].index]).Address.FaceIndex);
						if(c!=-1 && (brep.Faces[faceIndex].CompareResults[c] == Face.FaceRelation.PartiallyUntrimmed || brep.Faces[faceIndex].CompareResults[c] == Face.FaceRelation.Joined))
							trim1_surface1index=((TrimCurve)otherTrimCurves[candidates[first].index]).Address.FaceIndex;
					}

					TrimCurve	refcurve=(TrimCurve)trimCurves[candidates[first].index];

					for(second=first+1;second<candidates.Count;second++)
					{

						if(candidates[second].used)
							continue;

						int		trim2_surface1index=-1;

						if(brep.Faces[faceIndex].ContainedEdgeIndices!=null)
						{
							int c=brep.Faces[faceIndex].ContainedEdgeIndices.IndexOf(((TrimCurve)otherTrimCurves[candidates[second].index]).Address.FaceIndex);
							if(c!=-1 && (brep.Faces[faceIndex].CompareResults[c] == Face.FaceRelation.PartiallyUntrimmed || brep.Faces[faceIndex].CompareResults[c] == Face.FaceRelation.Joined))
							{
								trim2_surface1index=((TrimCurve)otherTrimCurves[candidates[second].index]).Address.FaceIndex;
								// A second curve is skipped only when it is pinned to a surface
								// other than the first's. With trim1 -1 and trim2 5 the pair is
								// rejected; with trim1 5 and trim2 unpinned it may still pair.
								if(trim2_surface1index!=trim1_surface1index) // the curves must be trimmable on the same surface
									continue;
							}
						}

						TrimCurve second_refcurve=(TrimCurve)trimCurves[candidates[second].index];

						Curve.CurveIntersectionResult coincidence=Curve.CoincidenceType(refcurve.Edge.GetNurbsForm(), second_refcurve.Edge.GetNurbsForm(), out _, out _, out _, 1.0);

						if(coincidence==Curve.CurveIntersectionResult.CoincideEnclosingBoth || coincidence==Curve.CurveIntersectionResult.CoincideOverlapping)
						{
							// Both curves are marked used so neither can pair again; the break
							// below ends the search for this first curve.
							candidates[first]=(candidates[first].index, true);
							candidates[second]=(candidates[second].index, true);

							Surface			surface;

							surface=brep.Faces[faceIndex].Parametric[refcurve.Address.LoopIndex];
							Surface.Reparametrize(surface, out _, out _, out Surface surface_rp);

							// The indices are recorded even when the curve is then dropped because
							// it already lies on the trim boundary.
							usedIndices.Add(candidates[first].index);
							usedIndices.Add(candidates[second].index);

							// A curve on the existing trim boundary gives no new split, so the
							// pair is consumed without being grouped.
							if(surface_rp.IsOnTrimBoundary(refcurve, out _, out _, false, null, false, false))
								break;

							int		result;

							// When both curves are pinned they are equal after the check above. If
							// only one is pinned, its face is used, so trim1 5 with trim2 -1 gives
							// 5.
							result=-1;

							// associate the super curve to the correct surface
							if(trim1_surface1index!=-1)
								result=trim1_surface1index;

							if(trim2_surface1index!=-1)
								result=trim2_surface1index;

							// Only the first curve's edge is kept, because the pair coincides.
							if(curvesBySurface.ContainsKey(result))
								curvesBySurface[result].Add(refcurve.Edge);
							else
								curvesBySurface.Add(result, new List<ICurve>() { refcurve.Edge });

							break;
						}
					}
				}

				// adding super curves
				if(curvesBySurface.Count!=0)
				{
					// The clone is made once, on the first face that yields groups, and every
					// later face subdivides the same clone.
					if(splitBrep==null)
					{
						splitBrep=(Brep)brep.Clone();
						brep.CopyParametricSurfaces(splitBrep);
					}

					// Counts faces added by this face's successful subdivisions. The fallback
					// below tries that many faces from the end of Faces, where the code treats new
					// faces as lying.
					int trim_index=0;

					for(groupIndex=0;groupIndex<curvesBySurface.Values.Count;groupIndex++)
					{
						// The chain's first start point picks the face that receives it, so the
						// connected result must not be empty.
						ICurve[] s=Utility.GetConnectedCurves(curvesBySurface.Values.ElementAt(groupIndex), abs_tol);

						int tmp_faces_count=splitBrep.Faces.Length;

						// try to add the super curve by direct subdivision first, then on the faces created so far
						booleanFailureType result=booleanFailureType.NotIntersecting;

						// Direct subdivision is tried only when the chain starts on the face's
						// first parametric surface; otherwise result stays NotIntersecting and the
						// fallback runs.
						if(splitBrep.Faces[faceIndex].Parametric[0].IsPointOnSurface(s[0].StartPoint, abs_tol))
							result=splitBrep.SubdivideBy(faceIndex, s);

						if(result==booleanFailureType.Success)
						{
							new_ob_added=true;
							// Example: 10 faces before and 12 after a successful subdivision add 2
							// to trim_index.
							trim_index+=splitBrep.Faces.Length-tmp_faces_count;
							continue;
						}

						// i from 1 to trim_index walks faces Length-1 down to Length-trim_index,
						// stopping at the first successful subdivision.
						for(int i=1;i<=trim_index;i++)
						{
							if(splitBrep.Faces[splitBrep.Faces.Length-i].Parametric[0].IsPointOnSurface(s[0].StartPoint, abs_tol))
								result=splitBrep.SubdivideBy(splitBrep.Faces.Length-i, s);

							if(result==booleanFailureType.Success)
							{
								new_ob_added=true;
								trim_index+=splitBrep.Faces.Length-tmp_faces_count;
								break;
							}
						}
					}
				}
			}

			// When nothing was added, any clone is discarded and the input brep is returned.
			if(new_ob_added==false)
				splitBrep=brep;

			return new_ob_added;
		}

		/// <summary>
		/// Picks on each solid the first vertex that is at least DefaultMaxDistanceTolerance from
		/// every overlapping curve, defaulting to vertex 0. If the hulls or boxes overlap or touch,
		/// brep6's point is tested inside brep5 before brep5's point is tested inside brep6, so
		/// que6Inside wins when both hold. Anything else gives noneInside. Both solids need at
		/// least one vertex.
		/// </summary>
		static BooleanResult CheckOverlap(Brep brep5, Brep brep6, bool auto_extract, List<Curve> overlapping_curves)
		{

			// in here, we want to get a point which is safe in terms of overlapping curves -> We don't want that point lying on any of the overlapping curves

			int			i, j;

			Point3D		bbox5_outside_pnt=(Point3D)brep5.Vertices[0].Clone(),
						bbox6_outside_pnt=(Point3D)brep6.Vertices[0].Clone();

			bool		openQue5=false, openQue6=false;

			if(overlapping_curves!=null && auto_extract)
			{
				int		tmp_index=-1;

				for(i=0;i<brep5.Vertices.Length;i++)
				{
					bool is_good=true;

					foreach(Curve curve in overlapping_curves)
					{
						// Distance to a curve is measured at the point given by the closest
						// parameter.
						curve.ClosestPointTo(brep5.Vertices[i], out double t);
						Point3D closest_pnt=curve.PointAt(t);
						if(Point3D.Distance(brep5.Vertices[i], closest_pnt)<Utility.DefaultMaxDistanceTolerance)
						{
							is_good=false;
							break;
						}
					}

					if(is_good)
					{
						bbox5_outside_pnt=(Point3D)brep5.Vertices[i].Clone();
						tmp_index=i;
						break;
					}
				}

				int tmp_index2=-1;

				for(j=0;j<brep6.Vertices.Length;j++)
				{
					bool is_good=true;
					foreach(Curve curve in overlapping_curves)
					{
						curve.ClosestPointTo(brep6.Vertices[j], out double t);
						Point3D closest_pnt=curve.PointAt(t);
						if(Point3D.Distance(brep6.Vertices[j], closest_pnt)<Utility.DefaultMaxDistanceTolerance)
						{
							is_good=false;
							break;
						}
					}

					if(is_good)
					{
						bbox6_outside_pnt=(Point3D)brep6.Vertices[j].Clone();
						tmp_index2=j;
						break;
					}
				}

				// If every brep6 vertex lies on an overlapping curve while brep5 has a free one,
				// brep6 is taken as inside brep5 without a point test; the next check is the
				// mirror case.
				if(tmp_index2==-1 && tmp_index>=0)
					openQue5=true;

				if(tmp_index==-1 && tmp_index2>=0)
					openQue6=true;
			}

			bool isBox5BoxOverlapping;

			// Convex hulls are used only when both exist; otherwise control-point boxes from
			// GetBoundingBox are compared.
			if(brep5.ConvexHull!=null && brep6.ConvexHull!=null)
				isBox5BoxOverlapping=Utility.DoOverlapOrTouch(brep5.ConvexHull, brep6.ConvexHull);
			else
			{
				brep5.GetBoundingBox(out Point3D bbox5_min, out Point3D bbox5_max, true);
				brep6.GetBoundingBox(out Point3D bbox6_min, out Point3D bbox6_max, true);
				isBox5BoxOverlapping=Utility.DoOverlapOrTouch(bbox5_min, bbox5_max, bbox6_min, bbox6_max);
			}

			if(isBox5BoxOverlapping)
			{
				if(openQue5 || brep5.IsPointInside(bbox6_outside_pnt, true)==pointStatusType.Inside)
				{
					return BooleanResult.que6Inside;
				}
				else
				if(openQue6 || brep6.IsPointInside(bbox5_outside_pnt, true)==pointStatusType.Inside)
				{
					return BooleanResult.que5Inside;
				}
			}

			return BooleanResult.noneInside;
		}

		/// <summary>
		/// Returns true when an edge of the face's outer loop, oriented by not_trimmable_by_que6's
		/// edges, gets a result of 0 from Utility.CoincidenceType against an edge of an inner loop
		/// (index 1 and up) of a linked not_trimmable_by_que5 face. Returns false for a face with
		/// no links.
		/// </summary>
		static bool HasCoincidentEdge(Brep not_trimmable_by_que6, Brep not_trimmable_by_que5, Face curve_not_trimmable_by_que6)
		{
			if(curve_not_trimmable_by_que6.ContainedEdgeIndices==null)
				return false;

			for(int i=0;i<curve_not_trimmable_by_que6.Loops[0].Segments.Length;i++)
			{
				ICurve first_curve=curve_not_trimmable_by_que6.Loops[0].Segments[i].GetOrientedCurve(not_trimmable_by_que6.Edges);

				for(int j2=0;j2<curve_not_trimmable_by_que6.ContainedEdgeIndices.Count;j2++)
				{
					Face face2=not_trimmable_by_que5.Faces[curve_not_trimmable_by_que6.ContainedEdgeIndices[j2]];

					for(int k=1;k<face2.Loops.Length;k++)
					{
						foreach(OrientedEdge segment in face2.Loops[k].GetOrientedSegments())
						{
							Edge second_similar_curve=not_trimmable_by_que5.Edges[segment.CurveIndex];

							if(Utility.CoincidenceType(second_similar_curve.Curve, first_curve, out _, 1.0)==0)
									return true;
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Mirror of the outer-against-inner test: inner loops of a brep5 face are compared with
		/// outer loops of its linked brep6 faces. Two closed Circle edges also count when their
		/// centers coincide, their normals are parallel within 1e-06, and their radii differ by
		/// less than 1e-06 of the shorter circumference. Example: radii 10 and 10.00001 give a
		/// limit of about 6.28e-05 and a difference of 1e-05, so true.
		/// </summary>
		static bool HasCoincidentCircularLoop(Brep brep5, Brep brep6, Face face)
		{
			if(face.ContainedEdgeIndices==null)
				return false;

			if(face.Loops.Length<2)
				return false;

			for(int i=1;i<face.Loops.Length;i++)
			{
				foreach(OrientedEdge orientedEdge in face.Loops[i].Segments)
				{
					ICurve curve1=orientedEdge.GetOrientedCurve(brep5.Edges);
					{
						for(int j=0;j<face.ContainedEdgeIndices.Count;j++)
						{
							foreach(OrientedEdge orientedEdge1 in brep6.Faces[face.ContainedEdgeIndices[j]].Loops[0].GetOrientedSegments())
							{
								if(Utility.CoincidenceType(brep6.Edges[orientedEdge1.CurveIndex].Curve, curve1, out _, 1.0)==0)
									return true;

								if(curve1.IsClosed)
								{
									if(brep6.Edges[orientedEdge1.CurveIndex].Curve.IsClosed)
									{
										if(curve1 is Circle circle && brep6.Edges[orientedEdge1.CurveIndex].Curve is Circle circle2)
										{
											double minLength=Math.Min(circle.Length(), circle2.Length());
											double centerTolerance=1e-06 * Math.Min(circle.Length(), circle2.Length());

											if(Utility.PointCoincidence(circle.Center.AsVector, circle2.Center.AsVector, minLength, out Vector3D _, out _, 1e-10)
												&& Vector3D.AreParallel(circle.Plane.AxisZ, circle2.Plane.AxisZ, 1e-06)
												&& Math.Abs(circle.Radius-circle2.Radius)<centerTolerance)
											{
												return true;
											}
										}
									}
								}
							}
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Every element must be a TrimCurve. Each unused curve gathers every later curve that is
		/// CoincideOverlapping or CoincideEnclosingFirst with it, and at least one must overlap or
		/// the method fails. The curve is kept as a representative unless it crosses an earlier
		/// representative anywhere but a clean joint. Returns true only if every curve was
		/// gathered. Fewer than two curves give false with an empty list.
		/// </summary>
		static bool BuildCurveChains(ICurve[] curves, out List<Curve> restructedCurves)
		{
			int		i, j;

			bool[]	used=new bool[curves.Length];

			restructedCurves=new List<Curve>();

			if(curves.Length<2)
				return false;

			// The last curve is never a representative, so it only counts as used if an earlier
			// curve matched it.
			for(i=0;i<curves.Length-1;i++)
			{
				if(!used[i])
				{
					Curve		first_b_curve=((TrimCurve)curves[i]).Edge.GetNurbsForm();
					bool		c;
					HashSet<int>	matched_indices=new HashSet<int>();
					Curve.CurveIntersectionResult result;

					c=false;

					for(j=i+1;j<curves.Length;j++)
					{
						Curve	second_b_curve=((TrimCurve)curves[j]).Edge.GetNurbsForm();

						result=Curve.CoincidenceType(first_b_curve, second_b_curve, out _, out _, out _, 1.0);

						if(result==Curve.CurveIntersectionResult.CoincideOverlapping || result==Curve.CurveIntersectionResult.CoincideEnclosingFirst)
						{
							matched_indices.Add(i);
							matched_indices.Add(j);
							if(result==Curve.CurveIntersectionResult.CoincideOverlapping)
								c=true;
						}
					}

					if(!c)
						return false;

					if(restructedCurves.Count>0)
					{
						foreach(Curve restructedCurve in restructedCurves)
						{
							// This is a conflict only if the curves intersect and none of the four
							// end pairings is a joint, meaning ends within 1.0 with parallel
							// tangents there.
							if(restructedCurve.IntersectWith(first_b_curve, 0, true).Length>0
								&& (!Point3D.AreEqual(first_b_curve.StartPoint, restructedCurve.StartPoint, 1.0) || !Vector3D.AreParallel(first_b_curve.StartTangent, restructedCurve.StartTangent))
								&& (!Point3D.AreEqual(first_b_curve.StartPoint, restructedCurve.EndPoint, 1.0) || !Vector3D.AreParallel(first_b_curve.StartTangent, restructedCurve.EndTangent))
								&& (!Point3D.AreEqual(first_b_curve.EndPoint, restructedCurve.StartPoint, 1.0) || !Vector3D.AreParallel(first_b_curve.EndTangent, restructedCurve.StartTangent))
								&& (!Point3D.AreEqual(first_b_curve.EndPoint, restructedCurve.EndPoint, 1.0) || !Vector3D.AreParallel(first_b_curve.EndTangent, restructedCurve.EndTangent)))
							{
								return false;
							}
						}
					}

					foreach(int index in matched_indices)
						used[index]=true;

					restructedCurves.Add(first_b_curve);
				}
			}

			// Example: if curve 0 overlaps curves 1 and 2, all three are used and the list holds
			// one curve, so the result is true.
			return Array.TrueForAll(used, x => x);
		}

		/// <summary>
		/// Fails unless every edge in every loop of the face is Seam or Visible. It then compares
		/// the first outer-loop edge with the outer-loop edges of linked faces whose relation is
		/// neither Trimmed nor Joined and that have the same loop count and outer segment count.
		/// Any CoincidenceType other than -1 is a match. correspondingFace is left as the last face
		/// examined, even when the result is false. The face's links must exist.
		/// </summary>
		static bool HasMatchingAdjacentFace(Brep brep5, Brep brep6, Face face, double abs_tol, out Face correspondingFace)
		{
			correspondingFace=null;
			for(int i=0;i<face.Loops.Length;i++)
			{
				Loop loop=face.Loops[i];

				for(int j=0;j<loop.Segments.Length;j++)
				{
					Edge curve=brep5.Edges[loop.Segments[j].CurveIndex];
					if(curve.EdgeCache != EdgeKind.Seam && curve.EdgeCache!=EdgeKind.Visible)
						return false;
				}
			}

			Edge	curve5=brep5.Edges[face.Loops[0].Segments[0].CurveIndex];
			int[]	indices=face.ContainedEdgeIndices.ToArray();
			bool	continueFlag=false;

			for(int k=0;k<indices.Length;k++)
			{
				if(face.CompareResults[k] != Face.FaceRelation.Trimmed && face.CompareResults[k] != Face.FaceRelation.Joined)
				{
					correspondingFace=brep6.Faces[indices[k]];
					if(correspondingFace.Loops.Length==face.Loops.Length && correspondingFace.Loops[0].Segments.Length==face.Loops[0].Segments.Length)
					{
						for(int l=0;l<correspondingFace.Loops[0].Segments.Length;l++)
						{
							Edge curve6=brep6.Edges[correspondingFace.Loops[0].Segments[l].CurveIndex];
							continueFlag=Utility.CoincidenceType(curve5.Curve, curve6.Curve, out _, 1.0) != -1;
							if(continueFlag)
							break;
						}

						if(continueFlag)
							break;
					}
				}
			}
			return continueFlag;
		}

		/// <summary>
		/// Compares every face of brep5 with every face of brep6. A pair that TryGetCoincidence
		/// reports is linked and counted in intersectionCurvesCount. Unless optimize_for_planar is
		/// set, the surface relation of unlinked pairs is also checked; a non-None relation links
		/// the pair and counts in innerLoopsCount. PartiallyUntrimmed and Joined relations also
		/// count in innerLoopsCountSamePlane. A linked brep6 face is marked for remeshing.
		/// </summary>
		static void ClassifyFacePairs(Brep brep5, Brep brep6, out int intersectionCurvesCount, out int innerLoopsCount, out int innerLoopsCountSamePlane, bool auto_extract, bool optimize_for_planar)
		{
			intersectionCurvesCount=0;
			innerLoopsCount=0;
			innerLoopsCountSamePlane=0;

			for(int eg=0;eg<brep5.Faces.Length;eg++)
			{
				for(int vv=0;vv<brep6.Faces.Length;vv++)
				{
					// check if there is an intersection

					if(brep5.Faces[eg].TryGetCoincidence(brep6.Faces[vv], out Face.FaceRelation type, auto_extract))
					{
						LinkFacePair(brep5.Faces[eg], vv, brep6.Faces[vv], eg, type);
						brep6.Faces[vv].IsMeshDirty=true;
						intersectionCurvesCount+=1;
					}

					if(!optimize_for_planar)
					{
						// The brep6 face's plane is resolved lazily, only when not cached, before
						// the relation is computed.
						if(brep6.Faces[vv].CachedPlane is null)
							brep6.Faces[vv].ResolveSurfacePlane(auto_extract);

						Face.FaceRelation featureTouching=brep5.Faces[eg].GetSurfaceRelation(brep6.Faces[vv]);

						if(featureTouching != Face.FaceRelation.None)
						{
							// Skips a pair already linked by TryGetCoincidence in this iteration,
							// so the pair is not linked twice here.
							if(brep5.Faces[eg].ContainedEdgeIndices == null || !brep5.Faces[eg].ContainedEdgeIndices.Contains(vv))
							{
								if(featureTouching != Face.FaceRelation.None)
								{
									LinkFacePair(brep5.Faces[eg], vv, brep6.Faces[vv], eg, featureTouching);
									brep6.Faces[vv].IsMeshDirty=true;
									innerLoopsCount+=1;
									if(featureTouching == Face.FaceRelation.PartiallyUntrimmed || featureTouching == Face.FaceRelation.Joined)
										innerLoopsCountSamePlane+=1;
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Each face records its partner's index in the other solid together with the relation, at
		/// matching positions in its two lists. The call in ClassifyFacePairs stores vv in the
		/// brep5 face and eg in the brep6 face. The lists are created together on first use.
		/// </summary>
		static void LinkFacePair(Face face1, int face1Index, Face face2, int face2Index, Face.FaceRelation type)
		{
			if(face1.ContainedEdgeIndices == null)
			{
				face1.ContainedEdgeIndices=new List<int>();
				face1.CompareResults=new List<Face.FaceRelation>();
			}

			face1.ContainedEdgeIndices.Add(face1Index);
			face1.CompareResults.Add(type);

			if(face2.ContainedEdgeIndices == null)
			{
				face2.ContainedEdgeIndices=new List<int>();
				face2.CompareResults=new List<Face.FaceRelation>();
			}

			face2.ContainedEdgeIndices.Add(face2Index);
			face2.CompareResults.Add(type);
		}

		/// <summary>
		/// Each surface's bounding box data is rebuilt and its control box written into localMin
		/// and localMax; those points from every parametric surface of every face are combined. If
		/// any face has no Parametric, both outputs are null.
		/// </summary>
		internal void GetBoundingBox(out Point3D min, out Point3D max, bool consider_inner_loops)
		{
			List<Point3D>	points=new List<Point3D>();

			foreach(Face brepLoopFace in Faces)
			{
				if(brepLoopFace.Parametric == null)
				{
					min=max=null;
					return;
				}

				foreach(Surface iSurface in brepLoopFace.Parametric)
				{
					iSurface.RebuildBoundingBoxes();
					iSurface.boundingBoxData.ControlBoundingBox(out iSurface.boundingBoxData.localMin, out iSurface.boundingBoxData.localMax);
					points.Add(iSurface.boundingBoxData.localMin);
					points.Add(iSurface.boundingBoxData.localMax);
				}
			}

			Utility.ComputeBoundingBox<Point3D>(points.ToArray(), out min, out max);
		}

		// Functions.Private

		int SnapToEdgeVertex(Edge edge, Vertex point, List<Point3D> newVertices, Dictionary<int, Dictionary<double, int>> edgeIndexByParameters, int edgeId, Dictionary<int, int> pointIndexByVertexIndex, out int newPointIndex, bool dontSetVisitedFlag, double abs_tol)
		{
			// Tolerance is the smaller of the brep's tolerance and abs_tol. The point is first
			// replaced by a matching entry of newVertices, then projected onto the edge, and -1 is
			// returned if the projection is farther than tolerance.
			int		i;
			double	t=0;
			Interval dt;
			double	tol=Math.Min(tolerance, abs_tol);

			newPointIndex=-1;

			for(i=0;i<newVertices.Count;i++)
			{
				if(Point3D.Distance(newVertices[i], point)<tol)
				{
					newPointIndex=i;
					point=(Vertex)newVertices[newPointIndex];
					break;
				}
			}

			edge.Curve.ClosestPointTo(point, out t);

			Point3D point_on_edge=edge.Curve.PointAt(t);
			if(Point3D.Distance(point, point_on_edge)>tol)
				return -1;

			dt=edge.Curve.Domain;
			// Strict interior hit: the new vertex is added if unmatched, the edge becomes
			// IntersectionCurve, and the parameter is mapped to newPointIndex under edgeId. The
			// method still returns -1 here and reports the index only through newPointIndex.
			if(dt.Includes(t, true) && !Utility.AreEqual(t, edge.Curve.Domain.Low, edge.Curve.Domain.Length) && !Utility.AreEqual(t, edge.Curve.Domain.High, edge.Curve.Domain.Length))
			{
				if(newPointIndex==-1)
				{
					newPointIndex=newVertices.Count;
					newVertices.Add((Point3D)point);
				}

				edge.EdgeCache=EdgeKind.IntersectionCurve;

				if(!dontSetVisitedFlag)
				{
					// The edge's parent faces are flagged as capped unless dontSetVisitedFlag is
					// set.
					baseFaces[edge.Parents[0]].IsCapped=true;
					if(edge.Parents.Length>1)
						baseFaces[edge.Parents[1]].IsCapped=true;
				}

				if(!edgeIndexByParameters.TryGetValue(edgeId, out Dictionary<double, int> indexByParameter))
				{
					indexByParameter=new Dictionary<double, int>();
					edgeIndexByParameters.Add(edgeId, indexByParameter);
				}

				// A parameter already recorded keeps its first index.
				if(!indexByParameter.ContainsKey(t))
					indexByParameter.Add(t, newPointIndex);
			}
			else
			if(newPointIndex==-1 && Utility.AreEqual(t, edge.Curve.Domain.Low, edge.Curve.Domain.Length))
			{
				((Vertex)Vertices[edge.StartPointIndex]).Visited=true;

				if(newPointIndex==-1)
				{
					newPointIndex=newVertices.Count;
					Vertex clone=(Vertex)Vertices[edge.StartPointIndex].Clone();
					clone.Parents=null;
					newVertices.Add((Point3D)clone);
				}

				if(!pointIndexByVertexIndex.ContainsKey(edge.StartPointIndex))
					pointIndexByVertexIndex.Add(edge.StartPointIndex, newPointIndex);

				// End hits apply only when the point matched no existing new vertex. The original
				// vertex is marked visited, a clone without parents is appended, and the original
				// vertex index is returned. A matched point at an end returns -1.
				return(edge.StartPointIndex);
			}
			else
			if(newPointIndex==-1 && Utility.AreEqual(t, edge.Curve.Domain.High, edge.Curve.Domain.Length))
			{
				((Vertex)Vertices[edge.EndPointIndex]).Visited=true;

				if(newPointIndex==-1)
				{
					newPointIndex=newVertices.Count;
					Vertex clone=(Vertex)Vertices[edge.EndPointIndex].Clone();
					clone.Parents=null;
					newVertices.Add(clone);
				}

				if(!pointIndexByVertexIndex.ContainsKey(edge.EndPointIndex))
					pointIndexByVertexIndex.Add(edge.EndPointIndex, newPointIndex);

				return(edge.EndPointIndex);
			}

			return -1;
		}

		/// <summary>
		/// Returns null on failure and an empty array when PrepareSurfaceTrims reports -1.
		/// Otherwise there is one loop array per surface produced from the face. Each parametric
		/// surface replaces trimmatrix and newSurfaces, so the returned values come from the last
		/// one.
		/// </summary>
		internal Loop[][] BuildTrimLoops(int surfaceIndex, int iecIndex, List<Edge> edges5, List<Edge> edges6, Dictionary<int, List<int>> edgeIndexByVertexIndex, Dictionary<int, int> mPointIndexByVertexIndex, Dictionary<int, int> mVertexIndexByPointIndex, List<Point3D> newVertices, List<Face> edgeMatchinFaces, Dictionary<int, List<ICurve>> parentSurfaceCurvesMap, out Surface[] newSurfaces, bool infoOnly)
		{
			Loop[][] trimmatrix=new Loop[0][];

			newSurfaces=new Surface[0];

			Face brepLoopFace=Faces[surfaceIndex];
			parentSurfaceCurvesMap.TryGetValue(surfaceIndex, out List<ICurve> parentCurves);

			// iterate through each parametric
			for(int m=0;m<brepLoopFace.Parametric.Length;m++)
			{
				int	result=PrepareSurfaceTrims(brepLoopFace.Parametric[m], parentCurves, edgeIndexByVertexIndex, mPointIndexByVertexIndex, out double surfaceTolerance, out List<Surface> newSurface);

				if(result == -1)
					return new Loop[0][];
				else if(result == -2)
					return null;

				newSurfaces=newSurface.ToArray();

				// resulting topology from this parametric
				trimmatrix=new Loop[newSurface.Count][];

				for(int a=0; a < newSurface.Count; a++)
				{
					// An edge between two faces that the curves of one alone split (where it runs along a face of the other
					// solid) is split in the other's trimming at its pieces' ends here: SplitCurveAtPoints splits a seam's other use.
					foreach(KeyValuePair<int, List<int>> split in edgeIndexByVertexIndex)
						if(edges5[split.Key].Parents.Length>1)
							newSurface[a].SplitTrimsAt(split.Key, split.Value.Select(piece => edges5[piece].Curve.EndPoint).ToList());

					// Each contour curve is matched to an oriented edge to form one loop of the
					// new face.
					Region trim=newSurface[a].Trimming;

					List<Loop> result2=new List<Loop>(trim.ContourList.Count);

					for(int i=0;i<trim.ContourList.Count;i++)
					{
						ICurve[]			row=trim.ContourList[i].GetIndividualCurves();

						List<OrientedEdge>	countour=new List<OrientedEdge>(row.Length);

						int					co=0,
											ce=0;

						// co walks the contour's curves and ce the face's original loops. A curve
						// found in a loop moves co on and restarts at loop 0; a curve found in no
						// loop stops the scan, leaving the rest of the contour unmapped.
						while(co < row.Length && ce < brepLoopFace.Loops.Length)
						{
							bool		foundEqualCurve=false;
							OrientedEdge[] segments=brepLoopFace.Loops[ce].Segments;

							TrimCurve	iTrimBoundary=(TrimCurve)row[co];

							int	originalCurveIndex=iTrimBoundary.EdgeIndex;

							// A curve without an edge is allowed only as a degenerate piece no
							// longer than tolerance; it is skipped.
							if(iTrimBoundary.EdgeIndex==-1)
							{
								if(iTrimBoundary.Edge.Length()>tolerance)
									return null;
								else
								{
									co++;
									ce=0;
									continue;
								}
							}

							if(iTrimBoundary.FromBooleanIntersection)
							{
								int				index=originalCurveIndex;
								// The tangents are compared at two thirds of the domain, away from
								// the ends; a domain of [0, 3] samples t = 2.
								double			t=iTrimBoundary.Edge.Domain.Low+iTrimBoundary.Edge.Domain.Length/3*2;
								edges6[index].Curve.Project(iTrimBoundary.Edge.PointAt(t), out double tt);
								// The orientation flag is true when the trim curve runs in the
								// same direction as the edges6 curve at the projected point.
								bool			orientationDiscordance=Vector3D.AreCoincident(iTrimBoundary.Edge.TangentAt(t), edges6[index].Curve.TangentAt(tt));

								OrientedEdge	oriented=new OrientedEdge(index, orientationDiscordance);
								foundEqualCurve=true;

								countour.Add(oriented);

								// Clearing the flag sends any later pass over this trim curve down
								// the loop-matching branch.
								iTrimBoundary.FromBooleanIntersection=false;
							}
							else
							{
								for(int c=0;c<segments.Length;c++)
								{
									if(segments[c].CurveIndex==originalCurveIndex)
									{
										OrientedEdge segment=segments[c];
										segments[c]=segment;
										foundEqualCurve=true;
										if(Edges[segment.CurveIndex].EdgeCache==EdgeKind.Visible || Edges[segment.CurveIndex].EdgeCache==EdgeKind.None)
										{
											if(Edges[segment.CurveIndex].Parents.Length>1)
											{
												// For a shared Visible or None edge, j is the face
												// on the other side, and its branch is collected
												// before the edge is added.
												int j=(Edges[segment.CurveIndex].Parents[0]==surfaceIndex?Edges[segment.CurveIndex].Parents[1]:Edges[segment.CurveIndex].Parents[0]);

												if(!CollectFaceBranch(j, edgeMatchinFaces, parentSurfaceCurvesMap, true, newVertices, mVertexIndexByPointIndex, edges6, mPointIndexByVertexIndex, infoOnly))
													return null;
											}
										}

										edgeIndexByVertexIndex.TryGetValue(originalCurveIndex, out List<int> l);

										// AddTrimmedEdge returning 1 means the contour changed, so
										// its curves are re-read; -1 is failure; any other value
										// accepts the edge.
										int k=AddTrimmedEdge(segment, originalCurveIndex, edges5, edges6, l, mPointIndexByVertexIndex, newVertices, mVertexIndexByPointIndex, newSurface[a], countour, i, co);

										if(k==1)
										{
											row=trim.ContourList[i].GetIndividualCurves();
											break;
										}

										if(k!=-1)
											break;

										return null;
									}
								}
							}
							if(foundEqualCurve)
							{
								co++;
								ce=0;
							}
							else
								ce++;
						}

						// Contours that mapped to no edge are dropped.
						if(countour.Count>0)
							result2.Add(new Loop(countour.ToArray(), true));

						trimmatrix[a]=result2.ToArray();
					}
				}
			}
			return trimmatrix;
		}

		/// <summary>
		/// Tolerance is 1e-05 of the reparametrized surface's box diagonal, so a diagonal of 200
		/// gives 0.002. Returns 1 when the surface is kept whole (no curves, or all on the boundary
		/// with none inside), -1 when boundary curves report inside, and -2 when separation fails.
		/// Returns 0 when the surface was split. newSurfaces always ends with the reparametrized
		/// surface.
		/// </summary>
		int PrepareSurfaceTrims(Surface surface5far, List<ICurve> outsideBoudaryPatch, Dictionary<int, List<int>> edgeIndexByVertexIndex, Dictionary<int, int> mPointIndexByVertexIndex, out double curveTolerance, out List<Surface> newSurfaces)
		{
			Surface.PatchGrid	info=new Surface.PatchGrid
			{
				inputSurface=surface5far
			};

			Surface.Reparametrize(info.inputSurface, out info.reparamU, out info.reparamV, out info.reparametrized);
			curveTolerance=info.reparametrized.ComputeBoundingBox().Diagonal*1e-05;

			newSurfaces=new List<Surface>();

			int		result=0, m, t, i;
			List<ICurve> b=new List<ICurve>();

			if(outsideBoudaryPatch!=null)
			{
				bool	pointInside = false, foundNonPseudoEdges = false;

				// Check if the face is only trimmed by pseudo-edges
				for(i=0;i<outsideBoudaryPatch.Count;i++)
				{
					if(!((TrimCurve)outsideBoudaryPatch[i]).isPseudoEdge)
					{
						foundNonPseudoEdges=true;
						break;
					}
				}

				for(m=0;m<outsideBoudaryPatch.Count;m++)
				{
					bool			isPseudoEdge=((TrimCurve)outsideBoudaryPatch[m]).isPseudoEdge;

					// Pseudo-edge curves are ignored whenever a real curve exists; when all curves
					// are pseudo-edges, every curve is processed.
					if(!isPseudoEdge || !foundNonPseudoEdges)
					{
						if(info.reparametrized.IsOnTrimBoundary(outsideBoudaryPatch[m], out bool inside, out int edge_index, false, null, false, false))
						{
							// Only edges that were not split into several pieces are marked
							// Boundary; the first mapping recorded for an edge is kept.
							if(edge_index!=-1 && outsideBoudaryPatch[m].EdgeIndex!=-1 && (!edgeIndexByVertexIndex.ContainsKey(edge_index) || edgeIndexByVertexIndex[edge_index].Count==1))
							{
								edgeStore[edge_index].EdgeCache=EdgeKind.Boundary;
								edgeStore[edge_index].CacheValid=true;

								if(!mPointIndexByVertexIndex.ContainsKey(edge_index))
									mPointIndexByVertexIndex.Add(edge_index, outsideBoudaryPatch[m].EdgeIndex);
							}
						}
						else
							b.Add(outsideBoudaryPatch[m]);

						if(inside)
							pointInside=true;
					}
				}

				if(b.Count==0)
				{
					if(pointInside)
						result=-1;
					else
						result=1;
				}
				else
				{
					for(t=0;t<info.reparametrized.Trimming.ContourList.Count;t++)
					{
						foreach(TrimCurve tc in info.reparametrized.Trimming.ContourList[t].GetIndividualCurves())
						{
							if(tc.EdgeIndex==-1 && tc.Edge.Length()>tolerance)
							{
								throw new EyeshotException(StringTable.GetString(-1373349158));
							}
						}
					}

					// The remaining curves cut the reparametrized surface, and the pieces are
					// appended to newSurfaces.
					if(!info.reparametrized.Separate(b, false, newSurfaces))
						return -2;
				}
			}
			else
				result=1;

			newSurfaces.Add(info.reparametrized);

			{
				for(i=0;i<newSurfaces.Count;i++)
				{
					// Each result surface is rebuilt on a clone of the input surface using the
					// stored reparametrization data, and the clone replaces it in the list.
					Surface j=(Surface)info.inputSurface.Clone();
					Surface.CoonsPatch(j, info.reparamU, info.reparamV, info.degeneratedIsoCurve, newSurfaces[i], info.degenerate);
					newSurfaces[i]=j;
				}
				return result;
			}
		}
	}
}
