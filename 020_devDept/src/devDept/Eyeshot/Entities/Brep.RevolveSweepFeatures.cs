/*
 * Builds revolve and sweep tool solids from a region or sketch and combines each with this solid
 * by Difference, Union or Intersection. On a non-null result, this solid takes over the topology
 * of the first result piece and is marked for regeneration; otherwise it keeps its geometry and
 * false is returned. Sketch overloads convert the sketch to regions, build one solid per region
 * through a helper object that holds the feature parameters, and concatenate those solids with
 * MergeSolids before the single Boolean call. MergeTopology welds other solids into this one: it
 * shares vertices closer than the tolerance through a spatial grid, reuses matching one-face
 * edges, fills null slots and compacts the arrays.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
	public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
	{
		/// <summary>
		/// Each region of the sketch is revolved by the helper's builder, and the resulting solids
		/// are concatenated into one tool solid. Passing 0d as the merge tolerance makes
		/// MergeSolids use 0.001. Any result pieces after the first are dropped.
		/// </summary>
		public bool RevolveRemove(Sketch sketch, double angle, Vector3D axis, Point3D center)
		{
			RevolveMirrorCapture c = new RevolveMirrorCapture();
			c.SweepAngle = angle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepMirror).ToArray(), 0d, false);

			Brep[] result = Difference(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Same flow as the angle overload, but the helper is given a start angle and a second
		/// angle instead of a single sweep angle.
		/// </summary>
		public bool RevolveRemove(Sketch sketch, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
		{
			RevolveNoStartCapture c = new RevolveNoStartCapture();
			c.StartAngle = startAngle;
			c.EndAngle = deltaAngle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepNoStart).ToArray(), 0d, false);

			Brep[] result = Difference(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Same flow as the other sketch removals, with the revolve range given as an Interval.
		/// </summary>
		public bool RevolveRemove(Sketch sketch, Interval intervalAngle, Vector3D axis, Point3D center)
		{
			RevolveIntervalNoCapCapture c = new RevolveIntervalNoCapCapture();
			c.RevolveInterval = intervalAngle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepNoCap).ToArray(), 0d, false);

			Brep[] result = Difference(this, revolveBr);
			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The region is revolved from angle 0 through the given angle, using this solid's
		/// tolerance, and the result is united with this solid.
		/// </summary>
		public bool RevolveAdd(Region reg, double angle, Vector3D axis, Point3D center)
		{
			Brep revolveBr = reg.RevolveAsBrep(0, angle, axis, center, tolerance);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same as the single-angle overload, except that the revolve starts at startAngle instead
		/// of 0.
		/// </summary>
		public bool RevolveAdd(Region reg, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
		{
			Brep revolveBr = reg.RevolveAsBrep(startAngle, deltaAngle, axis, center, tolerance);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same flow, with the revolve range passed to RevolveAsBrep as an Interval.
		/// </summary>
		public bool RevolveAdd(Region reg, Interval intervalAngle, Vector3D axis, Point3D center)
		{
			Brep revolveBr = reg.RevolveAsBrep(intervalAngle, axis, center, tolerance);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// The sketch is turned into one tool solid per region, merged with tolerance 0.001 (the
		/// fallback for 0d), and united with this solid.
		/// </summary>
		public bool RevolveAdd(Sketch sketch, double angle, Vector3D axis, Point3D center)
		{
			RevolveAddAngleScope c = new RevolveAddAngleScope();
			c.SweepAngle = angle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepNoEnd).ToArray(), 0d, false);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Unlike the single-angle sketch overload, this solid is also handed to the helper as
		/// RevolveSourceBrep before any region is revolved.
		/// </summary>
		public bool RevolveAdd(Sketch sketch, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
		{
			RevolveAddDeltaScope c = new RevolveAddDeltaScope();
			c.RevolveStartAngle = startAngle;
			c.RevolveEndAngle = deltaAngle;
			c.RevolveAxisDirection = axis;
			c.RevolveAxisOrigin = center;
			c.RevolveSourceBrep = this;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.RevolveRegion).ToArray(), 0d, false);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// This solid is handed to the helper as SourceBrep, and the range is given as an Interval.
		/// </summary>
		public bool RevolveAdd(Sketch sketch, Interval intervalAngle, Vector3D axis, Point3D center)
		{
			RevolveAddIntervalScope c = new RevolveAddIntervalScope();
			c.RevolveInterval = intervalAngle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;
			c.SourceBrep = this;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepFromInterval).ToArray(), 0d, false);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Keeps only the volume shared by this solid and the region revolved from angle 0 through
		/// the given angle.
		/// </summary>
		public bool RevolveIntersect(Region reg, double angle, Vector3D axis, Point3D center)
		{
			Brep revolveBr = reg.RevolveAsBrep(0, angle, axis, center, tolerance);

			Brep[] result = Intersection(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same intersection, with the revolve starting at startAngle.
		/// </summary>
		public bool RevolveIntersect(Region reg, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
		{
			Brep revolveBr = reg.RevolveAsBrep(startAngle, deltaAngle, axis, center, tolerance);

			Brep[] result = Intersection(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Unlike the sketch removals, the per-region solids are merged with this solid's own
		/// tolerance instead of the 0.001 fallback.
		/// </summary>
		public bool RevolveIntersect(Sketch sketch, double angle, Vector3D axis, Point3D center)
		{
			RevolveAxisCapture c = new RevolveAxisCapture();
			c.SweepAngle = angle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;
			c.SourceBrep = this;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepFromAxis).ToArray(), tolerance, false);

			Brep[] result = Intersection(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Same flow as the single-angle sketch intersection, with a start angle and a second angle
		/// held by the helper.
		/// </summary>
		public bool RevolveIntersect(Sketch sketch, double startAngle, double deltaAngle, Vector3D axis, Point3D center)
		{
			RevolveAngleRangeCapture c = new RevolveAngleRangeCapture();
			c.StartAngle = startAngle;
			c.EndAngle = deltaAngle;
			c.RevolveAxis = axis;
			c.RevolveOrigin = center;
			c.SourceBrep = this;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildRevolveBrepFromRange).ToArray(), tolerance, false);

			Brep[] result = Intersection(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Convenience wrapper that discards any extra pieces the subtraction produces.
		/// </summary>
		public bool Remove(params Brep[] breps)
		{
			return Remove(breps, out _);
		}

		/// <summary>
		/// The tools are concatenated into one solid and subtracted in a single Difference call.
		/// This solid becomes the first result piece.
		/// </summary>
		public bool Remove(IList<Brep> breps, out Brep[] leftOvers)
		{
			Brep removalBr = MergeSolids(breps, tolerance, false);

			leftOvers = null;

			Brep[] result = Difference(this, removalBr);

			// Unlike the feature methods, an empty result array also counts as failure here, and
			// leftOvers stays null.
			if (result is not null && result.Length > 0)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);

				// Extra pieces go to the caller. For example, a result of 3 pieces gives leftOvers
				// of length 2, holding pieces 1 and 2. A single piece leaves leftOvers null.
				if (result.Length > 1)
				{
					leftOvers = new Brep[result.Length - 1];
					Array.Copy(result, 1, leftOvers, 0, leftOvers.Length);
				}

				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		#region SweepAdd
		/// <summary>
		/// Add material along the sweep direction.
		/// </summary>
		/// <param name="reg">Region to be swept.</param>
		/// <param name="rail">ICurve to sweep over.</param>
		/// <param name="methodType">Sweep method type.</param>
		/// <returns>True if the Boolean operation succeeded, false otherwise. Result of Boolean operation in this.</returns>
		public bool SweepAdd(Region reg, ICurve rail, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
		{
			// The region is swept along the rail with the chosen frame method at this solid's
			// tolerance, then united with this solid.
			Brep revolveBr = reg.SweepAsBrep(rail, tolerance, methodType);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Add material along the sweep direction.
		/// </summary>
		/// <param name="sketch">A sketch entity to be swept.</param>
		/// <param name="rail">ICurve to sweep over.</param>
		/// <param name="methodType">Sweep method type.</param>
		/// <returns>True if the Boolean operation succeeded, false otherwise. Result of Boolean operation in this.</returns>
		public bool SweepAdd(Sketch sketch, ICurve rail, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
		{
			// The helper carries the rail, the frame method and this solid to its SweepRegion
			// builder. Each region's sweep is merged at this solid's tolerance before the union.
			SweepAddScope c = new SweepAddScope();
			c.SweepPath = rail;
			c.SweepSourceBrep = this;
			c.SweepMode = methodType;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.SweepRegion).ToArray(), tolerance, false);

			Brep[] result = Union(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}
		#endregion

		#region SweepIntersect
		/// <summary>
		/// Intersect material along the sweep direction.
		/// </summary>
		/// <param name="reg">Region to be swept.</param>
		/// <param name="rail">ICurve to sweep over.</param>
		/// <param name="methodType">Sweep method type.</param>
		/// <returns>True if the Boolean operation succeeded, false otherwise. Result of Boolean operation in this.</returns>
		public bool SweepIntersect(Region reg, ICurve rail, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
		{
			// Keeps only the volume shared by this solid and the region swept along the rail.
			Brep revolveBr = reg.SweepAsBrep(rail, tolerance, methodType);

			Brep[] result = Intersection(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Intersect material along the sweep direction.
		/// </summary>
		/// <param name="sketch">Sketch entity to be swept.</param>
		/// <param name="rail">ICurve to sweep over.</param>
		/// <param name="methodType">Sweep method type.</param>
		/// <returns>True if the Boolean operation succeeded, false otherwise. Result of Boolean operation in this.</returns>
		public bool SweepIntersect(Sketch sketch, ICurve rail, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
		{
			// The per-region sweeps from the helper's BuildSweepBrepAlt are merged into one tool
			// solid and intersected with this solid.
			SweepIntersectScope c = new SweepIntersectScope();
			c.SweepCurve = rail;
			c.SourceBrep = this;
			c.SweepMethod = methodType;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildSweepBrepAlt).ToArray(), tolerance, false);

			Brep[] result = Intersection(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}
		#endregion

		#region SweepRemove
		/// <summary>
		/// Remove material along the sweep.
		/// </summary>
		/// <param name="reg">Region to be swept.</param>
		/// <param name="rail">ICurve to sweep over.</param>
		/// <param name="methodType">Sweep method type.</param>
		public bool SweepRemove(Region reg, ICurve rail, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
		{
			// Subtracts the region swept along the rail. Only the first result piece is kept.
			Brep revolveBr = reg.SweepAsBrep(rail, tolerance, methodType);

			Brep[] result = Difference(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		///  Remove material along the sweep.
		/// </summary>
		/// <param name="sketch">Sketch entity to be swept.</param>
		/// <param name="rail">ICurve to sweep over.</param>
		/// <param name="methodType">Sweep method type.</param>
		public bool SweepRemove(Sketch sketch, ICurve rail, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames)
		{
			// The per-region sweeps from the helper's BuildSweepBrep are merged into one tool
			// solid, then subtracted.
			SweepCapture c = new SweepCapture();
			c.SweepCurve = rail;
			c.SourceBrep = this;
			c.SweepMethod = methodType;

			Brep revolveBr = MergeSolids(sketch.ConvertToRegions(true).Select(c.BuildSweepBrep).ToArray(), tolerance, false);

			Brep[] result = Difference(this, revolveBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}
		#endregion

		/// <summary>
		/// The given solids are concatenated by MergeSolids without being fused, so a single Union
		/// call combines all of them with this solid.
		/// </summary>
		public bool Add(params Brep[] solids)
		{
			Brep addBr = MergeSolids(solids, tolerance, false);

			Brep[] result = Union(this, addBr);

			if (result is not null)
			{
				AssignTopology(result[0]._vertices, result[0].edgeStore, result[0].baseFaces, result[0].innerFaces);
				RegenMode = regenType.RegenAndCompile;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Concatenates the arrays of several solids into one Brep without any geometric fusing.
		/// Each solid's vertex and edge indices are shifted past those of the solids before it.
		/// When followingAsInners is true, every solid after the first has its faces flipped and is
		/// stored as an inner shell instead of outer faces.
		/// </summary>
		private static Brep MergeSolids(IList<Brep> breps, double mergeTolerance, bool followingAsInners)
		{
			// A zero tolerance means "not given" and falls back to 0.001. Callers passing 0d rely
			// on this.
			if (mergeTolerance == 0)
				mergeTolerance = .001;

			List<Point3D> vertices = new List<Point3D>();
			List<Edge> edges = new List<Edge>();
			List<Face> faces = new List<Face>();
			List<Face[]> inners = new List<Face[]>();

			int faceIndex, brepIndex, innerIndex;

			int vertexIndexOffset = 0;
			int edgeIndexOffset = 0;

			for (brepIndex = 0; brepIndex < breps.Count; brepIndex++)
			{
				// Each input is cloned, and the index shifts and flag resets below are applied to
				// the clone.
				Brep singleBrep = (Brep)breps[brepIndex].Clone();
				ResetTopologyFlags(singleBrep.Vertices, singleBrep.Edges, singleBrep.Faces, singleBrep.Inners, true);

				vertices.AddRange(singleBrep.Vertices);

				for (int i = 0; i < singleBrep.Edges.Length; i++)
				{
					// Endpoints are shifted by the number of vertices already collected. For
					// example, if the first solid has 8 vertices, endpoint 3 of the second solid
					// becomes 11.
					singleBrep.Edges[i].StartPointIndex += vertexIndexOffset;
					singleBrep.Edges[i].EndPointIndex += vertexIndexOffset;

					singleBrep.Edges[i].Parents = null;

					edges.Add(singleBrep.Edges[i]);
				}

				// The first solid always contributes outer faces. Later solids do so only when
				// followingAsInners is false.
				if (brepIndex == 0 || !followingAsInners)
				{
					for (faceIndex = 0; faceIndex < singleBrep.Faces.Length; faceIndex++)
					{
						foreach (Brep.Loop loop in singleBrep.Faces[faceIndex].Loops)
						{
							// Loop segments refer to edges by index, so they shift by the edge
							// count collected so far. With 12 earlier edges, curve index 5 becomes
							// 17.
							for (int j = 0; j < loop.Segments.Length; j++)
								loop.Segments[j].CurveIndex += edgeIndexOffset;
						}
						faces.Add(singleBrep.Faces[faceIndex]);
					}
				}
				else
				{
					// Both the loop sense and the face sense are inverted, so the solid's faces
					// point the other way once it is stored as an inner shell.
					Face[] flippedFaces = new Face[singleBrep.Faces.Length];
					for (faceIndex = 0; faceIndex < singleBrep.Faces.Length; faceIndex++)
					{
						foreach (Loop loop in singleBrep.Faces[faceIndex].Loops)
						{
							loop.Sense = !loop.Sense;

							for (int i = 0; i < loop.Segments.Length; i++)
							{
								loop.Segments[i].CurveIndex += edgeIndexOffset;
							}
						}

						Face face = singleBrep.Faces[faceIndex];
						face.Sense = !face.Sense;

						flippedFaces[faceIndex] = singleBrep.Faces[faceIndex];
					}
					inners.Add(flippedFaces);
				}

				// Only the first solid's existing inner shells are carried over. Inner shells of
				// later solids are not added to the result.
				if (brepIndex == 0 && singleBrep.Inners is not null)
				{
					foreach (Face[] faceArray in singleBrep.Inners)
					{
						Face[] singleInner = new Face[faceArray.Length];
						for (innerIndex = 0; innerIndex < faceArray.Length; innerIndex++)
						{
							foreach (Loop loop in faceArray[innerIndex].Loops)
							{
								for (int i = 0; i < loop.Segments.Length; i++)
									loop.Segments[i].CurveIndex += edgeIndexOffset;
							}
							singleInner[innerIndex] = faceArray[innerIndex];
						}
						inners.Add(singleInner);
					}
				}

				// The offsets advance after all three index fix-ups above, because those use the
				// counts of the preceding solids only.
				vertexIndexOffset += singleBrep.Vertices.Length;
				edgeIndexOffset += singleBrep.Edges.Length;
			}

			// The inner list is passed as null instead of an empty array when no solid supplied an
			// inner shell.
			return new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), inners.Count > 0 ? inners.ToArray() : null, mergeTolerance);
		}

		/// <summary>
		/// Floor rather than truncation keeps negative coordinates in their own cell. With a cell
		/// size of 1, the value -0.5 maps to cell -1, not 0.
		/// </summary>
		private int CellIndex(double value, double cellSize)
		{
			return (int)Math.Floor(value / cellSize);
		}

		/// <summary>
		/// Buckets are keyed by the integer cell triple and created on first use.
		/// </summary>
		private void AddToSpatialGrid(Dictionary<(int, int, int), List<Point3D>> grid, Point3D point, double cellSize)
		{
			(int, int, int) key = (CellIndex(point.X, cellSize), CellIndex(point.Y, cellSize), CellIndex(point.Z, cellSize));
			if (!grid.TryGetValue(key, out List<Point3D> bucket))
			{
				bucket = new List<Point3D>();
				grid[key] = bucket;
			}
			bucket.Add(point);
		}

		/// <summary>
		/// Returns the index of a stored vertex within the given distance of the point, or -1 if
		/// there is none.
		/// </summary>
		internal int FindNearbyVertex(Point3D point, Dictionary<(int, int, int), List<Point3D>> grid, Dictionary<Point3D, int> vertexIndices, double cellSize, double maxDistanceSquared)
		{
			int cellX = CellIndex(point.X, cellSize);
			int cellY = CellIndex(point.Y, cellSize);
			int cellZ = CellIndex(point.Z, cellSize);

			// The 27 cells around the point's cell are searched. With the cell size equal to the
			// match distance, any point within that distance lies in one of them.
			for (int i = -1; i <= 1; i++)
			{
				for (int j = -1; j <= 1; j++)
				{
					for (int k = -1; k <= 1; k++)
					{
						(int, int, int) key = (cellX + i, cellY + j, cellZ + k);
						if (grid.TryGetValue(key, out List<Point3D> bucket))
						{
							foreach (Point3D candidate in bucket)
							{
								// The first candidate under the limit is returned, not the nearest
								// one. A distance exactly equal to the limit does not match.
								if (Point3D.DistanceSquared(candidate, point) < maxDistanceSquared)
								{
									return vertexIndices[candidate];
								}
							}
						}
					}
				}
			}

			return -1;
		}

		/// <summary>
		/// Welds the other solids into this one. Vertices closer than this solid's tolerance become
		/// one vertex, and an edge used by one face on each side is shared when both ends coincide
		/// in either direction. New items first fill null slots of this solid's arrays, then are
		/// appended. Slots left empty are compacted, and every index is rewritten before a new Brep
		/// is built with tolerance 0.001.
		/// </summary>
		internal void MergeTopology(Brep[] others)
		{
			double toleranceSquared = this.tolerance * this.tolerance;

			List<Vertex> vertices = new List<Vertex>();
			Dictionary<(int, int, int), List<Point3D>> grid = new Dictionary<(int, int, int), List<Point3D>>();
			Dictionary<Point3D, int> vertexIndices = new Dictionary<Point3D, int>();
			List<int> freeVertexSlots = new List<int>();

			// This solid's vertices keep their indices. Null entries are kept as placeholders and
			// recorded as slots for reuse, and only non-null vertices go into the grid.
			for (int i = 0; i < this._vertices.Length; i++)
			{
				Vertex vertex = (Vertex)this._vertices[i];
				vertices.Add(vertex);
				if (vertex is null)
				{
					freeVertexSlots.Add(i);
				}
				else
				{
					vertex.Parents = null;
					this.AddToSpatialGrid(grid, vertex, this.tolerance);
					vertexIndices[vertex] = i;
				}
			}

			// One map per other solid translates its own vertex indices into indices of the merged
			// list.
			Dictionary<int, int>[] vertexMaps = new Dictionary<int, int>[others.Length];
			int usedVertexSlots = 0;
			for (int brepIndex = 0; brepIndex < others.Length; brepIndex++)
			{
				Brep other = others[brepIndex];
				Dictionary<int, int> vertexMap = new Dictionary<int, int>();
				vertexMaps[brepIndex] = vertexMap;
				for (int j = 0; j < other._vertices.Length; j++)
				{
					Vertex vertex = (Vertex)other._vertices[j];
					// The search also sees vertices added from earlier solids in this loop, so a
					// vertex shared by three solids ends up as one entry.
					int found = this.FindNearbyVertex(vertex, grid, vertexIndices, this.tolerance, toleranceSquared);
					if (found >= 0)
					{
						vertexMap[j] = found;
					}
					else
					{
						vertex.Parents = null;
						int slot;
						// Free slots are used in the order they were found, and appending begins
						// only once all of them are taken.
						if (usedVertexSlots < freeVertexSlots.Count)
						{
							slot = freeVertexSlots[usedVertexSlots++];
							vertices[slot] = vertex;
						}
						else
						{
							slot = vertices.Count;
							vertices.Add(vertex);
						}
						vertexMap[j] = slot;
						vertexIndices[vertex] = slot;
						this.AddToSpatialGrid(grid, vertex, this.tolerance);
					}
				}
			}

			// Edge slots are handled like vertex slots. Only edges whose Parents array has exactly
			// one entry are registered for matching, keyed by their endpoint indices.
			List<Edge> edges = new List<Edge>();
			Dictionary<(int, int), int> knownEdges = new Dictionary<(int, int), int>();
			List<int> freeEdgeSlots = new List<int>();
			for (int i = 0; i < this.edgeStore.Length; i++)
			{
				Edge edge = this.edgeStore[i];
				edges.Add(edge);
				if (edge is null)
				{
					freeEdgeSlots.Add(i);
					continue;
				}
				// Parents must be read before it is cleared on the next line, or the one-face test
				// could not be made.
				if (edge.Parents.Length == 1)
					knownEdges[(edge.StartPointIndex, edge.EndPointIndex)] = i;
				edge.Parents = null;
			}

			HashSet<int>[] reversedEdges = new HashSet<int>[others.Length];
			Dictionary<int, int>[] edgeMaps = new Dictionary<int, int>[others.Length];
			int usedEdgeSlots = 0;
			for (int brepIndex = 0; brepIndex < others.Length; brepIndex++)
			{
				Brep other = others[brepIndex];
				Dictionary<int, int> edgeMap = new Dictionary<int, int>();
				edgeMaps[brepIndex] = edgeMap;
				HashSet<int> reversed = new HashSet<int>();
				reversedEdges[brepIndex] = reversed;
				Dictionary<int, int> vertexMap = vertexMaps[brepIndex];
				for (int j = 0; j < other.edgeStore.Length; j++)
				{
					Edge edge = other.edgeStore[j];
					(int, int) ends = (vertexMap[edge.StartPointIndex], vertexMap[edge.EndPointIndex]);
					// Only an edge with exactly one parent face can be shared. All other edges go
					// straight to AppendEdge.
					if (edge.Parents.Length == 1)
					{
						if (knownEdges.TryGetValue(ends, out int existing))
						{
							edgeMap[j] = existing;
						}
						else if (knownEdges.TryGetValue((ends.Item2, ends.Item1), out existing))
						{
							// A match with the endpoints swapped reuses the existing edge but
							// records this index, so segments that use it have their sense flipped
							// below.
							edgeMap[j] = existing;
							reversed.Add(j);
						}
						else
						{
							this.AppendEdge(j, edge, ends, edgeMap, freeEdgeSlots, ref usedEdgeSlots, edges, knownEdges);
						}
						continue;
					}
					// AppendEdge also registers the new edge by its ends, so later solids can
					// match against it.
					this.AppendEdge(j, edge, ends, edgeMap, freeEdgeSlots, ref usedEdgeSlots, edges, knownEdges);
				}
			}

			// Face slots follow the same pattern: null faces of this solid are recorded for reuse.
			List<Face> faces = new List<Face>();
			List<int> freeFaceSlots = new List<int>();
			for (int i = 0; i < this.baseFaces.Length; i++)
			{
				Face face = this.baseFaces[i];
				faces.Add(face);
				if (face is null)
				{
					freeFaceSlots.Add(i);
				}
			}

			int usedFaceSlots = 0;
			for (int brepIndex = 0; brepIndex < others.Length; brepIndex++)
			{
				Brep other = others[brepIndex];
				Dictionary<int, int> edgeMap = edgeMaps[brepIndex];
				HashSet<int> reversed = reversedEdges[brepIndex];
				for (int j = 0; j < other.baseFaces.Length; j++)
				{
					Face face = other.baseFaces[j];
					for (int loopIndex = 0; loopIndex < face.Loops.Length; loopIndex++)
					{
						Loop loop = face.Loops[loopIndex];
						for (int k = 0; k < loop.Segments.Length; k++)
						{
							// The reversal set holds the other solid's original edge indices, so
							// it must be checked before CurveIndex is overwritten with the merged
							// index.
							if (reversed.Contains(loop.Segments[k].CurveIndex))
								loop.Segments[k].Sense = !loop.Segments[k].Sense;
							loop.Segments[k].CurveIndex = edgeMap[loop.Segments[k].CurveIndex];
						}
					}
					// Trimming curves hold their own edge index, both on the trim and on its edge,
					// and both are moved to the merged index.
					foreach (Surface surface in face.Parametric)
					{
						foreach (ICurve trimming in surface.Trimming.zeb)
						{
							foreach (TrimCurve trim in trimming.GetIndividualCurves())
							{
								int newIndex = edgeMap[trim.EdgeIndex];
								trim.EdgeIndex = newIndex;
								trim.Edge.EdgeIndex = newIndex;
							}
						}
					}
					if (usedFaceSlots < freeFaceSlots.Count)
						faces[freeFaceSlots[usedFaceSlots++]] = face;
					else
						faces.Add(face);
				}
			}

			// Compaction runs only when some null slots were left unfilled. CompactList returns
			// entries only for items that moved.
			Dictionary<int, int> vertexRemap = null, edgeRemap = null;
			if (usedVertexSlots < freeVertexSlots.Count)
				vertexRemap = this.CompactList(vertices);
			if (usedEdgeSlots < freeEdgeSlots.Count)
				edgeRemap = this.CompactList(edges);
			if (usedFaceSlots < freeFaceSlots.Count)
				faces.RemoveAll(face => face is null);

			// Edge endpoints are rewritten only for vertices that moved. Unmoved indices are
			// absent from the map and stay as they are.
			if (vertexRemap is not null)
			{
				foreach (Edge edge in edges)
				{
					if (edge is not null)
					{
						if (vertexRemap.TryGetValue(edge.StartPointIndex, out int newStart))
							edge.StartPointIndex = newStart;
						if (vertexRemap.TryGetValue(edge.EndPointIndex, out int newEnd))
							edge.EndPointIndex = newEnd;
					}
				}
			}

			if (edgeRemap is not null)
			{
				// Edges before the first free slot never move during compaction, so renumbering
				// starts there. edgeRemap is non-null only when freeEdgeSlots has at least one
				// entry.
				for (int i = freeEdgeSlots[0]; i < edges.Count; i++)
					edges[i].Curve.EdgeIndex = i;

				foreach (Face face in faces)
				{
					for (int loopIndex = 0; loopIndex < face.Loops.Length; loopIndex++)
					{
						Loop loop = face.Loops[loopIndex];
						for (int k = 0; k < loop.Segments.Length; k++)
						{
							// As with vertices, segments and trims pointing at edges that did not
							// move are absent from the map and left unchanged.
							if (edgeRemap.TryGetValue(loop.Segments[k].CurveIndex, out int newCurveIndex))
							{
								loop.Segments[k].CurveIndex = newCurveIndex;
							}
						}
					}

					foreach (Surface surface in face.Parametric)
					{
						foreach (ICurve trimming in surface.Trimming.zeb)
						{
							foreach (TrimCurve trim in trimming.GetIndividualCurves())
							{
								if (edgeRemap.TryGetValue(trim.EdgeIndex, out int newEdgeIndex))
								{
									trim.EdgeIndex = newEdgeIndex;
									trim.Edge.EdgeIndex = newEdgeIndex;
								}
							}
						}
					}
				}
			}

			// The welded arrays are wrapped in a new Brep with tolerance 0.001 and no inner
			// shells, and its topology replaces this solid's.
			Point3D[] mergedVertices = vertices.ToArray();
			Brep merged = new Brep(mergedVertices, edges.ToArray(), faces.ToArray(), null, 0.001);
			AssignTopology(merged._vertices, merged.edgeStore, merged.baseFaces, merged.innerFaces);
		}

		/// <summary>
		/// Removes null entries in place, keeping order, and returns an old-to-new index map for
		/// items that moved. For example, [a, null, b, c] becomes [a, b, c] with the map {2→1,
		/// 3→2}; a keeps index 0 and has no entry.
		/// </summary>
		private Dictionary<int, int> CompactList<T>(List<T> list)
		{
			Dictionary<int, int> dictionary = new Dictionary<int, int>();
			int num = 0;
			for (int i = 0; i < list.Count; i++)
			{
				T val = list[i];
				if (val != null)
				{
					if (num != i)
					{
						list[num] = val;
						dictionary[i] = num;
					}
					num++;
				}
			}

			if (num < list.Count)
				list.RemoveRange(num, list.Count - num);

			return dictionary;
		}

		/// <summary>
		/// Adds a clone of the other solid's edge, either in the next free slot or at the end. The
		/// clone is given the merged endpoint indices and registered in knownEdges by those ends,
		/// and the old-to-new index is recorded in edgeMap.
		/// </summary>
		private void AppendEdge(int edgeIndex, Edge edge, (int, int) ends, Dictionary<int, int> edgeMap, List<int> freeSlots, ref int usedSlots, List<Edge> edges, Dictionary<(int, int), int> knownEdges)
		{
			Edge val = (Edge)edge.Clone();
			int newIndex;
			if (usedSlots < freeSlots.Count)
			{
				newIndex = freeSlots[usedSlots];
				usedSlots++;
				edges[newIndex] = val;
			}
			else
			{
				newIndex = edges.Count;
				edges.Add(val);
			}

			val.StartPointIndex = ends.Item1;
			val.EndPointIndex = ends.Item2;
			knownEdges[(ends.Item1, ends.Item2)] = newIndex;
			edgeMap[edgeIndex] = newIndex;
			val.Parents = null;
		}
	}

}
