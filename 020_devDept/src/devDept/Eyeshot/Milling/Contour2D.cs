using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;
using devDept.Eyeshot.Entities;
using static devDept.Eyeshot.Entities.Toolpath;
using devDept.Graphics;
using System.Threading;

namespace devDept.Eyeshot.Milling
{
	/// <summary>
	/// Cutter path is 2D profile at different depths
	/// </summary>
	public class Contour2D : Machining
	{
		public Contour2D(Setup setup, EndMill cutter, Geometry2D geometry, Interval zRange, double stepDown) : base(setup, cutter, geometry, zRange, stepDown)
		{
			var defaultLeadRadius = GetDefaultCircularLeadRadius(cutter);

			LeadIn = new CircularLead(defaultLeadRadius);
			LeadOut = new CircularLead(defaultLeadRadius);
		}

		bool orderByDepth = false;
		/// <summary>
		/// If true, Z1 is computed for all polylines, then Z2, then Z3 ...
		/// If false, Z1, Z2, Z3 are computed for Polyline1, then Z1, Z2, Z3 for Polyline2, then Z1, Z2, Z3 for Polyline3 ... (common in wire cutting applications).
		/// </summary>
		public bool OrderByDepth
		{
			get
			{
				return orderByDepth;
			}
			set
			{
				orderByDepth = value;
			}
		}

		Point2D[] entryPoints = new Point2D[0];
		/// <summary>
		/// Entry points (X and Y only, Z ignored) with respect to Work Coordinate System used to split the open polylines (composed of only one linear segment) at the point closest to the entry point.
		/// </summary>
		public Point2D[] EntryPoints
		{
			get
			{
				return entryPoints;
			}
			set
			{
				entryPoints = value;
			}
		}

		public override void DoWork(IProgress<WorkUnit.ProgressChangedEventArgs> progress, CancellationToken ct)
		{
			var zSteps = ComputeStepsZ(zRange.Low, zRange.High, stepDown, tolerance);

			// outer offset
			var boundaries = geometry.GetPolylines(workTransformation);
			var nBoundaries = boundaries.Length;

			bool reverse = CutDirectionMode != cutDirectionType.Conventional;

			List<Entities.Entity> entities = new List<Entities.Entity>(nBoundaries);

			List<Point2D[]> closedPolylines = new List<Point2D[]>();
			List<Point2D[]> openPolylines = new List<Point2D[]>();

			// Closed means the first and last points are exactly equal, with no tolerance.
			for (int j = 0; j < nBoundaries; j++)
			{
				var polyline = boundaries[j];
				if (polyline.First().Equals(polyline.Last()))
					closedPolylines.Add(polyline);
				else
					openPolylines.Add(polyline);
			}

			var regions = GeometryConverter.Polygonize(closedPolylines); // regions with holes
			var notHoles = GeometryConverter.ToRegions(regions);

			// Offset is cutter radius plus radial stock to leave; with a radius of 5 and 0.5 left
			// it is 5.5, negated when the geometry is flipped.
			double delta = cutter.Diameter / 2.0 + RadialStockToLeave; // offset

			if (geometry.Flip)
				delta *= -1;

			if (notHoles.Length >= 1)
			{
				// offsetting closed (with holes) polylines
				List<Region> regionsOffset = new List<Region>();
				foreach (var region in notHoles)
				{
					var contoursOffset = region.QuickOffset(delta, cornerType.Miter).Cast<LinearPath>().ToArray();

					Point2D[][] contoursOffset2 = new Point2D[contoursOffset.Length][];
					for (int k = 0; k < contoursOffset.Length; k++)
					{
						var linearPath = contoursOffset[k];
						contoursOffset2[k] = new Point2D[linearPath.Vertices.Length];
						for (int m = 0; m < linearPath.Vertices.Length; m++)
						{
							contoursOffset2[k][m] = linearPath.Vertices[m];
						}
					}

					// The offset contours are rebuilt into regions so holes stay with their outer
					// contour.
					var notHoles2 = GeometryConverter.ToRegions(GeometryConverter.Polygonize(contoursOffset2));

					regionsOffset.AddRange(notHoles2);
				}

				var linearPaths = GeometryConverter.RegionsToLinearPaths(regionsOffset, null, true);

				// Only the closed offset paths are split; the open polylines never pass through
				// entry points.
				if (EntryPoints.Length > 0)
				{
					// slitting at entry points
					SplitAtEntryPoints(linearPaths);
				}

				entities.AddRange(linearPaths);
			}

			// offsetting line polylines
			for (int i = 0; i < openPolylines.Count; i++)
			{
				// Each open polyline keeps only the first curve of its offset.
				entities.Add(new LinearPath(Plane.XY, openPolylines[i]).QuickOffset(delta, Plane.XY)[0]);
			}

			// reversing direction according to the cut direction mode
			var orderedEntities = entities.ToArray();

			// The predicate ignores the entity, so either all paths are reversed or none.
			foreach (var entity in orderedEntities.Where(f => reverse))
			{
				Array.Reverse(entity.Vertices);
			}

			int nPolylines = orderedEntities.Length;
			MachiningPass[][] allPasses;
			// Per-polyline order cuts every depth of one path before the next path.
			if (!OrderByDepth)
			{
				allPasses = new MachiningPass[nPolylines][];
				for (int i = 0; i < nPolylines; i++)
				{
					var polyline = orderedEntities[i];

					allPasses[i] = new MachiningPass[zSteps.Length];

					for (int j = 0; j < zSteps.Length; j++)
					{
						var vertices = new Point3D[polyline.Vertices.Length];
						for (int k = 0; k < polyline.Vertices.Length; k++)
						{
							var vertex = polyline.Vertices[k];
							vertices[k] = new Point3D(vertex.X, vertex.Y, zSteps[j]);
						}

						allPasses[i][j] = Machining.IsClosedExactly(vertices) ? new ClosedPathPass(vertices) : new ClosedPolyline(vertices, true);
					}

					// The progress index counts polylines, and the total passed is the number of
					// polylines.
					if (!UpdateProgressAndCheckCancelled(i, nPolylines, ComputingPassesText, progress, ct))
						return;
				}
			}
			else
			{
				allPasses = new MachiningPass[zSteps.Length][];
				for (int i = 0; i < zSteps.Length; i++)
				{
					allPasses[i] = new MachiningPass[nPolylines];
					for (int j = 0; j < nPolylines; j++)
					{
						var polyline = orderedEntities[j];
						if (polyline == null) continue;

						var vertices = new Point3D[polyline.Vertices.Length];
						for (int k = 0; k < polyline.Vertices.Length; k++)
						{
							var vertex = polyline.Vertices[k];
							vertices[k] = new Point3D(vertex.X, vertex.Y, zSteps[i]);
						}

						allPasses[i][j] = Machining.IsClosedExactly(vertices) ? new ClosedPathPass(vertices) : new ClosedPolyline(vertices, true);

						// Progress is reported after every polyline within a depth, always using
						// the depth index.
						if (!UpdateProgressAndCheckCancelled(i, zSteps.Length, ComputingPassesText, progress, ct))
						  return;
					}
				}
			}

			ConcatenateXYToolpath(allPasses, log, OrderByDepth, 0, geometry.Flip);
		}

