using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Serialization;
using devDept.Geometry;
using System.Collections.Concurrent;
using devDept.Eyeshot.Entities.Utilities;
using System.Collections;

namespace devDept.Eyeshot.Entities
{
	public partial class Curve : NurbsBase, ICurve, ICloneable, IMateable
	{
		/// <summary>
		/// Local B-Spline interpolating curve.
		/// </summary>
		/// <param name="points">Points.</param>
		/// <param name="tangents">Tangents.</param>
		/// <param name="degree">Degree of the curve.</param>
		/// <param name="isUnitized">If true, the tangents are scaled by the chord length.</param>
		/// <param name="unitizationLength">Factor applied to the chord length.</param>
		/// <returns>True if successful.</returns>
		internal bool SetFromPointsAndTangents(IList<Point3D> points, IList<Vector3D> tangents, int degree, bool isUnitized, double unitizationLength)
		{
			// Knots are laid out so every interior point gets two rows, a position row and a
			// first-derivative row, giving a square system of 2 * points.Count unknowns.
			_degree = degree;
			int i;

			int n = 2 * points.Count;
			double[,] A;
			Resize(n, _degree);

			double[] parU = new double[points.Count];
			double sum = ChordLengthParametrization(points, out parU);

			if (isUnitized)
				sum *= unitizationLength;

			double[] vettoreKnot;
			switch (_degree)
			{
				#region
				// Quadratic case: clamped ends (three zeros, three ones) plus each parameter and
				// the midpoint to the next one; _knots[3] is then replaced by half of the first
				// interior parameter.
				case 2:
					for (i = 0; i <= _degree; ++i)
					{
						_knots[i] = 0.0;
						_knots[_knots.Length - 1 - i] = 1.0;
					}

					for (i = 0; i < parU.Length - 1; ++i)
					{
						_knots[2 * i + _degree] = parU[i];
						_knots[2 * i + _degree + 1] = (parU[i] + parU[i + 1]) / 2.0;
					}
					_knots[3] = parU[1] / 2.0;
					_knots[_knots.Length - _degree - 2] = (parU[parU.Length - 2] + 1.0) / 2.0;
					break;
				#endregion

				#region
				// Cubic case: the interior knots split each span in thirds; for example, with
				// parameters 0.2 and 0.5 the knots are 0.3 and 0.4.
				case 3:
					for (i = 0; i <= _degree; ++i)
					{
						_knots[i] = 0.0;
						_knots[_knots.Length - 1 - i] = 1.0;
					}
					for (i = 1; i < parU.Length - 1; ++i)
					{
						_knots[_degree + 2 * i - 1] = (2 * parU[i] + parU[i + 1]) / 3.0;
						_knots[_degree + 2 * i] = (parU[i] + 2 * parU[i + 1]) / 3.0;
					}

					_knots[4] = parU[1] / 2.0;
					_knots[_knots.Length - _degree - 2] = (parU[parU.Length - 2] + 1.0) / 2.0;
					break;
				#endregion

				#region
				default:
					vettoreKnot = new double[2 * points.Count];
					for (i = 0; i < parU.Length - 1; ++i)
					{
						vettoreKnot[2 * i] = parU[i];
						vettoreKnot[2 * i + 1] = (parU[i] + parU[i + 1]) / 2.0;
					}
					// Default case: the last entry is set to the last parameter, and the second-to-last
					// is replaced by the average of the two entries next to it before the knot vector
					// is built.
					vettoreKnot[vettoreKnot.Length - 1] = parU[parU.Length - 1];
					vettoreKnot[vettoreKnot.Length - 2] =
						(vettoreKnot[vettoreKnot.Length - 1] + vettoreKnot[vettoreKnot.Length - 3]) / 2.0;

					ComputeAveragedKnots(vettoreKnot, _degree, ref _knots);
					break;
				#endregion
			}
			double[,] basisFunctions = new double[n, n];

			double[] basisFunctionsOfTanget;
			int numBeg;
			for (i = 1; i < (points.Count - 1); ++i)
			{
				numBeg = KnotVectorExtender.FindSpan(_knots, n, _degree, parU[i]);

				basisFunctionsOfTanget = KnotVectorExtender.BasisFuns(_knots, numBeg, parU[i], _degree);
				var derivBasisFunct = KnotVectorExtender.DersBasisFuns(_knots, numBeg, parU[i], _degree, 1);
				for (int j = 0; j <= _degree; j++)
				{
					basisFunctions[2 * i, numBeg - _degree + j]
						= basisFunctionsOfTanget[j];
					basisFunctions[2 * i + 1, numBeg - _degree + j]
						= derivBasisFunct[1, j];
				}
			}
			// The first two rows fix the start point and the difference of the first two control
			// points; the last two rows do the same at the end.
			basisFunctions[0, 0] = 1.0;
			basisFunctions[1, 0] = -1;
			basisFunctions[1, 1] = 1.0;
			basisFunctions[n - 2, n - 2] = -1.0;
			basisFunctions[n - 2, n - 1] = 1.0;
			basisFunctions[n - 1, n - 1] = 1.0;

			// Matrice dei dati
			A = new double[n, 3];
			for (i = 0; i < points.Count; ++i)
			{
				A[2 * i, 0] = points[i].X;
				A[2 * i, 1] = points[i].Y;
				A[2 * i, 2] = points[i].Z;
				A[2 * i + 1, 0] = tangents[i].X;
				A[2 * i + 1, 1] = tangents[i].Y;
				A[2 * i + 1, 2] = tangents[i].Z;

				if (isUnitized)
				{
					A[2 * i + 1, 0] *= sum;
					A[2 * i + 1, 1] *= sum;
					A[2 * i + 1, 2] *= sum;
				}
			}
			// Scales the end tangents by (knot span / degree) so that the control-point difference
			// from rows 1 and n-2 matches the derivative of a clamped B-spline.
			double delta1 = _knots[_degree + 1] / _degree;
			double deltaNp2 = (1.0 - _knots[_knots.Length - _degree - 2]) / _degree;

			A[1, 0] = delta1 * tangents[0].X;
			A[1, 1] = delta1 * tangents[0].Y;
			A[1, 2] = delta1 * tangents[0].Z;
			A[n - 2, 0] = deltaNp2 * tangents[tangents.Count - 1].X;
			A[n - 2, 1] = deltaNp2 * tangents[tangents.Count - 1].Y;
			A[n - 2, 2] = deltaNp2 * tangents[tangents.Count - 1].Z;

			if (isUnitized)
			{
				A[1, 0] *= sum;
				A[1, 1] *= sum;
				A[1, 2] *= sum;
				A[n - 2, 0] *= sum;
				A[n - 2, 1] *= sum;
				A[n - 2, 2] *= sum;
			}


			A[n - 1, 0] = points[points.Count - 1].X;
			A[n - 1, 1] = points[points.Count - 1].Y;
			A[n - 1, 2] = points[points.Count - 1].Z;

			// The basis matrix is solved in place; A holds the control points afterwards. A failed
			// solve leaves the curve's control points unchanged.
			if (!SolveSquareSystem(basisFunctions, ref A)) return false;

			for (i = 0; i < n; ++i)
			{
				//Punti di controllo
				ControlPoints2[i] = new Point4D(A[i, 0], A[i, 1], A[i, 2]);
			}

			// The end control points are forced exactly onto the input points, which keeps
			// rounding from the solve out of the endpoints.
			ControlPoints2[0] = new Point4D(points[0]);
			ControlPoints2[ControlPoints2.Length - 1] = new Point4D(points[points.Count - 1]);

			return true;
		}

