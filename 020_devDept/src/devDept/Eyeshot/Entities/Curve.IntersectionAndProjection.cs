/*
 * Finds where two curves meet, how close they come and where a point lands on a curve, using
 * Newton iterations on curve evaluations; it also bounds, measures and plane-projects curves
 * through their control points. SolveIntersection steps both parameters with a least-squares
 * linear system and hands coincident points with parallel tangents to
 * SolveIntersectionWithCurvature, which also drives the tangent cross product to zero. Both
 * solvers wrap parameters on closed curves, clamp them on open ones, and build their results with
 * CreateIntersectionPoint. Point projection runs from the Project overloads into ProjectPointCore,
 * which classifies the curve if it is still unclassified, seeds ProjectPointNewton on the whole
 * curve or on its Bézier segments, and accepts a result through IsProjectionValid. The Bézier
 * segments, the pieces split at discontinuities, the projection kind and the arc-length quadrature
 * weights are kept in fields after first use and reused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Drawing;
using System.Security.Cryptography;
using devDept.Geometry;
using devDept.Serialization;
using devDept.Graphics;
using devDept.Eyeshot.Entities;
#nullable enable
namespace devDept.Eyeshot.Entities
{
	public partial class Curve : NurbsBase, ICurve, ICloneable, IMateable
	{
		#region IntersectWith

		/// <summary>
		/// Determines an intersection point of nurbs curves (assuming there is a single intersection)
		/// </summary>
		/// <param name="curveA"></param>
		/// <param name="curveB"></param>
		/// <param name="aInit"></param>
		/// <param name="bInit"></param>
		/// <param name="ie"></param>
		/// <param name="coincidenceTolerance"></param>
		/// <param name="maxGapCoincidenceTol"></param>
		/// <param name="maxGap"></param>
		/// <param name="intersPlaneNormal"></param>
		/// <returns></returns>
		internal static bool SolveIntersection(Curve curveA, Curve curveB, double aInit, double bInit, out InterPoint? ie, double coincidenceTolerance, double maxGapCoincidenceTol, double maxGap, Vector3D? intersPlaneNormal)
		{
			Vector3D? derA = null, derB = null;
			double newURound, newVRound;

			Vector3D? normd1 = null, normd2 = null;
			Vector3D? c0 = null, c01 = null;

			double w = 1d;
			double dist = 0d;

			var aClosed = curveA.IsClosed;
			var aDomLow = curveA.Domain.Low;
			var aDomHigh = curveA.Domain.High;

			bool bClosed = curveB.IsClosed;
			double bDomLow = curveB.Domain.Low;
			double bDomHigh = curveB.Domain.High;

			ie = null;

			int iter = 0;

			// Holds the eight most recent (u, v) pairs for cycle detection; the NaN fill marks
			// unused slots so the scan below stops at the first one, and the newest pair is always
			// at index 0.
			var lastFourParameters = new (double, double)[] { (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN),
															  (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN) };

			// At most 41 Newton steps; each one linearizes both curves at the current parameters
			// and solves for parameter increments that bring the two points together.
			while (iter < 41)
			{
				iter += 1;

				Vector3D?[] a0d1, b0d1;

				// EntityData implementing IEvaluable takes precedence over the curve's own
				// evaluation; index 0 of the result is the point and index 1 the first derivative.
				if (curveA.EntityData != null && curveA.EntityData is IEvaluable asEvaluable)
					a0d1 = asEvaluable.Evaluate(aInit, 1);
				else
					a0d1 = curveA.Evaluate(aInit, 1);

				if (curveB.EntityData != null && curveB.EntityData is IEvaluable bsEvaluable)
					b0d1 = bsEvaluable.Evaluate(bInit, 1);
				else
					b0d1 = curveB.Evaluate(bInit, 1);

				c0 = a0d1[0];
				var d1 = a0d1[1];
				c01 = b0d1[0];
				var d11 = b0d1[1];

				double da = d1.Length;
				double db = d11.Length;

				// A derivative that is NaN, infinite or shorter than double machine epsilon cannot
				// be normalized or divided by later, so the search ends with false.
				if (double.IsNaN(da) || double.IsInfinity(da) || da < 2.220446049250313e-16 || double.IsNaN(db) || double.IsInfinity(db) || db < 2.220446049250313e-16)
					return false;

				derA = d1;
				derB = d11;
				normd1 = new Vector3D();
				normd2 = new Vector3D();

				// With a nonzero maxGap both points move by maxGap along their in-plane normals
				// (plane normal × tangent), so the search is between offset curves and da, db
				// become offset tangent lengths; intersPlaneNormal is cast, so it must be non-null
				// in this case.
				if (maxGap != 0)
				{ 					
					normd1 = Vector3D.Cross((Vector3D)intersPlaneNormal, d1);
					normd2 = Vector3D.Cross((Vector3D)intersPlaneNormal, d11);

					normd1.Normalize();
					normd2.Normalize();	

					curveA.ComputeOffsetTangentLength(aInit, maxGap, (Vector3D)intersPlaneNormal, out derA);
					curveB.ComputeOffsetTangentLength(bInit, maxGap, (Vector3D)intersPlaneNormal, out derB);

					da = derA.Length;
					db = derB.Length;

					c0 += normd1 * maxGap;
					c01 += normd2 * maxGap;
				}

				// Unit tangents make the unknowns of the linear system lengths along each tangent;
				// the later division by da and db turns them back into parameter increments.
				derA.Normalize();
				derB.Normalize();

				// Converged by position when the points are within coincidenceTolerance; dist is
				// kept because the stall test and the final fallback compare it with
				// maxGapCoincidenceTol.
				if (Utility.PointCoincidence(c0, c01, coincidenceTolerance, out Vector3D _, out dist, 1e-10))
				{
					// Coincident points with parallel tangents are a tangential contact, so a
					// curvature-based refinement is tried first; if it fails, the current midpoint
					// is still returned as a successful hit.
					if (Vector3D.AreParallel(derA, derB, Utility.ParallelTolerance))
					{
						// coincident points and curve tangents are parallel
						InterPoint? fakeIntPoint;

						if (SolveIntersectionWithCurvature(curveA, curveB, aInit, bInit, maxGapCoincidenceTol, out fakeIntPoint, coincidenceTolerance))
						{
							ie = fakeIntPoint;
							return true;
						}
					}

					ie = CreateIntersectionPoint(c0, c01, aInit, bInit, derA, derB);
					return true;
				}

				// Rows 0-2 express c0 + x·tA = c01 + y·tB, that is x·tA − y·tB = c01 − c0, solved
				// in the least-squares sense; row 3 stays zero except in the offset case below.
				var d = new double[4, 2];

				d[0, 0] = derA.X;
				d[1, 0] = derA.Y;
				d[2, 0] = derA.Z;
				d[0, 1] = -derB.X;
				d[1, 1] = -derB.Y;
				d[2, 1] = -derB.Z;

				var e = new double[4];

				e[0] = c01.X - c0.X;
				e[1] = c01.Y - c0.Y;
				e[2] = c01.Z - c0.Z;

				if (maxGap != 0)
				{
					// The offset case adds a fourth row along the normalized cross product of the
					// two offset normals, with half of the projection of c01 − c0 on it as the
					// right-hand side.
					var extendedIntersPlanNormal = Vector3D.Cross(normd1, normd2);
					extendedIntersPlanNormal.Normalize();

					d[3, 0] = extendedIntersPlanNormal * derA;
					e[3] = .5 * extendedIntersPlanNormal * (c01 - c0);
				}
			
				double[] solution;

				// Any exception from the solver ends the search with false and no intersection
				// point.
				try
				{
					solution = NurbsBase.SolveLeastSquares(d, e);
				}
				catch (Exception)
				{
					return false;
				}

				// w damps the step and starts at 1. Example: solution[0] = 0.02 with da = 4 and w
				// = 1 moves aInit by 0.005.
				double newURaw = aInit + w * (solution[0] / da);
				double newVRaw = bInit + w * (solution[1] / db);

				// Because derA and derB are unit vectors, these lengths equal the absolute
				// parameter increments of this step.
				var diff1 = (newURaw - aInit) * derA;
				var diff2 = (newVRaw - bInit) * derB;

				double param1ChangeInPoint = diff1.Length;
				double param2ChangeInPoint = diff2.Length;
			
				// A stalled iteration succeeds only without an offset and when the last measured
				// distance is within maxGapCoincidenceTol; otherwise the curves are treated as not
				// meeting here.
				var xyz = Utility.ParametersDontChangeSignificantly(param1ChangeInPoint, coincidenceTolerance) && Utility.ParametersDontChangeSignificantly(param2ChangeInPoint, coincidenceTolerance);

				if (xyz)
				{
					if (maxGap == 0 && dist <= maxGapCoincidenceTol)
					{
						ie = CreateIntersectionPoint(c0, c01, aInit, bInit, derA, derB);
						return true;
					}

					return false;
				}

				// Closed curves wrap the parameter by one domain length, so with domain [0, 1] a
				// value of 1.1 becomes 0.1 and −0.2 becomes 0.8; open curves clamp to the nearer
				// end. A single shift keeps the value inside only when the overshoot is at most
				// one domain length.
				if (aClosed)
				{
					if (newURaw < aDomLow)
						newURaw = aDomHigh - (aDomLow - newURaw);
					else if (newURaw > aDomHigh)
						newURaw = aDomLow + (newURaw - aDomHigh);
				}
				else
				{
					if (newURaw < aDomLow)
						newURaw = aDomLow;
					else if (newURaw > aDomHigh)
						newURaw = aDomHigh;
				}

				newURound = (aInit = newURaw);

				if (bClosed)
				{
					if (newVRaw < bDomLow)
						newVRaw = bDomHigh - (bDomLow - newVRaw);
					else if (newVRaw > bDomHigh)
						newVRaw = bDomLow + (newVRaw - bDomHigh);
				}
				else
				{
					if (newVRaw < bDomLow)
						newVRaw = bDomLow;
					else if (newVRaw > bDomHigh)
						newVRaw = bDomHigh;
				}

				newVRound = (bInit = newVRaw);

				var newParams = (newURound, newVRound);

				int indexOfCycle = -1;

				for (int i = 0; i < lastFourParameters.Length; i++)
				{
					if (double.IsNaN(lastFourParameters[i].Item1))
						break;

					// A repeat is a stored pair whose u and v both differ from the new pair by
					// less than 1e-12 times coincidenceTolerance.
					if (Math.Abs(lastFourParameters[i].Item1 - newParams.newURound) / coincidenceTolerance < 1E-12 && Math.Abs(lastFourParameters[i].Item2 - newParams.newVRound) / coincidenceTolerance < 1E-12)
					{ 
						indexOfCycle = i;
						break;
					}
				}

				// Each repeat halves w to break an oscillation, giving 1, 0.5, 0.25, 0.125 and
				// 0.0625; a repeat found while w is already below 0.1 stops the loop.
				if (indexOfCycle != -1)
				{
					if (w < 1e-1)
						break;

					w /= 2;
				}

				// After rotating right by one, slot 0 holds the oldest pair, which is then
				// overwritten by the newest.
				Utility.RotateRight(lastFourParameters, 1);
				lastFourParameters[0] = newParams;
			}

			// After running out of iterations or breaking on a cycle, a point is still stored in
			// ie when the last distance is within maxGapCoincidenceTol, but the method returns
			// false either way.
			if (dist <= maxGapCoincidenceTol)
			{
				ie = CreateIntersectionPoint(c0, c01, aInit, bInit, derA, derB);
			}

			return false;
		}



		/// <summary>
		/// Newton refinement of a tangential contact: besides bringing the points together, it
		/// drives the cross product of the unit tangents to zero using second derivatives, and
		/// returns true only when both points and tangents agree or the step stalls within
		/// distanceTolerance.
		/// </summary>
		internal static bool SolveIntersectionWithCurvature(Curve curveA, Curve curveB, double aInit, double bInit, double distanceTolerance, out InterPoint? P, double coincidenceTolerance)
		{
			var d = new double[6, 2];

			double newURaw, newVRaw;

			Vector3D? derA = null, derB = null;

			double derALen, derBLen;

			Vector3D? c0 = null, c01 = null, qx, qy, normDer;

			double[]? solution;

			const int maxItr = 40;

			var aClosed = curveA.IsClosed;
			var aDomLow = curveA.Domain.Low;
			var aDomHigh = curveA.Domain.High;

			var bClosed = curveB.IsClosed;
			var bDomLow = curveB.Domain.Low;
			double bDomHigh = curveB.Domain.High;

			P = null;

			int iter = 0;

			var lastFourParameters = new (double, double)[] { (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN),
															  (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN), (double.NaN, double.NaN) };

			double p = 0d;

			Vector3D der22def;
		
			// iter grows only at the end of a full step, so a cycle break leaves the loop before
			// it is counted.
			while (iter < maxItr)
			{
				Vector3D?[] a0d2, b0d2;

				// Order 2 evaluation returns the point, the first derivative and the second
				// derivative.
				if (curveA.EntityData != null && curveA.EntityData is IEvaluable aSEvaluable)
					a0d2 = aSEvaluable.Evaluate(aInit, 2);
				else
					a0d2 = curveA.Evaluate(aInit, 2);

				if (curveB.EntityData != null && curveB.EntityData is IEvaluable bSEvaluable)
					b0d2 = bSEvaluable.Evaluate(bInit, 2);
				else
					b0d2 = curveB.Evaluate(bInit, 2);

				c0 = a0d2[0];
				var der1def = a0d2[1];
				var der2def = a0d2[2];
				c01 = b0d2[0];
				var der1def2 = b0d2[1];
				der22def = b0d2[2];

				derALen = der1def.Length;
				derBLen = der1def2.Length;

				if (double.IsNaN(derALen) || double.IsInfinity(derALen) || derALen < 2.220446049250313e-16 || double.IsNaN(derBLen) || double.IsInfinity(derBLen) || derBLen < 2.220446049250313e-16)
					return false;

				// The clones keep der1def and der1def2 at their full length for the curvature
				// terms below, because derA and derB are normalized in place.
				derA = (Vector3D)der1def.Clone();
				derB = (Vector3D)der1def2.Clone();

				derA.Normalize();
				derB.Normalize();

				// This early exit uses tighter tolerances than SolveIntersection: 1e-12 inside the
				// coincidence test and 1e-14 for parallel tangents.
				if (Utility.PointCoincidence(c0, c01, coincidenceTolerance, out Vector3D _, out p, 1e-12) && Vector3D.AreParallel(derA, derB, 1e-14))
				{
					// coincident points and curve tangents are parallel
					P = CreateIntersectionPoint(c0, c01, aInit, bInit, derA, derB);
					return true;
				}

				d = new double[6, 2];

				double[]? c = new double[6];

				d[0, 0] = derA.X;
				d[1, 0] = derA.Y;
				d[2, 0] = derA.Z;
				d[0, 1] = -derB.X;
				d[1, 1] = -derB.Y;
				d[2, 1] = -derB.Z;

				c[0] = c01.X - c0.X;
				c[1] = c01.Y - c0.Y;
				c[2] = c01.Z - c0.Z;

				// (C''|C'|² − C'(C'·C''))/|C'|³ is the derivative of curve A's unit tangent with
				// respect to u; crossed with B's unit tangent it gives how tA × tB changes per
				// unit of u, and qy gives the same for v on curve B.
				qx = Vector3D.Cross((der2def * derALen * derALen - der1def * Vector3D.Dot(der1def, der2def)) / (derALen * derALen * derALen), der1def2 / derBLen);
				qy = Vector3D.Cross(der1def / derALen, (der22def * derBLen * derBLen - der1def2 * Vector3D.Dot(der1def2, der22def)) / (derBLen * derBLen * derBLen));

				d[3, 0] = qx.X;
				d[4, 0] = qx.Y;
				d[5, 0] = qx.Z;
				d[3, 1] = qy.X;
				d[4, 1] = qy.Y;
				d[5, 1] = qy.Z;

				// The right-hand side tB × tA is the negative of tA × tB, so the Newton step in
				// rows 3-5 aims to make the two tangents parallel.
				normDer = Vector3D.Cross(derB, derA);
				c[3] = normDer.X;
				c[4] = normDer.Y;
				c[5] = normDer.Z;

				try
				{
					solution = NurbsBase.SolveLeastSquares(d, c);
				}
				catch (Exception)
				{
					return false;
				}

				// Unlike SolveIntersection, the solution is added to the parameters directly, with
				// no scaling by tangent length and no damping factor.
				newURaw = aInit + solution[0];
				newVRaw = bInit + solution[1];
				
				var diff1 = (newURaw - aInit) * derA;
				var diff2 = (newVRaw - bInit) * derB;

				double param1ChangeInPoint = diff1.Length;
				double param2ChangeInPoint = diff2.Length;

				var xyz = Utility.ParametersDontChangeSignificantly(param1ChangeInPoint, coincidenceTolerance) && Utility.ParametersDontChangeSignificantly(param2ChangeInPoint, coincidenceTolerance);
				
				if (xyz)
				{
					if (p <= distanceTolerance)
					{
						P = CreateIntersectionPoint(c0, c01, aInit, bInit, derA, derB);
						return true;
					}

					return false;
				}

				if (aClosed)
				{
					if (newURaw < aDomLow)
						newURaw = aDomHigh - (aDomLow - newURaw);
					else if (newURaw > aDomHigh)
						newURaw = aDomLow + (newURaw - aDomHigh);
				}
				else
				{
					if (newURaw < aDomLow)
						newURaw = aDomLow;
					else if (newURaw > aDomHigh)
						newURaw = aDomHigh;
				}

				double newURound = (aInit = newURaw);

				if (bClosed)
				{
					if (newVRaw < bDomLow)
						newVRaw = bDomHigh - (bDomLow - newVRaw);
					else if (newVRaw > bDomHigh)
						newVRaw = bDomLow + (newVRaw - bDomHigh);
				}
				else
				{
					if (newVRaw < bDomLow)
						newVRaw = bDomLow;
					else if (newVRaw > bDomHigh)
						newVRaw = bDomHigh;
				}

				double newVRound = (bInit = newVRaw);

				var newParams = (newURound, newVRound);

				// Only an exact match of both parameters counts as a cycle here, and any repeat
				// ends the loop at once.
				var _indexOfCycle = Array.IndexOf(lastFourParameters, newParams);

				if (_indexOfCycle != -1)
					break;

				Utility.RotateRight(lastFourParameters, 1);
				lastFourParameters[0] = newParams;

				iter += 1;
			}

			// As in SolveIntersection, a point may be stored in P while the method still returns
			// false.
			if (p <= distanceTolerance)
			{
				P = CreateIntersectionPoint(c0, c01, aInit, bInit, derA, derB);
			}

			return false;
		}

		private static InterPoint CreateIntersectionPoint(Vector3D? c01, Vector3D? c02, double param1, double param2, Vector3D derA, Vector3D derB)
		{
			// The reported point is the midpoint of the two curve points, so any remaining gap is
			// split evenly between them.
			var intPnt = (c01 + c02) / 2;
			var ie = new InterPoint(intPnt.X, intPnt.Y, intPnt.Z, param1, 0.0, param2, 0.0);

			// When the tangents are parallel the point is flagged tangent and gets the average of
			// the two tangent vectors.
			if (Vector3D.AreParallel(derA, derB, Utility.ParallelTolerance))
			{
				ie.IsTangent = true;
				ie.Tangent = (derA + derB) / 2;
			}

			return ie;
		}
	#endregion


		#region Public Static Methods

		/// <summary>
		/// Compute min and max value of coordinates of a collection of points
		/// </summary>
		/// <param name="pointsCollection"></param>
		/// <param name="minPoint"></param>
		/// <param name="maxPoint"></param>
		internal static void ComputeBounds(IEnumerable<ICurve> pointsCollection, out Point3D minPoint, out Point3D maxPoint)
		{
			// The bounds start inverted so the first control point sets both corners; an empty
			// collection leaves minPoint at MaxValue and maxPoint at MinValue.
			minPoint = Point3D.MaxValue;
			maxPoint = Point3D.MinValue;

			// One point instance is reused for every control point; only its coordinates are read.
			var currPoint = new Point3D();

			foreach (ICurve currentCurve in pointsCollection)
			{
				foreach (ICurve currCurve in currentCurve.GetIndividualCurves())
				{
					Curve nurbsForm = currCurve.GetNurbsForm();

					for (int i = 0; i < nurbsForm.ControlPointCount(); i++)
					{
						var controlPoint = nurbsForm.ControlPoints2[i];

						// Control points are stored in homogeneous form (x·w, y·w, z·w, w), so
						// dividing by W gives the Euclidean point. The box covers the control
						// polygon, which for positive weights contains the curve, so it can be
						// larger than the curve itself.
						currPoint.X = controlPoint.X / controlPoint.W;
						currPoint.Y = controlPoint.Y / controlPoint.W;
						currPoint.Z = controlPoint.Z / controlPoint.W;

						if (currPoint.X < minPoint.X)
							minPoint.X = currPoint.X;
						if (currPoint.X > maxPoint.X)
							maxPoint.X = currPoint.X;

						if (currPoint.Y < minPoint.Y)
							minPoint.Y = currPoint.Y;
						if (currPoint.Y > maxPoint.Y)
							maxPoint.Y = currPoint.Y;

						if (currPoint.Z < minPoint.Z)
							minPoint.Z = currPoint.Z;
						if (currPoint.Z > maxPoint.Z)
							maxPoint.Z = currPoint.Z;
					}
				}
			}
		}

		/// <summary>
		/// Same control-point bounds, measured in the 2D coordinates of the control points
		/// projected onto the given plane.
		/// </summary>
		internal static void ComputeBounds(IEnumerable<ICurve> curves, Plane plane, out Point2D minPoint, out Point2D maxPoint)
		{
			minPoint = Point2D.MaxValue;
			maxPoint = Point2D.MinValue;

			foreach (ICurve pointsCollection in curves)
			{
				foreach (ICurve iCurve in pointsCollection.GetIndividualCurves())
				{
					Curve nurbsForm = iCurve.GetNurbsForm();

					for (int i = 0; i < nurbsForm.ControlPointCount(); i++)
					{
						var pnt = nurbsForm.ControlPoints2[i];
						var pointOnPlane = plane.Project(pnt.Euclid);

						if (pointOnPlane.X < minPoint.X)
							minPoint.X = pointOnPlane.X;
						if (pointOnPlane.X > maxPoint.X)
							maxPoint.X = pointOnPlane.X;

						if (pointOnPlane.Y < minPoint.Y)
							minPoint.Y = pointOnPlane.Y;
						if (pointOnPlane.Y > maxPoint.Y)
							maxPoint.Y = pointOnPlane.Y;
					}
				}
			}
		}

		#endregion

		# region Overridden Methods

		/// <summary>
		/// Intersects this curve with another given curve
		/// </summary>
		/// <param name="C2">Second curve to intersect</param>
		/// <param name="maxGap">Tolerance for intersections errors</param>
		/// <param name="computeParameters">If true evaluated points will have exact parameters</param>
		/// <returns>Array of intersections</returns>
		public Point3D[] IntersectWith(ICurve C2, double maxGap = 0, bool computeParameters = true) => Utility.Intersection((ICurve)this, C2, maxGap, computeParameters);


		/// <summary>
		/// Finds minimum distance between two curves
		/// </summary>
		/// <param name="F">first NurbsCurve</param>
		/// <param name="G">second NurbsCurve</param>
		/// <param name="u">Parameter of first NurbsCurve (modified)</param>
		/// <param name="s">Parameter of second NurbsCurve (modified)</param>
		/// <param name="distance">Minimum distance</param>
		/// <returns>true if successful</returns>
		public static bool MinimumDistance(Curve F, Curve G, ref double u, ref double s, out double distance) => MinimumDistance(F, G, true, ref u, ref s, out distance);

		/// <summary>
		/// Finds minimum distance between two curves
		/// </summary>
		/// <param name="F">first NurbsCurve</param>
		/// <param name="G">second NurbsCurve</param>
		/// <param name="allowOutside">Determines if intersection can be outside curve domain</param>
		/// <param name="u">Parameter of first NurbsCurve (modified)</param>
		/// <param name="s">Parameter of second NurbsCurve (modified)</param>
		/// <param name="distance">Minimum distance</param>
		/// <returns>true if successful</returns>
		public static bool MinimumDistance(Curve F, Curve G, bool allowOutside, ref double u, ref double s, out double distance)
		{
			var f = F.IsClosed;
			var dom = F.Domain;
			var fDomLow = dom.Low;
			var fDomHigh = dom.High;

			var g = G.IsClosed;
			dom = G.Domain;
			var gDomLow = dom.Low;
			var gDomHigh = dom.High;

			double tu, ts;
			var niter = 0;
			distance = 0;

			do
			{
				// Order 2 evaluation of both curves gives the point, first and second derivative
				// needed for the Newton step on the squared distance.
				var evalF = F.Evaluate(u, 2);
				var evalG = G.Evaluate(s, 2);

				Vector3D
					p0 = evalF[0],
					U = evalF[1],
					F2 = evalF[2],
					P0 = evalG[0], S = evalG[1], G2 = evalG[2];
				// P0 belongs to G

				var W = P0 - p0; // vector between points for both curves

				Vector3D VecP0P1 = p0 - P0;
				distance = VecP0P1.Length;

				// Newton on the stationary conditions U·(p0 − P0) = 0 and S·(P0 − p0) = 0, with
				// unknowns ordered (Δs, Δu) and the 2×2 Hessian of half the squared distance as
				// matrix; any Solve2x2 result other than 2 ends with false.
				if (Utility.Solve2x2(G2 * W + S * S, -(S * U), -(U * S), F2 * VecP0P1 + U * U, -(S * W), -(U * VecP0P1), out var deltaS, out var deltaU, out _) != 2)
					return false;

				// Newton iterations
				tu = u + deltaU; // new parameter interval based on projection from previous parameter interval from projection result
				ts = s + deltaS;

				// Closed curves wrap the new parameter by one domain length; open curves are
				// clamped only when allowOutside is false, otherwise they may leave the domain.
				if (f)
				{
					// Wrap
					if (tu < fDomLow)
						tu = fDomHigh - (fDomLow - tu);
					else if (tu > fDomHigh)
						tu = fDomLow + (tu - fDomHigh);
				}
				else if (!allowOutside)
				{
					// Clamp
					if (tu < fDomLow)
						tu = fDomLow;
					else if (tu > fDomHigh)
						tu = fDomHigh;
				}

				if (g)
				{
					// Wrap
					if (ts < gDomLow)
						ts = gDomHigh - (gDomLow - ts);
					else if (ts > gDomHigh)
						ts = gDomLow + (ts - gDomHigh);
				}
				else if (!allowOutside)
				{
					// Clamp
					if (ts < gDomLow)
						ts = gDomLow;
					else if (ts > gDomHigh)
						ts = gDomHigh;
				}

				// The step of F is measured in space as |Δu·U| and tested against F's domain
				// length, and the step of G likewise against G's domain length.
				var gu = (deltaU * U).Length; // Length is OK here since not unitized
				var fs = (deltaS * S).Length;

				dom = F.Domain;
				var fDomLength = dom.Length;

				dom = G.Domain;
				var gDomLength = dom.Length;

				// On success u and s are left at the parameters evaluated in this pass, which are
				// the ones that produced distance; the last computed step is not applied.
				if (Utility.ParametersDontChangeSignificantly(gu, fDomLength) && Utility.ParametersDontChangeSignificantly(fs, gDomLength) || distance < 1e-12)
				{
					return true;
				}
				// Newton criteria
				else
				{
					u = tu;
					s = ts;
				}

				// niter runs from 0 to 32, so at most 33 Newton passes are made before returning
				// false.
				niter++;
			} while (niter <= 32); // loop around Newton

			return false;
		}

		/// <summary>
		/// Calculate and returns BoundingCone
		/// </summary>
		/// <returns><see cref="BoundingCone"/></returns>
		public BoundingCone? ComputeBoundingCone()
		{
			// The hodograph is built from the degree and the control points; a null hodograph
			// gives a null cone.
			var hodograph = ComputeHodograph(_degree, ControlPoints2);

			if (hodograph == null)
				return null;

			return NurbsBase.ComputeConeFromVectors(hodograph);
		}

		/// <summary>
		/// Integrand handed to IntegrateAdaptive: the speed |C'(t)| of the curve held in the state.
		/// </summary>
		static double InvokeLengthDerivative(double t, Curve.ArcLengthState state) => state.Target.GetSpeedAt(t);

		double GetSpeedAt(double t) => Evaluate(t, 1)[1].Length;

		internal double ComputeArcLength()
		{
			int i;

			var size = 55;
			var tolerance = 1e-6;

			// The quadrature weights are filled once into a 55-entry array and reused by later
			// calls on this curve.
			if (arcLengthWeights == null)
			{
				arcLengthWeights = new double[size];
				FillQuadratureWeights(arcLengthWeights);
			}

			var state = new ArcLengthState(this);

			var sum = 0d;

			// Integrates span by span between consecutive knots, so each integral covers one
			// polynomial piece; repeated knots give empty spans, which are skipped. The error
			// estimate of each span is discarded.
			for (i = _degree; i < ControlPoints2.Length; i++)
			{
				if (_knots[i] >= _knots[i + 1]) continue;

				state.SpanIndex = i;
				double quadErr;

				sum += IntegrateAdaptive(InvokeLengthDerivative, state, _knots[i], _knots[i + 1], tolerance, arcLengthWeights, out quadErr);
			}

			return sum;
		}
		/// <summary>
		/// Progressive quadrature that reuses earlier samples: weights supplies constants read from
		/// its upper slots (km downward), while its low slots are overwritten with integrand sums,
		/// so the array is changed by every call.
		/// </summary>
		double IntegrateAdaptive(IntegrandDelegate integrand, ArcLengthState state, double low, double high, double tolerance, double[] weights, out double error)
		{
			double result, s, dir, step, pir;
			int j, k, l;

			var km = weights.Length - 1;
			var sd = 10.0;
			double t = .5 * (high - low), ue, howm, diff, newSum, vk;

			dir = 2 * weights[km];
			s = t * weights[km];

			// First round: the ends and the midpoint plus a pair of points placed symmetrically at
			// offset s from both ends; symmetric samples are then summed in pairs.
			weights[0] = .5 * integrand(low, state);
			weights[3] = .5 * integrand(high, state);
			weights[2] = integrand(low + s, state);
			weights[4] = integrand(high - s, state);
			weights[1] = integrand(low + t, state);

			ue = .5 * (Math.Abs(weights[0]) + Math.Abs(weights[1]) + Math.Abs(weights[2]) + Math.Abs(weights[3]) + Math.Abs(weights[4]));

			weights[0] += weights[3];
			weights[2] += weights[4];

			howm = weights[0] + weights[1] + weights[2];
			result = weights[0] * weights[km - 1] + weights[1] * weights[km - 2] + weights[2] * weights[km - 3];

			// ue starts as half the sum of absolute samples and sets the thresholds: pir =
			// ue·√tolerance bounds the change of the estimate, and ue·tolerance bounds the sum
			// test.
			pir = (ue * Math.Sqrt(tolerance));
			ue = (ue * tolerance);

			vk = .25;

			j = 2;

			k = km - 5;

			// Each round doubles the number of new symmetric sample pairs (j = 2, 4, 8). With km =
			// 54, k goes 49, 43, 33, 15, so the test k > 4·j allows at most three rounds and 33
			// integrand evaluations in all.
			do
			{
				var pm = result;
				var m = howm;
				s = t * weights[k + 1];

				step = 0.0;
				result = weights[0] * weights[k];

				for (l = 1; l <= j; ++l)
				{
					s += step;
					step += dir * (t - s);

					newSum = integrand(low + s, state) + integrand(high - s, state);
					howm = howm + newSum;
					result += weights[l] * weights[k - l] + newSum * weights[k - l - j];
					weights[l + j] = newSum;
				}

				dir = 2.0 * weights[k + 1];

				error = sd * j * Math.Abs(result - pm);
				vk = vk * .25;
				diff = vk * Math.Abs(howm - m - m);

				j = j + j;
				k -= j + 2;
			}
			while ((error > pir || diff > ue) && k > 4 * j);

			result *= high - low;

			// A negative error means the loop stopped without meeting both tests; otherwise error
			// is the tolerance scaled by the interval length.
			if (error > pir || diff > ue)
				error = error * -Math.Abs(high - low);
			else
				error = ue * Math.Abs(high - low);

			return result;
		}

		/// <summary>
		/// Decomposes the current NurbsCurve into a sequence of bezier segments and return them collectively as a
		/// two-dimensional array in which the first index represents the index of the Bézier Curve and the second the
		/// control points
		/// </summary>
		/// <returns>A collection of bezier curves representing this NURBS curve</returns>
		public Curve[]? GetBezierSegments()
		{
			// Decomposition runs once and the cached array itself is returned; ProjectPointCore
			// reads the same cache.
			bezierSegments ??= Decompose();

			return bezierSegments;
		}

		/// <summary>
		/// Newton iteration on one parameter. If f = C(u) − P, num and den are the first and second
		/// derivatives of half the squared distance. It stops when u no longer changes or after
		/// nine updates, and returns false only when u ends as NaN.
		/// </summary>
		internal bool ProjectPointNewton(Point3D inPnt, ref double u, bool allowOutside, out Vector3D? f, out Vector3D? derU)
		{
			double uNew;
			var dom = Domain;

			var low = dom.Low;
			var high = dom.High;

			int i = 0;

			Vector3D[] d;

			do
			{
				d = Evaluate(u, 2);
				var der0 = d[0];
				derU = d[1];
				var der2 = d[2];

				f = new Vector3D(inPnt, der0.AsPoint);
				var num = derU * f;
				var den = der2 * f + derU * derU;

				// Newton step
				uNew = u - num / den;

				// Wrapping depends on IsSeamClosed, not on IsClosed; open curves are clamped
				// unless allowOutside is true.
				if (IsSeamClosed)
				{
					// Wrap
					if (uNew < low)
						uNew = high - (low - uNew);
					else if (uNew > high)
						uNew = low + (uNew - high);
				}
				else
				{
					if (!allowOutside)
					{
						// Clamp
						if (uNew < low)
							uNew = low;
						else if (uNew > high)
							uNew = high;
					}
				}

				if (u != uNew)
				{
					u = uNew;
					i++;
				}
				else
					break;
			} while (i <= 8);

			if (double.IsNaN(u))
				return false;

			// f is recomputed at the final u, but derU is the tangent from the last evaluation,
			// which is at the parameter before the last update unless the loop stopped on an
			// unchanged u.
			var pointAt = PointAt(u);
			f = new Vector3D(inPnt, pointAt);

			return true;
		}

		/// <summary>
		/// A projection is accepted when the point lies on the curve within coincTol, or when the
		/// unit offset is perpendicular to the unit tangent (|cosine| &lt; 1e-5). Both vectors are
		/// normalized in place, so callers afterwards hold unit vectors, and a tangent that cannot
		/// be normalized fails the test.
		/// </summary>
		bool IsProjectionValid(double coincTol, Vector3D? F, Vector3D? derU)
		{
			if (F.Length < coincTol)
				return true;

			F.Normalize();
			if (derU.Normalize() && Math.Abs(derU * F) < 1e-5)
				return true;

			return false;
		}


		/// <summary>
		/// Globally (not starting parameter guess) project a point onto this NURBS curve
		/// </summary>
		/// <param name="point">The point to be projected</param>
		/// <param name="t">The closest point parameter</param>
		public void ClosestPointTo(Point3D point, out double t)
		{
			var domain = Domain;
			t = domain.Low;

			// coincidence tolerance >= 0
			var coincTol = ControlBoundingBox().Diagonal * Utility.ChainingTolerance;
			if (coincTol < 1e-12)
				coincTol = 1e-12;

			// The pieces split at discontinuities are cached in a field and reused by later calls.
			cachedCurvesSecond ??= SplitAtDiscontinuities(false);

			var potentialParametersList = new List<double>();

			foreach (var innerC in cachedCurvesSecond)
			{
				// projects current element
				innerC.ProjectPointCore(point, coincTol, false, false, out t);

				// squared distance between current projection solution and point
				var minDist = Point3D.DistanceSquared(point, PointAt(t));
				// squared distance between current end point and point
				var dist = Point3D.DistanceSquared(point, innerC.EndPoint);

				// if end point is closer to point than current projection point
				if (dist < minDist)
				{
					// squared distance between current start point and point
					if (Point3D.DistanceSquared(point, innerC.StartPoint) <= dist)
						potentialParametersList.Add(innerC.Domain.Low);
					else
						potentialParametersList.Add(innerC.Domain.High);
				}
				else if (Point3D.DistanceSquared(point, innerC.StartPoint) <= minDist)
					potentialParametersList.Add(innerC.Domain.Low);
				else
					potentialParametersList.Add(t);
			}

			// The winner is the candidate whose point on this whole curve is nearest; with no
			// pieces, t stays at Domain.Low.
			var minDistSq = double.MaxValue;

			foreach (var par in potentialParametersList)
			{
				var distanceSquared = Point3D.DistanceSquared(point, PointAt(par));

				if (distanceSquared < minDistSq)
				{
					minDistSq = distanceSquared;
					t = par;
				}
			}
		}

		/// <summary>
		/// Globally (not starting parameter guess) project a point onto this NURBS curve
		/// </summary>
		/// <param name="point"></param>
		/// <param name="t"></param>
		/// <returns></returns>
		public bool Project(Point3D point, out double t) => ProjectWithDefaultTolerance(point, true, out t);

		/// <summary>
		/// Same bounding-box based tolerance as ClosestPointTo, floored at 1e-12, then the global
		/// projection.
		/// </summary>
		internal bool ProjectWithDefaultTolerance(Point3D P, bool allowOutside, out double u)
		{
			var bb = ControlBoundingBox();

			// coincidence tolerance >= 0
			var coincidenceTol = bb.Diagonal * Utility.ChainingTolerance;
			if (coincidenceTol < 1e-12)
				coincidenceTol = 1e-12;

			return Project(P, coincidenceTol, allowOutside, out u);
		}


		/// <summary>
		/// Project a point onto this NURBS curve starting from a given parameter guess. If the local search fails,
		/// a global projection is performed.
		/// </summary>
		/// <param name="P">Point to be projected</param>
		/// <param name="coincTol">Coincidence tolerance</param>
		/// <param name="allowOutside">If true will give you an external projected point outside the Domain</param>
		/// <param name="prevU">Previous solution</param>
		/// <param name="u">Found solution for P</param>
		/// <returns></returns>
		public bool Project(Point3D P, double coincTol, bool allowOutside, double prevU, out double u)
		{
			// prevU is a local copy, so the Newton refinement does not change the caller's guess.
			var sol = ProjectPointNewton(P, ref prevU, allowOutside, out var f, out var derU);

			if (sol && IsProjectionValid(coincTol, f, derU))
			{
				u = prevU;
				return true;
			}

			// A failed or invalid local result falls back to the global virtual Project overload.
			return Project(P, coincTol, allowOutside, out u);
		}

		/// <summary>
		/// Clears the dirty flag, then decides seam closure from the first and last control points
		/// and rationality from the weights.
		/// </summary>
		internal override void UpdateGeometricalAttributes()
		{
			geometricalAttributesDirty = false;

			if (IsLine)
			{
				IsSeamClosed = false;
			}
			else
			{
				// Distance between the first and last control points, tested against the bounding
				// box diagonal times DistinctPointsTolerance, decides seam closure; lines are
				// never seam closed.
				var tolerance = ControlBoundingBox().Diagonal * Utility.DistinctPointsTolerance;

				IsSeamClosed = true;

				// "Quick" heuristic seam check: the start and end control polygon points
				// are virtually the same. All control points are used here because a NurbsCurve may also be created
				// from a collection of points (through interpolation or approximation).

				if (Point3D.Distance(ControlPoints2[0].Euclid, ControlPoints2[ControlPointCount() - 1].Euclid) > tolerance)
					IsSeamClosed = false;

				// The seam point is the first control point; it is assigned only when the curve is
				// found seam closed.
				if (IsSeamClosed)
					seam = new Point(ControlPoints2[0].Euclid);
			}

			// The curve counts as having non-unit weights when any weight differs from 1 by more
			// than DistinctPointsTolerance, an absolute bound not scaled by size.
			HasNonUnitWeights = false;

			// determine if rational
			for (int q = 0; q < ControlPointCount(); q++)
			{
				if (Math.Abs(ControlPoints2[q].W - 1) > Utility.DistinctPointsTolerance)
				{
					HasNonUnitWeights = true;

					break;
				}
			}
		}


		/// <summary>
		/// Project a point onto this NURBS curve.
		/// </summary>
		/// <param name="P">Point to be projected</param>
		/// <param name="coincTol">Coincidence tolerance</param>
		/// <param name="allowOutside">
		/// If true will give you an external projected point outside the Domain, otherwise it will
		/// only give you point inside Domain
		/// </param>
		/// <param name="u">Found solution for P</param>
		/// <returns></returns>
		public virtual bool Project(Point3D P, double coincTol, bool allowOutside, out double u) => ProjectPointCore(P, coincTol, allowOutside, true, out u);

		internal bool ProjectPointCore(Point3D point, double coincTol, bool allowOutside, bool validate, out double u)
		{
			// The curve is classified on first use, and the kind selects the seeding strategy
			// below.
			if (projectionKind == ProjectionKind.Unclassified)
				ClassifyForProjection();

			u = Domain.Low;

			Vector3D? f = null, derU = null;
			var success = false;

			switch (projectionKind)
			{
				// A single span uses one Newton run from the mid-parameter, clamped to the domain;
				// only with allowOutside and a failed validation is it rerun unclamped.
				case ProjectionKind.SingleSpan:
					u = Domain.Low + (Domain.Length / 2);

					// When validate is false, success stays false but u keeps the Newton result;
					// ClosestPointTo reads only u.
					if (ProjectPointNewton(point, ref u, false, out f, out derU) && validate)
					{
						success = IsProjectionValid(coincTol, f, derU);

						if (!success && allowOutside)
						{
							u = Domain.Low + (Domain.Length / 2);
							ProjectPointNewton(point, ref u, true, out f, out derU);
							success = IsProjectionValid(coincTol, f, derU);
						}
					}

					break;
				// Rational and multi-span curves are searched segment by segment over their Bézier
				// decomposition.
				case ProjectionKind.MultiSpan:
				case ProjectionKind.Rational:
				{
					// 5 Newton starting points in each sub curve
					if (bezierSegments == null)
						bezierSegments = Decompose();

					var minDistClosePoint = double.MaxValue;
					var theParam = 0d;
					var numSubCurves = bezierSegments.Length;
					var sortedSegments = new Curve[numSubCurves];
					var distSq = new double[numSubCurves];

					// calculates min bb distance
					for (int i = 0; i < numSubCurves; i++)
					{
						sortedSegments[i] = bezierSegments[i];
						sortedSegments[i].ControlBoundingBox(out Point3D min, out Point3D max);
						distSq[i] = Utility.DistanceSquaredToBox(point, min, max);
					}

					// sorts pieces according to min distance
					Array.Sort(distSq, sortedSegments);

					// Segments are sorted by the squared distance from the point to their control
					// boxes. Because a box bounds its segment, once the best distance found is
					// below a segment's box distance, no later segment can do better and the scan
					// stops.
					for (int i = 0; i < numSubCurves; i++)
					{
						if (minDistClosePoint < distSq[i]) break;

						var currentSubCurve = sortedSegments[i];

						// Five seeds per segment at 0, 1/4, 1/2, 3/4 and 1 of its domain; for
						// domain [2, 3] that is 2, 2.25, 2.5, 2.75 and 3.
						for (int j = 0; j < 5; j++)
						{
							u = currentSubCurve.Domain.Low + (j * currentSubCurve.Domain.Length / 4);

							if (currentSubCurve.ProjectPointNewton(point, ref u, false, out var segF, out var segDerU))
							{
								// distance squared
								var inv = segF.LengthSquared;

								if (inv < minDistClosePoint)
								{
									// With validation a closer candidate is kept only if it also
									// passes IsProjectionValid; without it, the nearest Newton
									// result wins.
									if (validate)
									{
										if (IsProjectionValid(coincTol, segF, segDerU))
										{
											minDistClosePoint = inv;
											theParam = u;
											f = segF;
											derU = segDerU;
										}
									}
									else
									{
										minDistClosePoint = inv;
										theParam = u;
										f = segF;
										derU = segDerU;
									}
								}
							}
						}
					}

					if (f != null)
					{
						u = theParam;

						if (validate)
							success = IsProjectionValid(coincTol, f, derU);
					}

					// When no valid inside projection exists and allowOutside is set, the first
					// and last segments are reseeded with unclamped Newton so that extrapolation
					// past the curve ends can be found.
					if (!success && allowOutside)
					{
						var curveLow = bezierSegments[0];

						for (int i = 0; i < 5; i++)
						{
							u = curveLow.Domain.Low + (i * curveLow.Domain.Length / 4);

							if (curveLow.ProjectPointNewton(point, ref u, true, out var segF, out var segDerU))
							{
								// distance squared
								var inv = segF.LengthSquared;

								var finalE = u;

								// A first-segment result beyond its high end is discarded, so from
								// this segment only points inside it or before the curve start are
								// kept.
								if (finalE > curveLow.Domain.High)
									inv = double.MaxValue;

								if (inv < minDistClosePoint && IsProjectionValid(coincTol, segF, segDerU))
								{
									minDistClosePoint = inv;
									theParam = u;
									f = segF;
									derU = segDerU;
								}
							}
						}

						var curveHigh = bezierSegments[numSubCurves - 1];

						for (int i = 0; i < 5; i++)
						{
							u = curveHigh.Domain.Low + (i * curveHigh.Domain.Length / 4);

							if (curveHigh.ProjectPointNewton(point, ref u, true, out var segF, out var segDerU))
							{
								// distance squared
								var inv = segF.LengthSquared;

								var finalE = u;

								// Likewise, a last-segment result before its low end is discarded,
								// so only points inside it or past the curve end are kept.
								if (finalE < curveHigh.Domain.Low)
									inv = double.MaxValue;

								if (inv < minDistClosePoint && IsProjectionValid(coincTol, segF, segDerU))
								{
									minDistClosePoint = inv;
									theParam = u;
									f = segF;
									derU = segDerU;
								}
							}
						}
					}

					if (f != null)
					{
						u = theParam;
						if (validate)
							success = IsProjectionValid(coincTol, f, derU);
					}

					break;
				}
			}

			// A projection that was validated and failed reports Domain.Low rather than a partial
			// result.
			if (!success && validate)
				u = Domain.Low;

			return success;
		}

		/// <summary>
		/// Projects a curve onto a given plane
		/// </summary>
		/// <param name="plane">The plane to project onto</param>
		/// <returns></returns>
		public Curve ProjectOn(Plane plane)
		{
			// Projecting each control point and keeping its weight gives the exact projection of
			// the curve, since orthogonal projection onto a plane is affine and rational curves
			// are invariant under affine maps of their control points.
			var projected = (Curve)Clone();

			for (int r = 0; r < ControlPointCount(); r++)
			{
				var cpW = ControlPoints2[r];

				plane.Project(cpW.Euclid, out var u, out var v);
				var newPoint = plane.PointAt(u, v);

				var w = cpW.W;

				projected.ControlPoints2[r] = new Point4D(newPoint.X * w, newPoint.Y * w, newPoint.Z * w, w);
			}

			return projected;
		}

		/// <summary>
		/// Parametrize curve on given plane, drop 3rd coordinate to 0
		/// </summary>
		/// <param name="curvePlane"></param>
		/// <returns></returns>
		public Curve Drop(Plane curvePlane)
		{
			var projected = (Curve)Clone();

			for (int r = 0; r < ControlPointCount(); r++)
			{
				var cpW = ControlPoints2[r];

				curvePlane.Project(cpW.Euclid, out var u, out var v);
				var w = cpW.W;

				// Control points are written in the plane's (u, v) coordinates with z = 0 and the
				// original weight, so the copy lies in the XY plane.
				projected.ControlPoints2[r] = new Point4D(u * w, v * w, 0, w);
			}

			return projected;
		}

		#endregion Overridden Methods
	}
}