		private static bool IsClosed(Point2D[] polyline)
		{
			var p1 = polyline[0];
			var p2 = polyline[polyline.Length - 1];

			return Utility.Compare(p1.X, p2.X) == 0 && Utility.Compare(p1.Y, p2.Y) == 0;
		}

		/// <summary>
		/// Makes each offset path start at the point closest to the entry points.
		/// </summary>
		/// <param name="entities">The offset entities.</param>
		private void SplitAtEntryPoints(IList<LinearPath> entities)
		{
			if (EntryPoints.Length == 0)
				return;

			for (int i = 0; i < entities.Count; i++)
			{
				int iCurve = -1, jCurve;
				double bestParam = 0;
				double bestDistSq = double.MaxValue;

				var vertices = entities[i].Vertices;

				foreach (var entryPoint in EntryPoints)
				{
					var ep = (Point2D)entryPoint.Clone();
					// Entry points are given in the work coordinate system and are transformed
					// into the path frame before measuring.
					ep.TransformBy(workTransformation.Inverse);

					for (jCurve = 0; jCurve < vertices.Length - 1; jCurve++)
					{
						var line = new Segment2D(vertices[jCurve], vertices[jCurve + 1]);
						var param = line.ClosestPointTo(ep);
						var distSq = Point2D.DistanceSquared(line.PointAt(param), ep);
						if (distSq < bestDistSq)
						{
							bestDistSq = distSq;
							iCurve = jCurve;
							bestParam = param;
						}
					}
				}

				var line2 = new Segment2D(entities[i].Vertices[iCurve], entities[i].Vertices[iCurve + 1]);

				// An interior parameter inserts a new vertex; a parameter at 0 or 1 reuses the
				// existing segment start or end vertex.
				if (Utility.Compare(Utility.ChainingTolerance, bestParam, 0) != 0 && Utility.Compare(Utility.ChainingTolerance, bestParam, 1) != 0)
				{
					// slicing segment
					var verticesList = entities[i].Vertices.ToList();
					var pt = line2.PointAt(bestParam);
					verticesList.Insert(iCurve + 1, new Point3D(pt.X, pt.Y));
					entities[i].Vertices = verticesList.ToArray();
					iCurve++;
				}
				else
					iCurve += Utility.Compare(Utility.ChainingTolerance, bestParam, 0) == 0 ? 0 : 1;

				// rotating vertices
				var vertices2 = entities[i].Vertices.Take(entities[i].Vertices.Length - 1).ToArray();
				Utility.RotateLeft(vertices2, iCurve);
				vertices2 = vertices2.Append(vertices2[0]).ToArray();

				entities[i].Vertices = vertices2;
			}
		}
	}
}