		/// <summary>
		/// Gets the B-Spline interpolating curve of the given points.
		/// </summary>
		/// <param name="Q">Points to interpolate.</param>
		/// <returns>The interpolating curve.</returns>
		public static Curve LocalInterpolation(IList<Point3D> Q, bool cornerFlag, bool cornerEndFlag = false)
		{
			// Duplicates are removed first because two equal consecutive points give a zero chord,
			// and that zero ends up in divisions later on.
			Q = Utility.RemoveDuplicates(Q);
			int n = Q.Count;

			if (n < 2)
				throw new ArgumentException("There must be at least 2 points.", "a");
			// Two points cannot give the five chord vectors needed for the tangent estimate, so a
			// straight line is returned.
			if (n == 2)
			{
				Line ln = new Line(Q[0], Q[1]);
				return ln.GetNurbsForm();
			}

			Vector3D[] tang = ComputeEndpointTangents(Q, cornerFlag, out var cSh, cornerEndFlag);

			Point4D[] vc; // vertices
			double[] vk; // knot vector

			BuildPointTangentSpline(Q, n, cSh, tang, out vc, out vk);
			Curve res = new Curve(3, vk, vc, true);
			return res;
		}

		/// <summary>
		/// Estimates a unit tangent at every point from the chord vectors: v[l+1] = Q[l] - Q[l-1],
		/// padded with two extra chords at each end.
		/// </summary>
		internal static Vector3D[] ComputeEndpointTangents<R>(IList<R> Q, bool cornerFlag, out Vector3D[] cSh, bool cornerEndFlag)
			where R : Point3D
		{

			int n = Q.Count;
			bool pointEquals = Q[0] == Q[n - 1];
			Vector3D[] v = new Vector3D[n + 3];//vettore molto usato nei calcoli

			cSh = v;

			int i, l;
			Vector3D[] tang = new Vector3D[n];
			double a, R1L, R2L;

			// A closed polyline gets its padding chords from the other end, so the tangents at the
			// seam match. This needs at least three points.
			if (pointEquals && !cornerEndFlag)
			{
				v[0] = Vector3D.Subtract(Q[n - 2], Q[n - 3]);
				v[1] = Vector3D.Subtract(Q[n - 1], Q[n - 2]);

				for (l = 1; l < n; ++l)
				{
					v[l + 1] = Vector3D.Subtract(Q[l], Q[l - 1]); ;
				}

				v[n + 1] = Vector3D.Subtract(Q[1], Q[0]);
				v[n + 2] = Vector3D.Subtract(Q[2], Q[1]);
			}
			else
			{
				for (l = 1; l < n; ++l)
				{
					v[l + 1] = Vector3D.Subtract(Q[l], Q[l - 1]);
				}

				// Open ends are extended by reflecting chords; when the first chord is much
				// shorter than the second, the ratio a rescales it so the extension does not
				// overshoot.
				if ((2 * v[2].LengthSquared) > (v[3].LengthSquared))
				{
					v[1] = 2 * v[2] - v[3];
					v[0] = 2 * v[1] - v[2];
				}
				else
				{
					a = v[3].Length / v[2].Length;
					v[1] = 2 * a * v[2] - v[3];
					v[0] = 2 * v[1] - a * v[2];
				}

				if ((2 * v[n].LengthSquared) > (v[n - 1].LengthSquared))
				{
					v[n + 1] = 2 * v[n] - v[n - 1];
					v[n + 2] = 2 * v[n + 1] - v[n];
				}
				else
				{
					a = v[n - 1].Length / v[n].Length;
					v[n + 1] = 2 * a * v[n] - v[n - 1];
					v[n + 2] = 2 * v[n + 1] - a * v[n];
				}
			}

			for (i = 0; i < n; ++i)
			{
				R1L = Vector3D.Cross(v[i], v[i + 1]).Length;
				R2L = Vector3D.Cross(v[i + 2], v[i + 3]).Length;

				// Weights the neighbouring chords by how sharply each side turns; the value a =
				// R1L / (R1L + R2L) leans the tangent toward the straighter side.
				if (R1L + R2L != 0.0)
				{
					a = R1L / (R1L + R2L);
				}
				else
				{
					//Caso (***)
					if (cornerFlag)
						a = 1.0;
					else
						a = 0.5;
				}
				tang[i] = (1 - a) * v[i + 1] + a * v[i + 2];
				// A zero-length tangent (opposing chords that cancel) is stored as the zero
				// vector.
				if (!tang[i].Normalize())
					tang[i].Zero();
			}
			return tang;
		}

