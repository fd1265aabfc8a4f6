using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace devDept.Eyeshot.Entities
{
	public partial class Curve : NurbsBase, ICurve, ICloneable, IMateable
	{
		#region Methods

		#region Geometry

		/// <summary>Extrudes the profile along the given amount</summary>
		/// <param name="amount">Extrusion vector</param>
		/// <param name="tolerance">Brep tolerance</param>
		public Brep ExtrudeAsBrep(Vector3D amount, double draftAngleInRadians = 0, double tolerance = 0)
		{
			if (tolerance == 0)
				tolerance = 0.001;

			// The limit is just under pi/2; a draft of a right angle or more is rejected.
			if (Math.Abs(draftAngleInRadians) > 1.5707963257948965)
				throw new EyeshotException(StringTable.GetString(-1373353069));

			// A zero draft, within the given tolerance, takes the plain extrusion path without
			// offsetting.
			if (Utility.AreEqual(0, draftAngleInRadians, 6.283185307179586))
				return Brep.Extrude(this, null, amount, false, false, tolerance);

			// draft angle is supported only when profile has two vertices
			Vector3D dir = (Vector3D)amount.Clone();
			dir.Normalize();
			// The draft path builds a single ruled face, so the profile must be one smooth piece;
			// any tangent discontinuity is rejected.
			ICurve[] pieces = GetNurbsForm().SplitAtDiscontinuities(false);

            if (pieces.Length > 1)
                throw new EyeshotException(StringTable.GetString(-1373344046));

            // A closed profile must also meet smoothly at its seam, or the ruled face would have a
            // crease there.
            if (IsClosed)
			{
				Vector3D[] ts = { (Vector3D)StartTangent.Clone(), (Vector3D)EndTangent.Clone() };
				if (!Vector3D.AreCoincident(ts[0], ts[1]))
					throw new EyeshotException(StringTable.GetString(-1373344046));
			}

			double offDist = GetOffsetDistance(dir, amount, draftAngleInRadians);
            // c1 is the base curve resampled at the same parameters as the offset c2, so both
            // share a parameterization and Surface.Ruled can join them point by point.
            Curve c2 = CreateOffsetCurve(offDist, dir, true, out Curve c1);
            c2.Translate(amount);

			Brep.Vertex[] vertices;
			Brep.Edge[] edges;
			// we have to create an edge among the two extreme points
			if (IsClosed)
			{
				// A closed profile has one seam vertex per curve, joined by one seam line; an open
				// profile has four corners and two side lines.
				vertices = new Brep.Vertex[] { new Brep.Vertex(c1.StartPoint.X, c1.StartPoint.Y, c1.StartPoint.Z), new Brep.Vertex(c2.StartPoint.X, c2.StartPoint.Y, c2.StartPoint.Z) };
				edges = new Brep.Edge[3];
			}
			else
			{
				vertices = new Brep.Vertex[] { new Brep.Vertex(c1.StartPoint.X, c1.StartPoint.Y, c1.StartPoint.Z), new Brep.Vertex(c2.StartPoint.X, c2.StartPoint.Y, c2.StartPoint.Z), new Brep.Vertex(c1.EndPoint.X, c1.EndPoint.Y, c1.EndPoint.Z), new Brep.Vertex(c2.EndPoint.X, c2.EndPoint.Y, c2.EndPoint.Z) };
				edges = new Brep.Edge[4];
			}

			// For a closed profile each curve starts and ends at the same vertex, so edge end
			// indices equal the start indices.
			int edgeOffset = 2;
			if (IsClosed)
				edgeOffset = 0;

			edges[0] = new Brep.Edge(c1.Clone() as ICurve, 0, edgeOffset);
			edges[1] = new Brep.Edge(c2.Clone() as ICurve, 1, 1 + edgeOffset);
			edges[2] = new Brep.Edge(new Line(((Point3D)vertices[0].Clone()), (Point3D)vertices[1].Clone()), 0, 1);
			if (!IsClosed)
				edges[3] = new Brep.Edge(new Line(((Point3D)vertices[2].Clone()), (Point3D)vertices[3].Clone()), 2, 3);

			// The loop runs bottom curve forward, far side line forward, top curve backward, seam
			// or near line backward; on a closed profile the seam line appears twice.
			Brep.OrientedEdge[] orientedEdges = new Brep.OrientedEdge[4];

			orientedEdges[0] = new Brep.OrientedEdge(0, true);
			orientedEdges[1] = new Brep.OrientedEdge(IsClosed ? 2 : 3, true);
			orientedEdges[2] = new Brep.OrientedEdge(1, false);
			orientedEdges[3] = new Brep.OrientedEdge(2, false);

			Surface newSrf = Surface.Ruled(c1, c2);
            NurbsSurf ns = new NurbsSurf(newSrf.DegreeU, newSrf.KnotVectorU, newSrf.DegreeV, newSrf.KnotVectorV, newSrf.ControlPoints, 0);
			Brep.Face[] faces = new Brep.Face[1];
			faces[0] = new Brep.Face(ns, new Brep.Loop(orientedEdges));

			return new Brep(vertices, edges, faces, null, tolerance);
		}


		/// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
		/// <param name="startAngle">Start angle in radians</param>
		/// <param name="deltaAngle">Delta angle in radians</param>
		/// <param name="center">Any point on the axis</param>
		/// <param name="axis">Rotation axis vector</param>
		public Surface[] RevolveAsSurface(double startAngle, double deltaAngle, Vector3D axis, Point3D center) => SweepSurfaces(startAngle, deltaAngle, axis, center);

		/// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
		/// <param name="startAngle">Start angle in radians</param>
		/// <param name="deltaAngle">Delta angle in radians</param>
		/// <param name="axisStart">Start point of the rotation axis</param>
		/// <param name="axisEnd">End point of the rotation axis</param>
		public Surface[] RevolveAsSurface(double startAngle, double deltaAngle, Point3D axisStart, Point3D axisEnd) => RevolveAsSurface(startAngle, deltaAngle, Vector3D.Subtract(axisEnd, axisStart), axisStart);

		/// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
		/// <param name="startAngle">Start angle in radians</param>
		/// <param name="deltaAngle">Delta angle in radians</param>
		/// <param name="axis">Rotation axis</param>
		public Surface[] RevolveAsSurface(double startAngle, double deltaAngle, Line axis) => RevolveAsSurface(startAngle, deltaAngle, axis.Direction, axis.StartPoint);


        /// <summary>Revolves the curve around a 3d axis</summary>
        /// <param name="startAngle">Start angle in radians</param>
        /// <param name="deltaAngle">Delta angle in radians</param>
        /// <param name="center">Any point on the axis</param>
        /// <param name="axis">Rotation axis vector</param>
        public Brep RevolveAsBrep(double startAngle, double deltaAngle, Vector3D axis, Point3D center, double tolerance = 0) => Brep.Revolve(this, null, startAngle, deltaAngle, axis, center, false, tolerance);
        
        /// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
        /// <param name="intervalAngle">Angle interval in radians</param>
        /// <param name="axis">Rotation axis vector</param>
        /// <param name="center">Any point on the axis</param>
        public Brep RevolveAsBrep(Interval intervalAngle, Vector3D axis, Point3D center, double tolerance = 0) => Brep.Revolve(this, null, intervalAngle, axis, center, false, tolerance);

        /// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
        /// <param name="startAngle">Start angle in radians</param>
        /// <param name="deltaAngle">Delta angle in radians</param>
        /// <param name="axisStart">Start point of the rotation axis</param>
        /// <param name="axisEnd">End point of the rotation axis</param>
        public Brep RevolveAsBrep(double startAngle, double deltaAngle, Point3D axisStart, Point3D axisEnd, double tolerance = 0) => RevolveAsBrep(startAngle, deltaAngle, Vector3D.Subtract(axisEnd, axisStart), axisStart, tolerance);

        /// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
        /// <param name="intervalAngle">Angle interval in radians</param>
        /// <param name="axisStart">Start point of the rotation axis</param>
        /// <param name="axisEnd">End point of the rotation axis</param>
        public Brep RevolveAsBrep(Interval intervalAngle, Point3D axisStart, Point3D axisEnd, double tolerance = 0) => RevolveAsBrep(intervalAngle, Vector3D.Subtract(axisEnd, axisStart), axisStart, tolerance);

        /// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
        /// <param name="startAngle">Start angle in radians</param>
        /// <param name="deltaAngle">Delta angle in radians</param>
        /// <param name="axis">Rotation axis</param>
        public Brep RevolveAsBrep(double startAngle, double deltaAngle, Line axis, double tolerance = 0) => RevolveAsBrep(startAngle, deltaAngle, axis.Direction, axis.StartPoint, tolerance);

        /// <summary>Revolves the <see cref="Curve"/> around a 3d axis</summary>
        /// <param name="intervalAngle">Angle interval in radians</param>
        /// <param name="axis">Rotation axis</param>
        public Brep RevolveAsBrep(Interval intervalAngle, Line axis, double tolerance = 0) => RevolveAsBrep(intervalAngle, axis.Direction, axis.StartPoint, tolerance);


		/// <summary>Sweeps the profile along a rail</summary>
		/// <param name="rail">Rail curve</param>
		/// <param name="tol">Tolerance</param>
		/// <param name="methodType">Sweep method</param>
		public Surface[] SweepAsSurface(ICurve rail, double tol, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames) => SweepToSurfaces(rail, tol, methodType);
		
		/// <summary>Sweeps the profile along a rail</summary>
		/// <param name="rail">Rail curve</param>
		/// <param name="tolerance">Tolerance</param>
		/// <param name="methodType">Sweep method</param>
		public Brep SweepAsBrep(ICurve rail, double tolerance, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames) => Brep.SweepProfile(rail, this, null, tolerance, false, true, methodType)?[0];

		/// <summary>Sweeps the profile along a rail</summary>
		/// <param name="rail">Rail curve</param>
		/// <param name="tolerance">Tolerance</param>
		/// <param name="merge">If true try merging the Breps</param>
		/// <param name="methodType">Sweep method</param>
		public Brep[] SweepAsBrep(ICurve rail, double tolerance, bool merge, sweepMethodType methodType = sweepMethodType.RotationMinimizingFrames) => Brep.SweepProfile(rail, this, null, tolerance, false, merge, methodType);


		/// <summary>Extrudes the profile along the given amount</summary>
		/// <param name="amount">Extrusion vector</param>
		/// <param name="tolerance">Brep tolerance</param>
		public Solid ExtrudeAsSolid(Vector3D amount, double tolerance) => ExtrudeSolid(amount, tolerance);

		/// <summary>Extrudes the profile along the given amount</summary>
		/// <param name="dx">Extrusion X-axis amount</param>
		/// <param name="dy">Extrusion Y-axis amount</param>
		/// <param name="dz">Extrusion Z-axis amount</param>
		/// <param name="tolerance">Brep tolerance</param>
		public Solid ExtrudeAsSolid(double dx, double dy, double dz, double tolerance) => ExtrudeSolid(new Vector3D(dx, dy, dz), tolerance);


		public Solid RevolveAsSolid(double startAngle, double deltaAngle, Vector3D axis, Point3D center, int slices, double tolerance) => RevolveSolid(startAngle, deltaAngle, axis, center, slices, tolerance);

		public Solid RevolveAsSolid(Interval interval, Vector3D axis, Point3D center, int slices, double tolerance) => RevolveSolid(interval.Low, interval.Length, axis, center, slices, tolerance);

		public Solid RevolveAsSolid(double startAngle, double deltaAngle, Point3D axisStart, Point3D axisEnd, int slices, double tolerance) => RevolveSolid(startAngle, deltaAngle, Vector3D.Subtract(axisEnd, axisStart), axisStart, slices, tolerance);
		
		public Solid RevolveAsSolid(Interval interval, Point3D axisStart, Point3D axisEnd, int slices, double tolerance) => RevolveSolid(interval.Low, interval.Length, Vector3D.Subtract(axisEnd, axisStart), axisStart, slices, tolerance);


		/// <summary>Sweeps the profile along a rail</summary>
		/// <param name="rail">Rail curve</param>
		/// <param name="tol">Tolerance</param>
		/// <param name="sweepMethod">Sweep method</param>
		public Solid SweepAsSolid(ICurve rail, double tol, sweepMethodType sweepMethod = sweepMethodType.RotationMinimizingFrames) => SweepSolids(rail, tol, true, sweepMethod)?[0];

		/// <summary>Sweeps the profile along a rail</summary>
		/// <param name="rail">Rail curve</param>
		/// <param name="tol">Tolerance</param>
		/// <param name="merge">If true try merging the Breps</param>
		/// <param name="sweepMethod">Sweep method</param>
		public Solid[] SweepAsSolid(ICurve rail, double tol, bool merge, sweepMethodType sweepMethod = sweepMethodType.RotationMinimizingFrames) => SweepSolids(rail, tol, merge, sweepMethod);

		#endregion



		public void WriteCSharp(TextWriter tw, int index)
		{
			// Writes the control points, then the knot vector, then the curve construction, as C#
			// source text; the index keeps variable names unique when several curves are written.
			tw.WriteLine($"{StringTable.GetString(-1373344083)}{index}{StringTable.GetString(-1373344104)}{ControlPoints2.Length}{StringTable.GetString(-1373344126)}");

			foreach (Point4D p in ControlPoints2)
				tw.WriteLine(FormattableString.Invariant($"{StringTable.GetString(-1373344133)}{p.X}{StringTable.GetString(-1373325966)}{p.Y}{StringTable.GetString(-1373325966)}{p.Z}{StringTable.GetString(-1373325966)}{p.W}{StringTable.GetString(-1373344154)}"));

			tw.WriteLine(StringTable.GetString(-1373344161));
			tw.WriteLine($"{StringTable.GetString(-1373344172)}{index}{StringTable.GetString(-1373344187)}{knotVector.Length}{StringTable.GetString(-1373344126)}");

			foreach (double k in knotVector)
				tw.WriteLine(FormattableString.Invariant($"{k}{StringTable.GetString(-1373325966)}"));

			tw.WriteLine(StringTable.GetString(-1373344161));
			tw.WriteLine($"{StringTable.GetString(-1373344210)}{degree}{StringTable.GetString(-1373344237)}{index}{StringTable.GetString(-1373344247)}{index}{StringTable.GetString(-1373317699)}");
		}


		private protected override void ResetCachedCurves()
		{
			base.ResetCachedCurves();

			// Clears the caches this class adds on top of the base ones, so they are rebuilt after
			// the geometry changes.
			bezierSegments = null;
			cachedCurvesSecond = null;
		}

		#region Private methods


		/// <summary>Computes an offset of a planar curve</summary>
		/// <param name="distance">Offset distance</param>
		/// <param name="direction">Direction of extrusion</param>
		/// <param name="computeBase">Also interpolates the original curve at the same parameters if true</param>
		/// <param name="baseCurve">Interpolated original curve</param>
		/// <returns>Offset curve</returns>
		internal Curve CreateOffsetCurve(double distance, Vector3D direction, bool computeBase, out Curve baseCurve)
		{
			// The direction is negated here, so the offset normal is Cross(-direction, tangent)
			// and the sign of distance picks the side relative to the extrusion direction.
			direction = -1d * (Vector3D)direction.Clone();
			baseCurve = null;
			List<(double, Point3D, Point3D)> samples = new List<(double, Point3D, Point3D)>();
			samples.Add((Domain.Low, null, null));
			int i;
			// Sample the start, then one parameter per distinct interior knot; runs of repeated
			// knots collapse to a single sample so the interpolation never sees two equal
			// parameters.
			for (i = degree + 1; i < knotVector.Length - degree - 1; i++)
			{
				if (knotVector[i + 1] - knotVector[i] > 1E-12)
				{
					samples.Add((knotVector[i], null, null));
					// Skip the remaining copies of a repeated knot, so a knot of multiplicity 3
					// adds only one sample.
					while (knotVector[i + 1] - knotVector[i] < 1E-12)
					{
						i++;
					}
				}
			}
			// With fewer than three samples (start plus at most one knot), add the thirds of the
			// domain so the cubic interpolation has enough points to bend.
			if (samples.Count < 3)
			{
				AddSamplingParameters(Domain, samples);
			}
			samples.Add((Domain.High, null, null));
			Curve offsetCurve;
			int inserted;
			// Refine until no span needs a midpoint; each pass evaluates only the samples whose
			// points are still null, so earlier samples are reused.
			while (true)
			{
				for (int j = 0; j < samples.Count; j++)
				{
					if (samples[j].Item2 == null || samples[j].Item3 == null)
					{
						EvaluateTangent(samples[j].Item1, out var pt, out var tan);
						// A zero tangent or a tangent parallel to the direction leaves no defined
						// offset side, so the whole offset fails with null.
						if (!tan.Normalize())
						{
							return null;
						}
						Vector3D normal = Vector3D.Cross(direction, tan);
						if (!normal.Normalize())
						{
							return null;
						}
						Point3D offsetPoint = pt + normal * distance;
						samples[j] = (samples[j].Item1, new Point3D(pt.X, pt.Y, pt.Z), offsetPoint);
					}
				}
				if (computeBase)
				{
					baseCurve = Curve.CubicSplineInterpolation(samples.Select((s) => s.Item2).ToArray(), samples.Select((s) => s.Item1).ToArray(), 3);
					offsetCurve = Curve.CubicSplineInterpolation(samples.Select((s) => s.Item3).ToArray(), samples.Select((s) => s.Item1).ToArray(), 3);
					// The offset curve is checked first; the base curve is checked only if the
					// offset needed no new samples, so one pass inserts points for at most one of
					// them.
					inserted = InsertRefinementPoints(offsetCurve, direction, samples);
					if (inserted <= 0)
					{
						inserted = InsertRefinementPoints(baseCurve, direction, samples);
					}
				}
				else
				{
					offsetCurve = Curve.CubicSplineInterpolation(samples.Select((s) => s.Item3).ToArray(), samples.Select((s) => s.Item1).ToArray(), 3);
					inserted = InsertRefinementPoints(offsetCurve, direction, samples);
				}
				// Stop when nothing was inserted or the sample count reaches 1000 times the number
				// of control points, which bounds the loop for curves that never converge.
				if (inserted <= 0 || samples.Count >= (knotVector.Length - degree - 1) * 1000)
				{
					break;
				}
			}
			return offsetCurve;
		}

		#endregion

		#endregion

		#region Private methods
		internal void SplitAndCollectCurves(double distance, double minLength, double[] parameters, ICurve curve, List<ICurve> output, Vector3D direction, Region[] regions, OffsetSegmentPredicate isValid)
		{
			double offset = 0.0;
			for (int i = 0; i < parameters.Length; i++)
			{
				// Parameters are absolute on the original curve; for a Line the second piece's
				// domain is shifted, so the length already consumed is subtracted.
				curve.SplitAt(parameters[i] - offset, out ICurve first, out ICurve second);
				if (first != null && second != null && ((Entity)curve).EntityData != null)
				{
					((Entity)first).EntityData = ((Entity)curve).EntityData;
					((Entity)second).EntityData = ((Entity)curve).EntityData;
				}
				if (first != null && isValid(first, distance, direction, regions) && first.Length() > minLength)
				{
					output.Add(first);
				}
				if (second != null)
				{
					curve = second;
					if (curve is Line)
					{
						offset += first.Domain.High;
					}
				}
			}
			// The last remaining piece needs only half of minLength to be kept, while earlier
			// pieces need the full minLength.
			if (isValid(curve, distance, direction, regions) && curve.Length() > minLength / 2.0)
			{
				output.Add(curve);
			}
		}

		internal bool IsOffsetSegmentValid(ICurve segment, double distance, Vector3D direction, Region[] regions)
		{
			object entityData = ((Entity)segment).EntityData;
			// EntityData holds the index of the region this segment came from, which is skipped;
			// without it every region is checked.
			if (IsPointInsideOtherRegions(regions, segment, segment.PointAt(segment.Domain.Mid), (entityData == null) ? (-1) : ((int)entityData)))
			{
				return false;
			}
			ClosestPointTo(segment.PointAt(segment.Domain.Mid), out double t);
			Point3D p = PointAt(t);
			if (segment is Line && entityData != null)
			{
				// A tagged line is kept when it is at least the offset distance from the curve and
				// does not lie on the side opposite the offset.
				if (Point3D.Distance(segment.PointAt(segment.Domain.Mid), p) > Math.Abs(distance) - Utility.RelativeTol)
				{
					Vector3D v = (double)(-Math.Sign(distance)) * Vector3D.Cross(TangentAt(t), direction);
					v.Normalize();
					Vector3D toCurve = new Vector3D(segment.PointAt(segment.Domain.Mid), p);
					toCurve.Normalize();
					if (!Vector3D.AreOpposite(v, toCurve))
					{
						return true;
					}
				}
			}
			else if (segment is Line)
			{
				if (Math.Abs(Point3D.Distance(segment.PointAt(segment.Domain.Mid), p) - Math.Abs(distance)) < Utility.AbsoluteTol)
				{
					return true;
				}
			}
			else if (segment is Circle)
			{
				if (Math.Abs(Point3D.Distance(segment.PointAt(segment.Domain.Mid), p) - Math.Abs(distance)) < 1E-05 * segment.Length())
				{
					return true;
				}
			}
			else if (Math.Abs(segment.Domain.Mid - t) < 0.01 * segment.Domain.Length)
			{
				return true;
			}
			return false;
		}

		private static bool IsPointInsideOtherRegions(Region[] regions, ICurve curve, Point3D point, int skipIndex)
		{
			for (int i = 0; i < regions.Length; i++)
			{
				// A line that crosses a region's outer contour is not tested for containment in
				// that region.
				if (i != skipIndex && (!(curve is Line line) || !IntersectsRegionContour(line, regions[i])) && regions[i].IsPointInside(point))
				{
					return true;
				}
			}
			return false;
		}

		private static bool IntersectsRegionContour(Line line, Region region)
		{
			ICurve[] individualCurves = region.ContourList[0].GetIndividualCurves();
			foreach (ICurve iCurve in individualCurves)
			{
				if (Utility.IntersectCurves(line, iCurve, out bool _, 1d) != -1)
				{
					// Tags the line so later checks treat it as a crossing line.
					line.EntityData = StringTable.GetString(-1373343748);
					return true;
				}
			}
			return false;
		}

		internal bool IsTooSharp(ICurve segment, double distance, Vector3D direction, Region[] regions)
		{
			Vector3D secondDerivative = Evaluate(segment.Domain.Mid, 2)[2];
			Vector3D toSegment = new Vector3D(PointAt(segment.Domain.Mid), segment.PointAt(segment.Domain.Mid));
			// As an OffsetSegmentPredicate this returns true for a piece to keep: one on the convex
			// side of the curve, or where the radius of curvature exceeds the offset distance. Only
			// a piece on the concave side with a smaller radius, where the offset folds back, is too
			// sharp and gives false.
			if (Vector3D.AngleBetween(secondDerivative, toSegment) > Math.PI / 2.0 || 1.0 / Curvature(segment.Domain.Mid) > Math.Abs(distance))
			{
				return true;
			}
			return false;
		}

		private void AddSamplingParameters(Interval interval, List<(double, Point3D, Point3D)> offsetEvaluators)
		{
			double third = interval.Length / 3.0;
			double first = interval.Low + third;
			double second = interval.Low + 2.0 * third;
			bool hasFirst = false;
			bool hasSecond = false;
			foreach (var offsetEvaluator in offsetEvaluators)
			{
				// Adds only the third points not already present within tolerance, then sorts by
				// parameter so the samples stay in order.
				if (Math.Abs(offsetEvaluator.Item1 - first) < Utility.AbsoluteTol)
				{
					hasFirst = true;
				}
				if (Math.Abs(offsetEvaluator.Item1 - second) < Utility.AbsoluteTol)
				{
					hasSecond = true;
				}
			}
			if (hasFirst)
			{
				offsetEvaluators.Add((second, null, null));
			}
			else if (hasSecond)
			{
				offsetEvaluators.Add((first, null, null));
			}
			else
			{
				offsetEvaluators.Add((first, null, null));
				offsetEvaluators.Add((second, null, null));
			}
			offsetEvaluators.Sort();
		}

		private int InsertRefinementPoints(Curve curve, Vector3D direction, List<(double, Point3D, Point3D)> samples)
		{
			int inserted = 0;
			int count = samples.Count;
			for (int i = 0; i < count - 1; i++)
			{
				// The point is taken slightly past the middle (49/51), so the new parameter is
				// never exactly halfway; for samples at 0 and 1 it is 0.51.
				double mid = 0.49 * samples[i].Item1 + 0.51 * samples[i + 1].Item1;
				// Spans shorter than 0.1% of the interpolated curve's domain are never split,
				// which keeps the refinement from subdividing without end.
				if (!(samples[i + 1].Item1 - samples[i].Item1 < curve.Domain.Length * 0.001) && NeedsRefinement(curve, direction, mid))
				{
					// The new sample is inserted after i and i is advanced past it, so it is not
					// split again in the same pass; count tracks the grown list.
					samples.Insert(i + 1, (mid, null, null));
					count++;
					i++;
					inserted++;
				}
			}
			return inserted;
		}

		private bool NeedsRefinement(Curve curve, Vector3D direction, double t)
		{
			curve.EvaluateTangent(t, out var pt, out var tan);
			Vector3D curveNormal = Vector3D.Cross(tan, direction);
			EvaluateTangent(t, out pt, out tan);
			// Refinement is needed when the normal of the interpolated curve and the normal of
			// this curve at the same parameter differ by more than 1E-05 radians.
			if (Vector3D.AngleBetween(curveNormal, Vector3D.Cross(tan, direction)) > 1E-05)
			{
				return true;
			}
			return false;
		}

		internal bool TryCreateSweptSpline(double distance, Vector3D direction, double tolerance, out Curve result)
        {
			direction = -1.0 * (Vector3D)direction.Clone();
			result = null;
			int minSamples = degree + 1;
			Curve[] segments = Decompose();
			double end = Domain.High;
			double maxValue = ComputeOffsetTangentLength(end, distance, direction, out _);
			// Estimates the largest offset tangent length by probing each Bezier segment at
			// 2*(degree+1) steps, starting from the value at the end.
			int steps = 2 * minSamples;
			foreach (Curve curve in segments)
			{
				double step = curve.Domain.Length / (double)steps;
				double t = curve.Domain.Low;
				while (t <= curve.Domain.High)
				{
					double value = curve.ComputeOffsetTangentLength(t, distance, direction, out _);
					if (value > maxValue)
					{
						maxValue = value;
					}
					t += step;
				}
			}
			// The sample count grows with the square root of the largest tangent length over
			// 8*tolerance; for 800 and 0.01 it gives sqrt(10000)+1 = 101.
			int samplesPerSegment = (int)Math.Sqrt(maxValue / (8.0 * tolerance)) + 1;
			if (samplesPerSegment < minSamples)
			{
				samplesPerSegment = minSamples;
			}
			IList<PointTangent> list = new List<PointTangent>(samplesPerSegment * segments.Length + 1);
			foreach (Curve segment in segments)
			{
				double step = segment.Domain.Length / (double)samplesPerSegment;
				double t = segment.Domain.Low;
				for (int j = 0; j < samplesPerSegment; j++)
				{
					Vector3D tangent = segment.TangentAt(t);
					if (!tangent.Normalize())
					{
						return false;
					}
					Vector3D normal = Vector3D.Cross(direction, tangent);
					if (!normal.Normalize())
					{
						return false;
					}
					// Each segment is sampled from its low end without its high end; the curve's
					// end is added once after the loop.
					Point3D pt = segment.PointAt(t) + distance * normal;
					segment.ComputeOffsetTangentLength(t, distance, direction, out Vector3D offsetTangent);
					list.Add(new PointTangent(pt.X, pt.Y, pt.Z, offsetTangent.X, offsetTangent.Y, offsetTangent.Z));
					t += step;
				}
			}
			Vector3D endTangent = TangentAt(end);
			if (!endTangent.Normalize())
			{
				return false;
			}
			Vector3D endNormal = Vector3D.Cross(direction, endTangent);
			if (!endNormal.Normalize())
			{
				return false;
			}
			Point3D lastPoint = PointAt(end) + distance * endNormal;
			ComputeOffsetTangentLength(end, distance, direction, out Vector3D endOffsetTangent);
			list.Add(new PointTangent(lastPoint.X, lastPoint.Y, lastPoint.Z, endOffsetTangent.X, endOffsetTangent.Y, endOffsetTangent.Z));
			result = (Curve.CubicSplineInterpolation<PointTangent>(list, false) as Curve);
			// Knots are removed in three passes with growing tolerance, dropping the tightest
			// redundancies first.
			result.RemoveKnots(tolerance * 0.0001);
			result.RemoveKnots(tolerance * 0.01);
			result.RemoveKnots(tolerance);
			return true;
		}

		/// <summary>Returns true if the curve is an arc</summary>
		/// <param name="arc">Resulting arc absent if curve not an arc</param>
		public bool TryGetArc(out Circle arc)
		{
			arc = null;
            // The tolerance scales with the control box diagonal; a box that is effectively a
            // point cannot be an arc.
            double tolerance = ControlBoundingBox().Diagonal * Utility.RelativeTol;
			if (tolerance < 1E-12)
				return false;

			return TryFitArc(tolerance, out arc);
        }

		#endregion
	}
}
