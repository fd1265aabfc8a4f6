/*
 * Extracts, splits, tessellates, transforms, validates and converts a NURBS curve through its
 * shared knot vector, degree and control points. Subcurves are cut by one or two SplitAt calls.
 * Discontinuity splitting works either by testing tangents at full-multiplicity knots, or by
 * recursively raising knot multiplicity and cutting with SplitAtKnot. Regen fills _vertices with
 * tangent-bearing points before handing off to the base class. Arc-and-line conversion decomposes
 * the curve, tries an exact arc or line for each piece, and otherwise halves the piece until each
 * half fits within tolerance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using devDept.Geometry;
using devDept.Graphics;
using MIConvexHull;
using devDept.Serialization;

namespace devDept.Eyeshot.Entities
{
	public partial class Curve : NurbsBase, ICurve
	{		
		#region Methods

		#region SubCurve
		/// <summary>
		/// Returns subcurve between specified parameters.
		/// </summary>
		public virtual bool SubCurve(double uStart, double uEnd, out ICurve sub)
        {
            // On every false return the out value is still null.
            sub = null;

            bool isClosedCurve = IsClosed;

            Interval domain = Domain;
            // FitRangeToDomain may rewrite both parameters through ref, taking the closed flag
            // into account; if it refuses the range, no split is attempted.
            if (!Circle.FitRangeToDomain(isClosedCurve, domain.Low, domain.High, domain.Length, ref uStart, ref uEnd))
                return false;

            ICurve originalCurve;

            // The start split happens only when uStart is strictly inside the domain and not
            // within tolerance of its low end; otherwise this curve itself, not a copy, is trimmed
            // next.
            if ((uStart > domain.Low) && (!Utility.IsAtParameter(uStart, domain.Low, domain.Length)))
            {
                // The right piece of the first split becomes the curve that the end split works
                // on; the left piece is dropped.
                if (!SplitAt(uStart, out _, out originalCurve))
                    return false;
            }
            else
                originalCurve = this;

            // The end split runs on the piece from the first split, so uEnd is evaluated against
            // that piece.
            if ((uEnd < domain.High) && (!Utility.IsAtParameter(uEnd, domain.High, domain.Length)))
            {
                // The cast requires SplitAt to have produced a Curve.
                if (!((Curve)originalCurve).SplitAt(uEnd, out ICurve left, out _))
                    return false;

                // When neither split runs, sub is this same instance, and the attribute copy below
                // copies the curve onto itself.
                sub = left;
			}
            else
                sub = originalCurve;

            ((Entity)sub).CopyAttributes(this);

			return true;
		}

        /// <summary>
        /// Returns subcurve between specified points.
        /// </summary>
        public virtual bool SubCurve(Point3D startPt, Point3D endPt, out ICurve sub)
        {
            sub = null;

            // Each point is projected to its nearest parameter, and the two parameters are passed
            // on in that order, even when the end point projects before the start point.
            ClosestPointTo(startPt, out double uStart);
            ClosestPointTo(endPt, out double uEnd);

            if (SubCurve(uStart, uEnd, out ICurve subResult))
            {
                sub = subResult;
                return true;
            }

            return false;
        }
		#endregion

		/// <summary>
		/// Converts this <see cref="ICurve"/> into an array of its constituent ICurves, if any.
		/// </summary>
		public ICurve[] GetIndividualCurves()
        {
            // The result holds just this instance, uncopied.
            return new ICurve[] { this };
        }

        /// <summary>
        /// Subdivides the <see cref="Curve"/> at discontinuities.
        /// </summary>
		public Curve[] SplitAtDiscontinuities(bool speedChange)
		{
			// The scan and splits run on a clone, so this curve's knots are never changed here.
			Curve current = (Curve)this.Clone();
			Curve tail = null;
			List<Curve> points = new List<Curve>();

			// Only positions where the knot value changes are inspected, so each distinct knot
			// value is checked once per scan.
			for (int i = 1; i < current._knots.Length; i++)
			{
				if (current._knots[i - 1] != current._knots[i])
				{
					int s, m;
					KnotVectorExtender.FindSpanMult(current._knots, current._knots[i], current._degree, out s, out m);

					// Only knots whose multiplicity equals the degree qualify; there the curve
					// passes through a control point and can break in tangent or speed.
					if (m == current._degree && HasKnotDiscontinuity(s, current, speedChange, 1.1))
					{
						// split curve
						current.SplitAtKnot(s, out Curve head, out tail);

						// Both pieces take the source curve's attributes, not those of the
						// intermediate clone.
						head.CopyAttributes(this);
						tail.CopyAttributes(this);

						head.UpdateGeometricalAttributes();
						tail.UpdateGeometricalAttributes();

						if (this is TrimCurve)
						{
							// A trimmed source yields trimmed pieces through GetTrimCurve.
							points.Add((Curve)head.GetTrimCurve());
						}
						else
						{
							points.Add(head);
						}

						current = tail;
						// Setting i to 0 lets the loop increment restart the scan at 1 on the new
						// tail, because its knot vector has been rebuilt.
						i = 0;
						continue;
					}
				}
			}

			// The tail is set only when a split happened, and the final tail is the last piece
			// still to be added.
			if (tail != null)
			{
				tail.UpdateGeometricalAttributes();

				if (this is TrimCurve)
				{
					points.Add((Curve)tail.GetTrimCurve());
				}
				else
				{
					points.Add(tail);
				}

				return points.ToArray();
			}

			// With no split, the original instance itself is returned, not the clone.
			if (points.Count > 0)
				return points.ToArray();
			else
				return new[] { this };
		}

		/// <summary>
		/// Checks if a discontinuity exists with the specified method.
		/// A point discontinuity can be identified by checking the difference between the knots that defines the point:
		/// because of the parameter topology of a Nurbs curve the k-th point is influenced only by weights at parameters
		/// between t(k-n-1) and t(k); furthermore having m coincident knot corresponds to a multiple coincident
		/// (m+1 total)control point.
		/// </summary>
		static bool HasKnotDiscontinuity(int spanIndex, Curve curve, bool speedChange, double maxRatio)
		{
			// Each interval covers degree knots on its own side of the split knot, so its ends are
			// the knot and its neighbours.
			Interval leftI = new Interval(curve._knots[spanIndex - curve._degree], curve._knots[spanIndex]);
			Interval rightI = new Interval(curve._knots[spanIndex], curve._knots[spanIndex + curve._degree]);

			// Evaluating 1e-9 of the interval length before the knot gives the left-hand first
			// derivative; Evaluate(…,1)[1] is the derivative, cloned so it can be normalized.
			Vector3D leftTangent = (Vector3D)curve.Evaluate((leftI.High - (leftI.Length * 1e-9)), 1)[1].Clone();
			double leftL = leftTangent.Length;
			leftTangent.Normalize();

			Vector3D rightTangent = (Vector3D)curve.Evaluate(rightI.Low, 1)[1].Clone();
			double rightL = rightTangent.Length;
			rightTangent.Normalize();

			// Unit tangents that agree have a dot product of 1; perpendicular tangents give 0, a
			// difference of 1, so they count as a break.
			if (Math.Abs(Vector3D.Dot(leftTangent, rightTangent) - 1) > Utility.ParallelTolerance)
				return true;

			if (speedChange)
			{
				// This is the speed test: with maxRatio 1.1, derivative lengths of 1 and 1.2 give
				// a ratio of 1.2, which counts as a break.
				if ((Math.Max(leftL, rightL) / Math.Min(leftL, rightL)) > maxRatio)
					return true;
			}

			return false;
		}

        /// <summary>
        /// Splits the curve at discontinuities with the specified method
        /// </summary>
		internal void CollectSmoothSegments(List<Curve> points, int smoothness, double minAngle)
		{
			// Smoothness can't exceed the degree, because a knot multiplicity of _degree - smoothness
			// + 1 must be at least 1.
			if (smoothness > _degree) throw new ArgumentException($"Continuity {smoothness} is out of bounds [0, {_degree}]");

			// Comparing cosines replaces comparing angles: a larger turn gives a smaller cosine.
			double cosAngle = Math.Cos(minAngle);

			// A multiplicity of degree - smoothness + 1 drops continuity below the requested
			// order; for degree 3 and smoothness 1, that means runs of 3 knots, which are C0
			// points.
			bool hasMultKnots = KnotVectorExtender.FindMultipleKnots(_knots, _degree, _degree - smoothness + 1, out int index, out int mult);
			// When no exact multiple knot exists, a run of knots coinciding within 1e-18 is used
			// instead.
			if (!hasMultKnots) hasMultKnots = FindCoincidentKnotRun(1e-18, out index, out mult);
			if (hasMultKnots)
			{
				if (mult < _degree)
				{
					// Raising the multiplicity to the full degree makes the curve pass through a
					// control point at that knot, so the split is exact; afterwards the
					// full-multiplicity run ends _degree - mult positions further on, hence the index
					// shift.
					InsertKnot(_knots[index], _degree);
					index += (_degree - mult);
				}

				// A minAngle of zero or less splits at every run found; otherwise the cut happens
				// only when the control polygon turns by more than minAngle there, for example
				// when the cosine falls below about 0.995 for 0.1 rad.
				if (minAngle <= 0 || ControlPolygonTurnCosine(ControlPoints2, index - _degree) < cosAngle)
				{
					// Both pieces recurse, so each of them is searched again for further runs
					// until none remain.
					SplitAtKnot(index, out Curve a, out Curve b);
					a.CollectSmoothSegments(points, smoothness, minAngle);
					b.CollectSmoothSegments(points, smoothness, minAngle);
				}
				else
					points.Add(this);

			}
			else
				points.Add(this);

		}

        /// <summary>
		/// Splits the curve where a discontinuity of the specified order exists.
		/// A point discontinuity can be identified by checking the difference between the knots that defines the point:
        /// because of the parameter topology of a Nurbs curve the k-th point is influenced only by weights at
        /// parameters between t(k-n-1) and t(k);
        /// furthermore having m coincident knot corresponds to a multiple coincident (m+1 total) control point.
        /// </summary>
        /// <param name="smoothness">0: position ; 1: first derivative; 2: first & second derivative</param>
        /// <param name="minAngle">in radians</param>
		public Curve[] SplitAtDiscontinuities(int smoothness = 1, double minAngle = 0)
		{
			// The clone takes the knot insertions made during recursion, so this curve is left
			// untouched.
			List<Curve> points = new List<Curve>();
			((Curve)Clone()).CollectSmoothSegments(points, smoothness, minAngle);

			return points.ToArray();
		}

        /// <summary>
        /// Splits at the specified knot.
        /// </summary>
		internal void SplitAtKnot(int index, out Curve point, out Curve end)
		{
			// Values to insert
			double uValue = _knots[index];

			// Example with degree 3, 7 control points, 11 knots and index 5: the head gets points
			// 0–2 and 7 knots, the tail gets points 2–6 and 9 knots.
			point = new Curve();
			end = new Curve();

			// Resize controlpoints
			point.Resize(index - _degree + 1, _degree);
			// Each piece must keep (control points + degree + 1) knots: the head takes the first
			// index - _degree + 1 points, the tail the rest from index - _degree onward, so the two pieces
			// share one control point at the split.
			end.Resize(ControlPointCount() - index + _degree, _degree);

			// Set up controlpoints
			for (int i = 0; i < point.ControlPointCount(); i++)
				point.ControlPoints2[i] = (Point4D)ControlPoints2[i].Clone();

			// The tail starts at control point index - _degree, the last control point of the
			// head.
			for (int i = 0; i < end.ControlPointCount(); i++)
				end.ControlPoints2[i] = (Point4D)ControlPoints2[i + index - _degree].Clone();

			// Copy current knot to new knot
			Array.Copy(_knots, 0, point._knots, 0, point.ControlPointCount());
			// The tail keeps the knots after index shifted right by _degree + 1, leaving slots 0.._degree
			// for the split value written below.
			Array.Copy(_knots, index + 1, end._knots, _degree + 1, end.ControlPointCount());

			// Set up the knot values at the current curve intersection point
			for (int i = 0; i <= _degree; i++)
			{
				// Filling degree + 1 slots with the split value clamps the head's end and the
				// tail's start, so each piece interpolates the shared control point.
				point._knots[point.ControlPointCount() + i] = uValue;
				end._knots[i] = uValue;
			}
		}

        /// <summary>
        /// Insert at the two ends of the nurbs curve the needed knots to clamp the curve
        /// </summary>
		internal void ClampEnds(bool checkStart, bool checkEnd)
		{
			// Clamping both ends is refused when the domain's first and last knots coincide within
			// a tolerance scaled by the whole knot span.
			if (checkStart & checkEnd && Utility.AreEqual(_knots[_degree], _knots[ControlPointCount()], _knots[_knots.Length - 1] - _knots[0]))
				throw new EyeshotException("Start and end knots are the same");

			if (checkStart)
			{
				// The domain start knot is raised to full degree multiplicity before ClampStart
				// trims the extra entries.
				InsertKnot(_knots[_degree], _degree);
				ClampStart();

			}
			if (checkEnd)
			{
				// ControlPointCount() is read again after the start insertion, so the index still
				// points at the domain end knot.
				InsertKnot(_knots[ControlPointCount()], _degree);
				ClampEnd();
			}
		}

		#region Regen
		/// <summary>
		/// _vertices is filled first, because base.Regen runs last and works from it.
		/// </summary>
		public override void Regen(RegenParams data)
		{
			Point3D[] thisVertices = null;
			int i = 0;

			if (_degree > 1)
			{
                bool allOffsetsAreZero = true;
				// Consecutive control points are compared by distance relative to the larger of
				// their maximum coordinates; the first pair apart by more than 1e-12 triggers
				// adaptive sampling by deviation and angle.
				for (i = 0; i < ControlPoints2.Length - 1; i++)
				{
					double maxCoord = Math.Max(ControlPoints2[i].MaximumCoordinate, ControlPoints2[i + 1].MaximumCoordinate);
					if (ControlPoints2[i].Euclid.DistanceTo(ControlPoints2[i + 1].Euclid) / maxCoord > 1e-12)
					{
                        allOffsetsAreZero = false;
                        thisVertices = CurveSampling.SampleAdaptively(this, data.Deviation, data.Angle);
						break;
					}
				}
				// When every control point coincides, the curve collapses to one vertex at the
				// domain start with a zero tangent.
				if (allOffsetsAreZero)
				{
					thisVertices = new Point3D[] {
						new PointTangentU(ControlPoints2[0].Euclid.X, ControlPoints2[0].Euclid.Y, ControlPoints2[0].Euclid.Z, 0, 0, 0, Domain.Left)
					};
				}
			}
			else
			{
				// A degree-1 curve with more than two points is its own control polygon, so the
				// control points become the vertices, each with the direction to its successor and
				// parameter _knots[_degree + i].
				if (ControlPointCount() > 2)
				{
					thisVertices = new Point3D[ControlPoints2.Length];
					for (i = 0; i < ControlPoints2.Length - 1; i++)
					{
						Vector3D tangent = new Vector3D(ControlPoints2[i], ControlPoints2[i + 1]);
						tangent.Normalize();

						Point3D pi = ControlPoints2[i].Euclid;
						thisVertices[i] = new PointTangentU(pi.X, pi.Y, pi.Z, tangent.X, tangent.Y, tangent.Z, _knots[_degree + i]);
					}

					// The last vertex has no successor, so it reuses the previous segment's
					// tangent and takes the last knot as its parameter.
					Vector3D tan = ((PointTangent)thisVertices[ControlPoints2.Length - 2]).Tangent;
					Point3D pfinal = ControlPoints2[ControlPoints2.Length - 1].Euclid;
					thisVertices[ControlPoints2.Length - 1] = new PointTangentU(pfinal.X, pfinal.Y, pfinal.Z, tan.X, tan.Y, tan.Z, _knots.Last());
				}
				else
				{
					// With two control points the curve is one segment, drawn from the evaluated
					// start to the evaluated end, with one shared direction.
					Point3D startPt = StartPoint;
					Point3D endPt = EndPoint;
					Vector3D tangent = new Vector3D(startPt, endPt);
					tangent.Normalize();

					thisVertices = new Point3D[] {
						new PointTangentU(startPt.X, startPt.Y, startPt.Z, tangent.X, tangent.Y, tangent.Z, Domain.Left),
						new PointTangentU(endPt.X, endPt.Y, endPt.Z, tangent.X, tangent.Y, tangent.Z, Domain.Right)
					};
				}
			}

			_vertices = thisVertices;

			base.Regen(data);
		}
		#endregion
		#endregion

		#region internal Methods

		internal void RegenByParameterSteps(RegenParams data, int nrChord)
		{
			// nrChord chords need nrChord + 1 vertices, so both domain ends are included.
			_vertices = new Point3D[nrChord + 1];
			for (int i = 0; i < nrChord + 1; i++)
			{
				Point3D tPt;
				Vector3D tTan;

				// Example: a domain of [0, 2] with nrChord 4 gives t = 0, 0.5, 1, 1.5, 2.
				double t = Domain.Low + i * Domain.Length / nrChord;

				tPt = PointAt(t);
				tTan = TangentAt(t);

				_vertices[i] = new PointTangent(tPt.X, tPt.Y, tPt.Z, tTan.X, tTan.Y, tTan.Z);
			}

		}

		internal void RegenAtParameters(RegenParams data, List<double> parameters, double startParam, double endParam)
		{
			double normalizedParam;
			List<Point3D> points = new List<Point3D>();

			// The start and end vertices are always added explicitly, with the curve's own end
			// tangents.
			points.Add(new PointTangent(StartPoint.X, StartPoint.Y, StartPoint.Z, StartTangent.X, StartTangent.Y, StartTangent.Z));

			double ta = startParam;

			if (startParam > endParam)
			{
				// The caller's list is reversed in place when the range runs backwards.
				parameters.Reverse();
				ta = endParam;
			}

			for (int i = 0; i < parameters.Count; i++)
			{
				// Example: a range from 10 to 20 with a parameter of 15 gives 0.5. A range from 20
				// to 10 with a parameter of 12 gives 0.2, flipped to 0.8.
				normalizedParam = (parameters[i] - ta) / Math.Abs(endParam - startParam);
				if (startParam > endParam)
					normalizedParam = 1 - normalizedParam;

				// Parameters at either end of the range are skipped because those vertices are
				// added separately.
				if (Math.Abs(normalizedParam - 1) < Utility.DistinctPointsTolerance || Math.Abs(normalizedParam) < Utility.DistinctPointsTolerance)
					continue;
				else
				{
					double param = Domain.ParameterAt(normalizedParam);
					Point3D p = PointAt(param);
					Vector3D tan = TangentAt(param);
					points.Add(new PointTangent(p.X, p.Y, p.Z, tan.X, tan.Y, tan.Z));
				}
			}

			points.Add(new PointTangent(EndPoint.X, EndPoint.Y, EndPoint.Z, EndTangent.X, EndTangent.Y, EndTangent.Z));

			_vertices = points.ToArray();
		}
		#endregion

		#region Breps Compatibility

		/// <summary>
		/// Reverses NURBS curve.
		/// </summary>
		public virtual void Reverse()
		{
            // Clones are gathered into a new array before being written back, so reading from the
            // front doesn't hit already overwritten slots.
            var reverseCps = new Point4D[ControlPointCount()];
			for (int i = 0; i < ControlPointCount(); i++)
				reverseCps[i] = (Point4D)ControlPoints2[ControlPointCount() - 1 - i].Clone();

			for (int i = 0; i < ControlPointCount(); i++)
				ControlPoints2[i] = reverseCps[i];

			// The knot vector is reversed and the initial end points are swapped, so parameter
			// direction and stored ends stay consistent with the reversed control points.
			KnotVectorExtender.Reverse(_knots);
            (StartInitialPoint, EndInitialPoint) = (EndInitialPoint, StartInitialPoint);

            // Cached curves and compiled graphics are invalidated because the geometry order has
            // changed.
            ResetCachedCurves();
            RegenMode = regenType.RegenAndCompile;
		}

		/// <summary>
		/// Each control point represents a three dimensional homogeneous coord
		/// (3+1 coord). As such a control point is <see cref="Point4D"/>
		/// Transforms the entity by the given Transformation matrix.
		/// The four coords of each control point of the NURBS entity are
		/// multiplied by xform.
		/// </summary>
		public override void TransformBy(Transformation xform)
		{
			// All four homogeneous coordinates of each control point are transformed after the
			// base class transform, and cached curves are dropped first.
			base.TransformBy(xform);

			ResetCachedCurves();
			for (int i = 0; i < ControlPointCount(); i++)
                ControlPoints2[i].TransformBy(xform);
		}

		#endregion

		#region Validation

		/// <returns>Returns true if entity is valid, false otherwise.</returns>
		public override bool IsValid(StringBuilder log = null)
		{
			// Checks run in order, and the first failure logs its reason when a log is given.
			if (ControlPoints2 == null)
			{
				if (log != null) log.AppendLine("Curve is not valid because xoc is null");
				return false;
			}
			else
			{
				for (int i = 0; i < ControlPoints2.Length; i++)
				{
					if (ControlPoints2[i] == null || !ControlPoints2[i].IsValid())
					{
						if (log != null) log.AppendLine($"Curve is not valid because xoc[{i}] is null or xoc[{i}].isValid() has returned false");
						return false;
					}
				}
			}

			if (_knots == null)
			{
				if (log != null) log.AppendLine("Curve is not valid because _knots is null");
				return false;
			}
			else
			{
				if (!KnotVectorExtender.IsValid(_knots, _degree, ControlPointCount(), log)) return false;
			}

			// A NURBS curve needs control points + degree + 1 knots; for example, 4 points of
			// degree 3 need 8 knots.
			if ((ControlPointCount() + _degree + 1) != _knots.Length)
			{
				if (log != null) log.AppendLine("Curve is not valid because XziNbCpts + _degree + 1 != _knots.Length");
				return false;
			}

			return true;
		}
		
		/// <summary>
		/// This repeats the knot and count checks of IsValid without the per-point checks and
		/// without logging.
		/// </summary>
		private bool CheckStructure()
		{
			if ((ControlPoints2 == null) || (_knots == null) || (!KnotVectorExtender.IsValid(_knots, _degree, (StringBuilder)null)) || (ControlPointCount() + _degree + 1 != _knots.Length))
                return false;

            return true;
		}

		#endregion
		
		#region IesCurveEndsProperties

		/// <summary>
		/// Both ends are evaluated on demand at the domain limits on each access.
		/// </summary>
		public Point3D StartPoint => Evaluate(Domain.Low);

		public Point3D EndPoint => Evaluate(Domain.High);

		#endregion

		#region Conversions

		/// <summary>
		/// Converts to NURBS form.
		/// </summary>
		public Curve GetNurbsForm()
		{
			// The curve is returned as is, without a copy.
			return this;
		}

		#region ConvertToArcsAndLines

		public ICurve[] ConvertToArcsAndLines()
		{
			// Tolerances scale with the control polygon length and the control bounding box, so
			// they follow the curve's size.
			double epsDs = Utility.ChainingTolerance * ControlLength();
			double epsLc = 1e-4 * ControlBoundingBox().Diagonal;
			ICurve[] converted = ConvertToArcsAndLines(epsDs, epsLc, 0.01);

			foreach (ICurve curve in converted)
				((Entity)curve).CopyAttributes(this);

			return converted;
		}

		internal ICurve[] ConvertToArcsAndLinesAt(double[] points)
		{
			double controlLength = ControlLength();
			// Each given parameter is followed by its midpoint to the next one, and the last by
			// its midpoint to the domain end; for example, points [0, 2] on a domain ending at 4
			// give [0, 1, 2, 3].
			List<double> parameters = new List<double>(2 * points.Length);

			for (int i = 0; i < points.Length; i++)
			{
				parameters.Add(points[i]);

				double delta = Domain.Max - points[i];
				if (i == points.Length - 1 && Math.Abs(delta) > 1e-12)
				{
					parameters.Add(points[i] + (delta / 2d));
				}
				else if (i < points.Length - 1)
				{
					parameters.Add(points[i] + ((points[i + 1] - points[i]) / 2d));
				}
			}

			List<ICurve> curvesToConvert = new List<ICurve>();
			bool successfullyTrimmed = Utility.SplitAtParameters(this, parameters, curvesToConvert);

			// If the split fails, the whole curve is converted as one piece.
			if (!successfullyTrimmed) curvesToConvert.Add(this);

			double boxDiagonal = ControlBoundingBox().Diagonal;

			double line_radius = 1e-6 * controlLength;
			double arc_radius = 1e-6 * boxDiagonal;
			double angle = 0.01; // In radians (~.57 degrees)

			#region Calculate right order of Arcs

			// When the first parameter is the domain start, odd-numbered pieces are treated as the
			// backward ones; otherwise even-numbered pieces are.
			bool isFirstBackwards = Math.Abs(parameters[0] - Domain.Min) < 1e-12;

			List<ICurve> list = new List<ICurve>();
			for (int i = 0; i < curvesToConvert.Count; i++)
			{
				Curve temp = curvesToConvert[i].GetNurbsForm();
				ICurve[] temp2 = temp.ConvertToArcsAndLines(line_radius, arc_radius, angle);

				if (i % 2 == (isFirstBackwards ? 1 : 0))
				{
					// The last arc of a backward piece is rebuilt from the piece end, the arc
					// midpoint and the arc start, then reversed.
					Arc lastArc = temp2[temp2.Length - 1] as Arc;
					if (lastArc != null)
					{
						temp2[temp2.Length - 1] = new Arc(temp.EndPoint, lastArc.MidPoint, lastArc.StartPoint, false);
						temp2[temp2.Length - 1].Reverse();
					}
				}

				list.AddRange(temp2);
			}

			// With several results, the final arc is rebuilt the same way against this curve's end
			// point.
			if (list.Count > 1)
			{
				Arc lastArc = list[list.Count - 1] as Arc;
				if (lastArc != null)
				{
					list[list.Count - 1] = new Arc(EndPoint, lastArc.MidPoint, lastArc.StartPoint, false);
					list[list.Count - 1].Reverse();
				}
			}

			return list.ToArray();

			#endregion
		}

		public ICurve[] ConvertToArcsAndLines(double epsDs, double epsLc, double epsAt)
		{
			double epsDs2 = epsDs;
			double epsAt2 = epsAt;
			List<ICurve> toPolylineCompositeCurve = new List<ICurve>();

			// Pieces from Decompose are converted independently; a single piece skips the parallel
			// loop.
			Curve[] c = this.Decompose();
			ICurve[][] thisCurves = new ICurve[c.Length][];

			// The chord tolerance is squared because later checks compare squared distances.
			double epsLc2 = epsLc * epsLc;
			if (c.Length == 1)
			{
				return c[0].ConvertSegmentToArcsAndLines(epsDs, epsLc2, epsAt);
			}

			// Each task writes only its own slot, so results keep piece order when they are
			// flattened below.
			Parallel.For(0, c.Length, i =>
			{
				thisCurves[i] = c[i].ConvertSegmentToArcsAndLines(epsDs2, epsLc2, epsAt2);
			});

			foreach (ICurve[] curve in thisCurves)
				toPolylineCompositeCurve.AddRange(curve);

			return toPolylineCompositeCurve.ToArray();
		}

		ICurve[] ConvertSegmentToArcsAndLines(double epsDs2, double epsLc2,
				double epsAt2)
		{
			// A segment shorter than 0.001 becomes a line between its first and last control
			// points.
			if (this.ComputeArcLength() < 0.001)
				return new ICurve[] {new Line(ControlPoints2[0].Euclid, ControlPoints2[ControlPoints2.Length - 1].Euclid) };

			// Exact arcs and lines are recognised before any approximation is tried.
			if (TryGetArc(out Circle result))
				return new ICurve[] { result };

			if (TryGetLine(out Line line))
				return new ICurve[] { line };

			List <ICurve> composite = new List<ICurve>();
			ConversionResult r = ClassifySegment(out ICurve newC, epsDs2, epsLc2, epsAt2);
			switch (r)
			{
				case ConversionResult.CurveCompletelyArcified:
				case ConversionResult.CurveCompletelyLinearized:
					composite.Add(newC);
					break;
				case ConversionResult.CurveNotConverted:
					{
						// An unclassified segment is halved at its domain midpoint and each half
						// recurses until it fits.
						SplitAt(Domain.Mid, out ICurve left, out ICurve right);

						if (left != null)
							composite.AddRange(left.GetNurbsForm().ConvertSegmentToArcsAndLines(epsDs2, epsLc2, epsAt2));

						if (right != null)
							composite.AddRange(right.GetNurbsForm().ConvertSegmentToArcsAndLines(epsDs2, epsLc2, epsAt2));
						break;
					}
			}

			return composite.ToArray();
		}

		ConversionResult ClassifySegment(out ICurve newC, double epsDs2, double epsLc2, double epsAt2)
		{
			newC = null;

			double length = this.ComputeArcLength();

			Point3D start = StartPoint;
			Point3D end = EndPoint;
			Line l = new Line((Point3D)start.Clone(), (Point3D)end.Clone());

			// A segment shorter than the length tolerance becomes its chord.
			if (length < epsDs2)
			{
				newC = l;
				return ConversionResult.CurveCompletelyLinearized;
			}

			Point3D mid = PointAt(Domain.Mid);

			Vector3D startTangent = StartTangent;
			Vector3D endTangent = EndTangent;

			// Parallel end tangents allow only a line, accepted when arc length exceeds the chord
			// by less than epsDs and the midpoint lies within the squared tolerance of the chord
			// midpoint.
			if (Vector3D.AreParallel(startTangent, endTangent))
			{
				if (length - Point3D.Distance(start, end) < epsDs2 && Point3D.DistanceSquared(mid, l.MidPoint) < epsLc2)
				{
					newC = l;
					return ConversionResult.CurveCompletelyLinearized;
				}
				return ConversionResult.CurveNotConverted;
			}

			Vector3D startV = (Vector3D)startTangent.Clone();
			Vector3D endV = (Vector3D)endTangent.Clone();
			startV.Normalize();
			endV.Normalize();
			
			// In the plane of start, mid and end, the lines perpendicular to the end tangents meet
			// at the candidate arc centre.
			Plane plane = new Plane(start, mid, end);

			Line st = new Line(Point3D.Origin, Vector3D.Cross(startV, plane.AxisZ).AsPoint);
			Line et = new Line(Point3D.Origin, Vector3D.Cross(endV, plane.AxisZ).AsPoint);

			st.TransformBy(new Translation(start.AsVector));
			et.TransformBy(new Translation(end.AsVector));

			Segment3D l0 = new Segment3D(st.StartPoint, st.EndPoint);
			Segment3D l1 = new Segment3D(et.StartPoint, et.EndPoint);

			// Projected arc
			if (Segment3D.Intersection(l0, l1, true, out Point3D intersPt, out _))
			{
				// An intersection at either end point can't be a centre, so it is rejected.
				if (intersPt != start && intersPt != end)
				{
					Arc candidateArc = new Arc(intersPt, start, end);

					// The arc is accepted only if it matches the midpoint, the length within epsDs
					// and the end tangent within the angular tolerance.
					if (Point3D.DistanceSquared(mid, candidateArc.MidPoint) < epsLc2 && length - candidateArc.Length() < epsDs2 &&
						Vector3D.AreCoincident(candidateArc.EndTangent, endTangent, epsAt2))
					{
						newC = candidateArc;
						return ConversionResult.CurveCompletelyArcified;
					}
				}
			}
				return ConversionResult.CurveNotConverted;
		}
		#endregion
		#endregion
		#region Length
		public double Length()
		{
			// A two-point degree-1 curve is a straight segment, measured directly.
			if (ControlPointCount() == 2 && _degree == 1)
				return ControlPoints2[0].DistanceTo((Point3D)ControlPoints2[1]);
			else
			{
				double length = 0;
				// The arc lengths of the decomposed pieces are summed.
				Curve[] curves = Decompose();

				foreach (Curve c in curves)
					length += c.ComputeArcLength();

				return length;
			}
		}
		#endregion

		#region Dump
		public override string Dump(devDept.Geometry.linearUnitsType linearUnits = devDept.Geometry.linearUnitsType.Unitless, 
			devDept.Geometry.massUnitsType massUnits = devDept.Geometry.massUnitsType.Unitless, LayerKeyedCollection layers = null, 
			MaterialKeyedCollection materials = null, BlockKeyedCollection blocks = null)
		{
			System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
			// Layers and blocks are not passed to the base dump.
			strBuilder.Append(base.Dump(linearUnits, massUnits, null, materials, null));
			strBuilder.Append(IsValid() ? "**** IS VALID ****;" : "---- IS NOT VALID ----");			
			strBuilder.Append(IsClosed ? "Closed;" : "Open;");
			strBuilder.Append(IsRational ? "Rational/NURBS" : "Nonrational/B-Spline");
			strBuilder.Append(";");
			strBuilder.Append(Environment.NewLine);

			// Planarity is tested with the distinct-points tolerance, which is printed alongside.
			strBuilder.AppendLine($"Utility.epsilonDistinctPoints = {Utility.DistinctPointsTolerance.ToString(CultureInfo.InvariantCulture)} isPlanar: {(IsPlanar(Utility.DistinctPointsTolerance, out _) ? "true" : "false")}");
			strBuilder.AppendLine($"Start point: {StartPoint?.ToString()}");
			strBuilder.AppendLine($"End point: {EndPoint?.ToString()}");
			strBuilder.AppendLine($"Degree: {_degree.ToString()}");
			strBuilder.AppendLine($"Number of control points: {ControlPointCount().ToString()}");
			strBuilder.AppendLine($"Domain: [{Domain.Low.ToString("f3")}, {Domain.High.ToString("f3")}]");
			strBuilder.AppendLine();
			strBuilder.AppendLine($"Length: {Length().ToString("f3")}{' '}{linearUnits.ToString().ToLower()}");

			return strBuilder.ToString();
		}
		#endregion
	}
}