		/// <summary>
		/// Each span becomes one cubic Bezier whose inner control points sit along the unit end
		/// tangents at a distance A1.
		/// </summary>
		private static void BuildPointTangentSpline(IList<PointTangent> Q, int n,
			out Point4D[] vc, out double[] vk)
		{
			int vrsize = n * 2 + 4;
			vk = new double[vrsize];
			vk[0] = vk[1] = vk[2] = vk[3] = 0.0; //primi quattro

			int nv = 4; //indice di riempimento del vettore dei nodi
			int l;

			Point3D[] vp = new Point3D[n * 2];
			vp[0] = Q[0];
			int numPunti = 1;
			for (l = 0; l < n - 1; ++l)
			{
				Vector3D T = Q[l].Tangent + Q[l + 1].Tangent;
				double a1, A;

				// A1 is the positive root of b x^2 + a1 x + A = 0, which sets the speed at both
				// span ends equal to the speed along the span. b > 0 holds while |T| < 4, and unit
				// tangents keep |T| <= 2.
				double b = 16 - (T * T);

				Vector3D Qq = Vector3D.Subtract(Q[l + 1], Q[l]);

				a1 = 12 * Qq * T;

				double A1, kl;
				A = -36 * Qq.LengthSquared;

				A1 = ((-a1 + Math.Sqrt(a1 * a1 - 4 * b * A)) / (2 * b));

				A1 /= 3;

				vp[numPunti++] = (Point3D)Q[l] + (A1 * Q[l].Tangent);
				vp[numPunti++] = (Point3D)Q[l + 1] - (A1 * Q[l + 1].Tangent);

				var V = Vector3D.Subtract(Q[l], vp[numPunti - 2]);

				// Knots are doubled at every span joint, and the spacing is three times the
				// tangent-handle length.
				kl = vk[nv - 1] + 3 * V.Length;
				vk[nv++] = kl;
				vk[nv++] = kl;
			}
			vp[numPunti] = Q[n - 1];

			// The last doubled knot is the total length; dividing by it maps the knots to [0,1]
			// before the clamped ones are appended.
			nv -= 2;

			double c = 1 / vk[nv];
			for (l = 4; l < nv; ++l)
				vk[l] *= c;

			vk[nv++] = 1;
			vk[nv++] = 1;
			vk[nv++] = 1;
			vk[nv] = 1;

			vc = new Point4D[vp.Length];
			for (int i = 0; i < vc.Length; i++)
			{
				vc[i] = new Point4D(vp[i]);
			}
		}

		/// <summary>
		/// Same construction as above, with the chord vectors taken from cSh (offset by 2) and
		/// tangents that are already unit length.
		/// </summary>
		private static void BuildPointTangentSpline(IList<Point3D> Q, int n, Vector3D[] cSh, Vector3D[] tang,
			out Point4D[] vc, out double[] vk)
		{
			int vrsize = n * 2 + 4;
			vk = new double[vrsize];
			vk[0] = vk[1] = vk[2] = vk[3] = 0.0; //primi quattro

			int nv = 4; //indice di riempimento del vettore dei nodi
			int l;

			Point3D[] vp = new Point3D[n * 2];
			vp[0] = Q[0];
			int numPunti = 1;
			for (l = 0; l < n - 1; ++l)
			{
				Vector3D T = tang[l] + tang[l + 1];
				double a1, A;
				double b = 16 - (T * T);

				a1 = 12 * cSh[l + 2] * T;
				double A1, kl;
				A = -36 * cSh[l + 2].LengthSquared;

				A1 = ((-a1 + Math.Sqrt(a1 * a1 - 4 * b * A)) / (2 * b));

				A1 /= 3;

				vp[numPunti++] = Q[l] + (A1 * tang[l]);
				vp[numPunti++] = Q[l + 1] - (A1 * tang[l + 1]);

				T = Vector3D.Subtract(Q[l], vp[numPunti - 2]);
				a1 = T.Length;

				kl = vk[nv - 1] + 3 * a1;
				vk[nv++] = kl;
				vk[nv++] = kl;
			}
			vp[numPunti] = Q[n - 1];
			nv -= 2;

			double c = 1 / vk[nv];
			for (l = 4; l < nv; ++l)
				vk[l] *= c;

			vk[nv++] = 1;
			vk[nv++] = 1;
			vk[nv++] = 1;
			vk[nv] = 1;

			vc = new Point4D[vp.Length];
			for (int i = 0; i < vc.Length; i++)
			{
				vc[i] = new Point4D(vp[i]);
			}
		}

		/// <summary>
		/// A single cubic Bezier; a handle of derivative / 3 makes its end derivatives equal dQ1dt
		/// and dQ2dt over the parameter range [0,1].
		/// </summary>
		private static Curve CreateBezierSegment(Point3D Q1, Vector3D dQ1dt, Point3D Q2, Vector3D dQ2dt)
		{
			int p = 3;
			double[] uk = { 0, 0, 0, 0, 1, 1, 1, 1 }; //vettore di attacco
			Point3D[] vc = new Point3D[4]; //vertici
			vc[0] = Q1;
			vc[1] = Q1 + (dQ1dt / (double)p);
			vc[2] = Q2 - (dQ2dt / (double)p);
			vc[3] = Q2;

			Point4D[] vp = new Point4D[vc.Length];
			for (int i = 0; i < vp.Length; i++)
			{
				vp[i] = new Point4D(vc[i]);
			}

			Curve c = new Curve(3, uk, vp, true);
			return (c);
		}

		/// <summary>
		/// Gets the interpolating curve of the given points with prescribed start and end directions.
		/// </summary>
		/// <param name="Q">Points with prescribed tangents to interpolate.</param>
		/// <returns>The interpolating curve.</returns>
		public static Curve LocalInterpolation(IList<PointTangent> Q)
		{
			if (Q.Count < 2)
				throw new ArgumentException("There must be at least 2 points.", "Q");

			int n = Q.Count;

			// Unitization of the tangents.
			foreach (PointTangent pt in Q)
			{
				Vector3D t = pt.Tangent;
				t.Normalize();
				pt.Tx = t.X;
				pt.Ty = t.Y;
				pt.Tz = t.Z;
			}

			Point4D[] vc;
			double[] vk;

			BuildPointTangentSpline(Q, n, out vc, out vk);

			return new Curve(3, vk, vc, true);
		}


		/// <summary>
		/// Computes the knot vector of the given points according to the fit method.
		/// </summary>
		/// <param name="points">The input points.</param>
		/// <param name="degree">Degree used for the uniform knot vector.</param>
		/// <param name="pointsCount">The input points' count.</param>
		/// <param name="fitMethod">Method used.</param>
        private static double[] ChooseKnotParameters<T>(IList<T> points, int degree, int pointsCount, fitPointMethod fitMethod)
            where T : Point3D
        {
            double totalChordLength;

            switch (fitMethod)
            {
                #region ChordLength
                case fitPointMethod.chordLength:
                    return ComputeChordParameters(points, pointsCount, out totalChordLength, false);
                #endregion

                #region SquareRoot
                case fitPointMethod.squareRoot:
                    return ComputeChordParameters(points, pointsCount, out totalChordLength, true);
                #endregion

                #region Uniform
                case fitPointMethod.uniform:
                    return UniformKnotVector(degree, (pointsCount + 2));
                #endregion

                #region Default
                default:
                    return ComputeChordParameters(points, pointsCount, out totalChordLength, false);
                #endregion
            }
        }

		private static double ComputePolylineLength<R>(IList<R> points) where R : Point3D
        {
            double ret = 0;
            for (int i = 0; i < points.Count - 1; i++)
                ret += points[i].DistanceTo(points[i + 1]);
            return ret;
        }

		/// <summary>
		/// Gets the Natural Cubic Spline interpolating curve of the given points.
		/// </summary>
		/// <param name="Q">Points to interpolate.</param>
		/// <param name="method">Method used to fit the points.</param>
		/// <returns>The interpolating curve.</returns>
		public static Curve NaturalCubicSplineInterpolation(IList<Point3D> Q, fitPointMethod method,
			Vector3D startTang = null, Vector3D endTang = null)
		{
			Q = Utility.RemoveDuplicates(Q);
			int n = Q.Count;

			if (n < 2)
				throw new ArgumentException("There must be at least 2 points.", "a");

			double[] u = ChooseKnotParameters(Q, 3, n, method);

			// The layout is n + 2 control points: the endpoints, two end handles at index 1 and n,
			// and the interior points shifted by one.
			Point3D[] Qori = new Point3D[n + 2];

			Qori[0] = Q[0];
			for (int i = 1; i < n - 1; i++)
				Qori[i + 1] = Q[i];
			Qori[n + 1] = Q[n - 1];

			if (startTang != null || endTang != null)
			{
				if (startTang != null && endTang != null)
					return CubicSplineInterpolation(Q, startTang, endTang);

				// For a single prescribed tangent the handle length is scaled by the polyline
				// length, because the parameters lie in [0,1].
				double a = ComputePolylineLength(Q);

				if (startTang != null)
					Qori[1] = Qori[0] + a * (u[4] / 3.0) * startTang;

				if (endTang != null)
					Qori[n] = -1 * a * ((1 - u[n + 1]) / 3.0) * endTang + Q[n - 1];
			}

			BuildSplineControlPoints(Q, n, Qori, u, out Point4D[] Qorichom, startTang, endTang);

			var t = new Curve(3, u, Qorichom, true);
			return t;
		}

		/// <summary>
		/// Gets the Cubic Spline interpolating curve of the given points.
		/// </summary>
		/// <param name="Q">Points to interpolate.</param>
		/// <returns>The interpolating curve.</returns>
		public static Curve CubicSplineInterpolation<R>(IList<R> Q, bool cornerEnd = false)
			where R : Point3D
		{
			Q = Utility.RemoveDuplicates(Q);
			int n = Q.Count;

			// Fewer than four points fall back to local interpolation.
			if (n < 4)
			{
				if (n < 2)
					throw new ArgumentException("There must be at least 2 points.", "a");
				else
				{
					var res = LocalInterpolation(Q.Cast<Point3D>().ToList(), false);
					return res;
				}
			}

			double[] vk;
			Vector3D[] tang;
			double totalChordLength;

			vk = ComputeChordParameters(Q, n, out totalChordLength);
			Vector3D t0, tn;


			tang = ComputeEndpointTangents(Q, false, out var cSh, cornerEnd);

			t0 = totalChordLength * tang[0];
			tn = totalChordLength * tang[n - 1];

			Point3D[] Qori = new Point3D[n + 2];

			Qori[0] = Q[0];
			// The end handles are chord length * knot span / 3 times the estimated unit tangent,
			// which is the clamped cubic end derivative condition.
			Qori[1] = Qori[0] + (vk[4] / 3.0) * t0;
			for (int i = 1; i < n - 1; i++)
				Qori[i + 1] = Q[i];
			Qori[n] = -1 * ((1 - vk[n + 1]) / 3.0) * tn + Q[n - 1];
			Qori[n + 1] = Q[n - 1];

			return BuildSplineCurve(Q, n, Qori, vk);
		}

		/// <summary>
		/// Gets the Cubic Spline interpolating curve of the given points.
		/// </summary>
		/// <param name="Q">Points to interpolate.</param>
		/// <param name="startTang">Start tangent.</param>
		/// <param name="endTang">End tangent.</param>
		/// <returns>The interpolating curve.</returns>
		public static Curve CubicSplineInterpolation(IList<Point3D> Q, Vector3D startTang, Vector3D endTang)
		{
			int n = Q.Count;

			if (n < 2)
				throw new ArgumentException("There must be at least 2 points.", "Q");
			else if (n == 2)
				return CreateBezierSegment(Q[0], startTang, Q[1], endTang);

			double[] vk;
			double totalChordLength;

			vk = ComputeChordParameters(Q, n, out totalChordLength);

			Point3D[] Qori = new Point3D[n + 2];

			Qori[0] = Q[0];
			Qori[1] = Qori[0] + totalChordLength * (vk[4] / 3.0) * startTang;
			for (int i = 1; i < n - 1; i++)
				Qori[i + 1] = Q[i];
			Qori[n] = -1 * totalChordLength * ((1 - vk[n + 1]) / 3.0) * endTang + Q[n - 1];
			Qori[n + 1] = Q[n - 1];

			return BuildSplineCurve(Q, n, Qori, vk);
		}

		/// <summary>
		/// Builds a clamped cubic knot vector: three extra zeros in front of the chord parameters
		/// (whose first value is 0) and three ones after them.
		/// </summary>
		private static double[] ComputeChordParameters<T>(IList<T> points, int pointsCount, out double chordLength, bool expVar = false)
			where T : Point3D
		{
			double[] parU;
			chordLength = ChordLengthParametrization(points, out parU, expVar);

			var vk = new double[pointsCount + 6];

			Array.Copy(parU, 0, vk, 3, parU.Length);
			for (int i = pointsCount + 3; i < pointsCount + 6; i++)
				vk[i] = 1;

			return vk;
		}

        private static Curve BuildSplineCurve<T>(IList<T> points, int pointsCount, Point3D[] Qori, double[] vk)
            where T : Point3D
        {
            int p = 3; //degree

            Point4D[] Qorichom = new Point4D[Qori.Length];
            for (int i = 0; i < Qori.Length; ++i)
                Qorichom[i] = new Point4D(Qori[i]);

            // The tridiagonal interior system is solved by forward elimination and back
            // substitution; indices 0, 1, n and n+1 are already fixed.
            SolveBandedSystem(pointsCount - 1, points, vk, Qorichom);

            Curve c = new Curve(p, vk, Qorichom, true);
            return c;
        }

		private static int BuildSplineControlPoints<T>(IList<T> Q, int n, Point3D[] Qori, double[] vk, out Point4D[] Qorichom,
			Vector3D startTang, Vector3D endTang)
			where T : Point3D
		{
			int i;

			int p = 3; //degree

			Qorichom = new Point4D[Qori.Length];

			Qorichom[0] = new Point4D(Qori[0]);
			if (startTang != null)
				Qorichom[1] = new Point4D(Qori[1]);
			Qorichom[n + 1] = new Point4D(Q[n - 1]);
			if (endTang != null)
				Qorichom[n] = new Point4D(Qori[n]);

			int sum = Convert.ToInt32(startTang != null);
			int sum2 = Convert.ToInt32(endTang != null);

			double[,] pp = SolveSplineSystem(Q, Qori, sum, sum2, n, p, vk);

			for (i = 1; i < n + 1 - sum - sum2; ++i)
			{
				Qorichom[i + sum] = new Point4D(pp[i - 1, 0], pp[i - 1, 1], pp[i - 1, 2], 1);
			}

			return p;
		}

		private static double[,] SolveSplineSystem<T>(IList<T> Q, Point3D[] Qori, int sum, int sum2, int n, int p, double[] vk)
			where T : Point3D
		{
			// Unknowns that are not fixed by a given tangent; each free end uses a zero
			// second-derivative row instead, giving the natural spline.
			double[,] QExt = new double[n - sum - sum2, 3];
			int i;
			double[] bf;
			double[,] ma;
			int j;
			int ubound = vk.Length;
			int num;
			int lbM;

			if (sum > 0)
			{
				num = KnotVectorExtender.FindSpan(vk, (n + 2), 3, vk[4]);
				bf = KnotVectorExtender.BasisFuns(vk, num, vk[4], 3);
				QExt[0, 0] = Q[1].X - (bf[0] * Qori[1].X);
				QExt[0, 1] = Q[1].Y - (bf[0] * Qori[1].Y);
				QExt[0, 2] = Q[1].Z - (bf[0] * Qori[1].Z);
			}
			else
			{
				QExt[0, 0] = -(Q[0].X / vk[1 + p]);
				QExt[0, 1] = -(Q[0].Y / vk[1 + p]);
				QExt[0, 2] = -(Q[0].Z / vk[1 + p]);
			}

			for (j = 1; j < n - 1 - sum2; j++)
			{
				QExt[j, 0] = Q[j + sum].X;
				QExt[j, 1] = Q[j + sum].Y;
				QExt[j, 2] = Q[j + sum].Z;
			}

			int lrM = QExt.GetLength(0) - 1;

			if (sum2 > 0)
			{
				num = KnotVectorExtender.FindSpan(vk, (n + 2), 3, vk[(n - 2) + 3]);
				bf = KnotVectorExtender.BasisFuns(vk, num, vk[(n - 2) + 3], 3);
				QExt[lrM, 0] = Q[n - 2].X - (bf[2] * Qori[n].X);
				QExt[lrM, 1] = Q[n - 2].Y - (bf[2] * Qori[n].Y);
				QExt[lrM, 2] = Q[n - 2].Z - (bf[2] * Qori[n].Z);
			}
			else
			{
				QExt[lrM, 0] = -(Q[n - 1].X / (1 - vk[ubound - p - 2]));
				QExt[lrM, 1] = -(Q[n - 1].Y / (1 - vk[ubound - p - 2]));
				QExt[lrM, 2] = -(Q[n - 1].Z / (1 - vk[ubound - p - 2]));
			}

			ma = new double[n - sum - sum2, n - sum - sum2];

			if (sum == 0)
			{
				// The natural end condition comes from setting the second derivative at u = 0 to
				// zero for the first three control points.
				ma[0, 0] = -(vk[p + 1] + vk[p + 2]) / (vk[p + 1] * vk[p + 2]);
				if (ma.GetLength(0) > 1)
					ma[0, 1] = 1 / vk[p + 2];
				else
				{
					// The third control point is fixed by the end tangent, so its term goes to the
					// right-hand side.
					QExt[0, 0] = -(Q[0].X / vk[1 + p]) - Qori[n].X / vk[p + 2];
					QExt[0, 1] = -(Q[0].Y / vk[1 + p]) - Qori[n].Y / vk[p + 2];
					QExt[0, 2] = -(Q[0].Z / vk[1 + p]) - Qori[n].Z / vk[p + 2];
				}
			}
			lbM = ma.GetLength(0);
			for (i = 1 - sum; i < lbM; ++i)
			{
				num = KnotVectorExtender.FindSpan(vk, (n + 2), 3, vk[i + p + sum]);
				bf = KnotVectorExtender.BasisFuns(vk, num, vk[i + p + sum], 3);

				if (i > 0)
					ma[i, i - 1] = bf[0];

				ma[i, i] = bf[1];

				if (i + 1 < ma.GetLength(0))
					ma[i, i + 1] = bf[2];
			}

			if (sum2 == 0)
			{
				if (lbM > 1)
					ma[lbM - 1, lbM - 2] = 1 / (1 - vk[ubound - p - 3]);
				else
				{
					// The previous control point is fixed by the start tangent, so its term goes to
					// the right-hand side.
					QExt[lrM, 0] -= Qori[n - 1].X / (1 - vk[ubound - p - 3]);
					QExt[lrM, 1] -= Qori[n - 1].Y / (1 - vk[ubound - p - 3]);
					QExt[lrM, 2] -= Qori[n - 1].Z / (1 - vk[ubound - p - 3]);
				}
				ma[lbM - 1, lbM - 1] = -(2 - vk[ubound - p - 2] - vk[ubound - p - 3]) /
									   ((1 - vk[ubound - p - 2]) * (1 - vk[ubound - p - 3]));
			}
			SolveSquareSystem(ma, ref QExt);

			return QExt;
		}

		private static void SolveBandedSystem<T>(int nMaxQ, IList<T> Q, double[] vk, Point4D[] Qorichom)
			where T : Point3D
		{
			int i;
			double[] bf;

			int p = 3;
			Point4D[] QExt = new Point4D[nMaxQ];

			for (i = 3; i < nMaxQ; ++i)
			{
				QExt[i] = new Point4D(Q[i - 1]);
			}

			// Span 4 with parameter vk[4] evaluates the basis at the first interior point.
			bf = KnotVectorExtender.BasisFuns(vk, 4, vk[4], 3);
			double r = bf[1];

			Qorichom[2] = (new Point4D(Q[1]) - (bf[0] * Qorichom[1])) / r;

			double[] k = new double[nMaxQ + 1];

			for (i = 3; i < nMaxQ; i++)
			{
				k[i] = bf[2] / r;
				bf = KnotVectorExtender.BasisFuns(vk, (i + 2), vk[i + 2], 3);
				r = bf[1] - (bf[0] * k[i]);

				Qorichom[i] = (QExt[i] - (bf[0] * Qorichom[i - 1])) / r;
			}

			k[nMaxQ] = bf[2] / r;
			bf = KnotVectorExtender.BasisFuns(vk, nMaxQ + 2, vk[nMaxQ + 2], p);
			// With only two interior unknowns there is no earlier k term to eliminate.
			r = nMaxQ == 2 ? bf[1] : bf[1] - (bf[0] * k[nMaxQ]);
			Qorichom[nMaxQ] = (new Point4D(Q[nMaxQ - 1]) - (bf[2] * Qorichom[nMaxQ + 1]) - bf[0] * Qorichom[nMaxQ - 1]) / r;

			for (i = nMaxQ - 1; i >= 2; i--)
			{
				Qorichom[i] -= (k[i + 1] * Qorichom[i + 1]);
			}
		}

		/// <summary>
		/// Advances the first index every call; the second index moves only once the first has got
		/// more than two steps ahead.
		/// </summary>
		private static double AdvanceParameters(Curve first, Curve second, double t1, ref double t2, ref int i1, ref int i2)
		{
			t1 = first.Domain.ParameterAt(sampleFractions[i1]);
			i1 = i1 + 1;

			if (i1 > i2 + 2)
			{
				t2 = second.Domain.ParameterAt(sampleFractions[i2]);
				i2 = i2 + 1;
			}

			return t1;
		}


		/// <summary>
		/// Gets the intersection points between a line and a curve, using the bisection method. 
		/// </summary>
		/// <param name="line">The line.</param>
		/// <param name="curve">The curve.</param>
		/// <param name="plane">Plane in which the intersection is computed.</param>
		/// <param name="ip">The intersection points found.</param>
		/// <param name="reverse">If true, the curve is treated as the first entity of each intersection point.</param>
		/// <returns>True if successful.</returns>
		public static bool LineCurveBisection(Line line, ICurve curve, Plane plane, out InterPoint[] ip, bool reverse = false)
		{
			ip = null;
			double myZero = 1e-9;

			// The line is cloned so the rotations and translation below never move the caller's
			// line.
			Line curveLine = (Line)line.Clone();

			double rotatePlaneAngle;

			// The rotation axis is perpendicular to both the plane normal and world Z, so rotating
			// about it brings the plane parallel to XY.
			var vPlane = Vector3D.Cross(plane.AxisZ, Vector3D.AxisZ);

			double nodePlaneCosAngle = Vector3D.Dot(plane.AxisZ, Vector3D.AxisZ);

			// When the normal is already (anti)parallel to Z the cross product is near zero and
			// unusable as an axis, so X is used with an angle of 0 or pi.
			if (nodePlaneCosAngle > 1.0 - myZero)
			{
				rotatePlaneAngle = 0.0;
				vPlane = Vector3D.AxisX;
			}
			else if (nodePlaneCosAngle < -1.0 + myZero)
			{
				rotatePlaneAngle = Math.PI;
				vPlane = Vector3D.AxisX;
			}
			else
			{
				double vPlaneLength = vPlane.Length;
				double nodePlaneSinAngle = Vector3D.Dot(plane.AxisZ, Vector3D.AxisZ);

				rotatePlaneAngle = Math.Atan2(vPlaneLength, nodePlaneSinAngle);


			}

			Transformation tNodePlane = Transformation.CreateRotation(rotatePlaneAngle, vPlane);
			curveLine.TransformBy(tNodePlane);
			// Turns the line about Z so its direction lies along X; after the translation below
			// the line sits on the local X axis and any crossing shows up as Y = 0.
			Transformation tEdge = Transformation.CreateRotation(-curveLine.Tangent.AngleInXY, Vector3D.AxisZ);
			curveLine.TransformBy(tEdge);

			var trasV = curveLine.StartPoint.AsVector;
			trasV.Negate();

			Transformation tTrasNodePlane = Transformation.CreateTranslation(trasV);
			curveLine.TransformBy(tTrasNodePlane);

			// The combined transform applies the steps in the same order as they were applied to
			// the line, so the curve lands in the same local frame.
			Transformation tTot = tTrasNodePlane * (tEdge * tNodePlane);


			var curveLocalCrv = ((ICurve)curve.Clone()).GetNurbsForm();
			curveLocalCrv.TransformBy(tTot);

			// Thessellating the curve in input before all...
			curveLocalCrv.Regen(new RegenParams(0.0, (2 * Math.PI) / 36.0));

			Curve curveNurb = curve.GetNurbsForm();

			// Intersection object, that is, coordinates of the intersection point...
			var temp = new List<double[]>();
			var IPlist = new List<InterPoint>(temp.Count);

			// A first vertex lying on the axis is recorded directly; the flag also stops the next
			// segment from bracketing the same crossing a second time.
			bool firstLineBefore = Math.Abs(curveLocalCrv.Vertices[0].Y) < myZero;            // Proper determination of the first curve line

			if (firstLineBefore)                                         // If the firstBefore line lies on the 'Y = 0' axis
			{
				var curvePars = ((PointTangentU)curveLocalCrv.Vertices[0]).U;
				InterPoint interP = CreateInterPoint(curveLocalCrv, curveLine, curveNurb, line, curvePars, reverse);
				IPlist.Add(interP);
			}

			bool firstBefore = curveLocalCrv.Vertices[0].Y > 0;          // determination of the first line    
			int i;

			for (i = 1; i < curveLocalCrv.Vertices.Length; i++)              // going through every line of the curve
			{
				bool firstAfter = curveLocalCrv.Vertices[i].Y > 0;         // determination of the second line in comparison with the first
				// A vertex within myZero of the axis is taken as an intersection as it stands; the
				// flag carried to the next step suppresses a duplicate bracket from the segment
				// that leaves it.
				bool curAfter = Math.Abs(curveLocalCrv.Vertices[i].Y) < myZero;       // if the second line lies on the 'Y = 0' axis

				if (curAfter)                                        // if it does, go through the current intersection point processing
				{
					var curvePars = ((PointTangentU)curveLocalCrv.Vertices[i]).U;
					InterPoint interP = CreateInterPoint(curveLocalCrv, curveLine, curveNurb, line, curvePars, reverse);            // interpoint processing
					IPlist.Add(interP);
				}
				else if (firstBefore != firstAfter && !firstLineBefore)               // if the lines lie on the different sides from the 'Y=0' axis                
				{
					temp.Add(
						new[] { ((PointTangentU)curveLocalCrv.Vertices[i - 1]).U,     // adding found interwal to the list
							((PointTangentU)curveLocalCrv.Vertices[i]).U });
				}

				firstBefore = firstAfter;
				firstLineBefore = curAfter;
			}

			// Each bracketed segment is refined by bisection on the tessellated local curve; NaN
			// results are dropped.
			for (i = 0; i < temp.Count; ++i)                              // computing the value of input parameter 't' in the second curve 
			{                                                          // from System of equations in the found interval
				double valT = FindZeroCrossing(curveLine, curveLocalCrv, temp[i][0], temp[i][1], myZero);
				if (!double.IsNaN(valT))
				{
					var curvePars = valT;
					InterPoint interP = CreateInterPoint(curveLocalCrv, curveLine, curveNurb, line, curvePars, reverse);
					IPlist.Add(interP);
				}
			}

			ip = IPlist.ToArray();

			if (ip != null)
				return true;

			return false;
		}

		/// <summary>
		/// Builds one intersection record; the parameter is shared between the local copy and
		/// curveNurb because a rigid transformation does not change the parameterization.
		/// </summary>
		internal static InterPoint CreateInterPoint(Curve localCrv, Line pLocal, Curve curveNurb, Line line, double curvePars, bool reverse)
		{
			Point3D crvPoint = localCrv.PointAt(curvePars);
			pLocal.Project(crvPoint, out var lineP);

			var vXY = curveNurb.Evaluate(curvePars, 1);      // point and tangent of the curve at the parameter
			Point3D xpoint3D = line.PointAt(lineP);          //  nearest local point on the first curve
			vXY[1].Normalize();
			// The reverse flag only swaps which entity supplies the first point, parameter and
			// tangent of the record.
			if (reverse)
				return CreateIntersectionPoint(vXY[0], xpoint3D.AsVector, curvePars, lineP, vXY[1], line.Tangent);

			return CreateIntersectionPoint(xpoint3D.AsVector, vXY[0], lineP, curvePars, line.Tangent, vXY[1]);
		}
		internal static double FindZeroCrossing(Line v, Curve vv, double a, double b, double epsilon)
		{
			double x0, x1, dx;
			double funRA = vv.PointAt(a).Y; // calculating actual result of the concrete function (Y coordinate)
			double funRB = vv.PointAt(b).Y; // calculating actual result of the concrete function (Y coordinate)

			// Both ends on the same side of the line means no guaranteed crossing in this
			// interval, so NaN marks it as skipped.
			if (funRA * funRB > 0)
				return double.NaN;

			if (funRA == 0)
				return a;
			if (funRB == 0)
				return b;

			double xN;     //  actual solution
			// x0 is kept on the negative side and xN on the positive side, so the halving below
			// can move whichever end has the same sign as the midpoint.
			if (funRA < 0)
			{
				x0 = a;
				xN = b;
			}
			else
			{
				x0 = b;
				xN = a;
			}

			for (int i = 0; i < 100; i++)
			{
				dx = 0.5 * (xN - x0);            // does range dividing by 2
				x1 = x0 + dx; // finding actual result of the concrete function 

				Point3D deY = vv.PointAt(x1);

				double yVal = deY.Y;

				// Stops when Y is within epsilon or the interval half-width drops below epsilon,
				// whichever comes first; the root counts only if its projection falls strictly
				// inside the line domain, so hits at the line's endpoints return NaN.
				if (System.Math.Abs(yVal) < epsilon || System.Math.Abs(dx) < epsilon)
				{
					// if the current result lie on the border of wanted accuracy, find it and return
					v.Project(deY, out double vRes);
					_ = v.PointAt(vRes);

					if (vRes > v.Domain.Left && vRes < v.Domain.Right)
						return x1;
					else
						return double.NaN;
				}

				if (yVal < 0)
					x0 = x1;
				else
					xN = x1;
			}

			// After 100 halvings without meeting either tolerance the crossing is reported as not
			// found.
			return double.NaN;
		}

	}
}
