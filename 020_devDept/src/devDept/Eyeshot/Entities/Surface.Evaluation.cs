using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public partial class Surface
    {
        #region Evaluation

        /// <summary>The point of the surface at (u, v).</summary>
        public Point3D PointAt(double u, double v)
        {
            Point4D point = HomogeneousPoint(u, v);
            return new Point3D(point.X / point.W, point.Y / point.W, point.Z / point.W);
        }

        /// <summary>The point of the surface at the parameters (X, Y) of uv.</summary>
        public Point3D PointAt(Point2D uv) => PointAt(uv.X, uv.Y);

        public Point3D Evaluate(double u, double v) => PointAt(u, v);

        public Point3D Evaluate(Point2D uv) => PointAt(uv.X, uv.Y);

        /// <summary>
        /// The point and its partial derivatives up to the given order: result[k, l] is the
        /// derivative k times in U and l times in V (result[0, 0] is the point as a vector).
        /// </summary>
        public Vector3D[,] Evaluate(double u, double v, int order)
        {
            // Derivatives of the homogeneous surface, then the rational ones (quotient rule).
            Point4D[,] homogeneous = HomogeneousDerivatives(u, v, order);
            var result = new Vector3D[order + 1, order + 1];
            double w = homogeneous[0, 0].W;
            for (int k = 0; k <= order; k++)
            {
                for (int l = 0; l <= order - k; l++)
                {
                    Point4D a = homogeneous[k, l];
                    double x = a.X, y = a.Y, z = a.Z;
                    for (int j = 1; j <= l; j++)
                    {
                        double factor = Binomial(l, j) * homogeneous[0, j].W;
                        x -= factor * result[k, l - j].X;
                        y -= factor * result[k, l - j].Y;
                        z -= factor * result[k, l - j].Z;
                    }
                    for (int i = 1; i <= k; i++)
                    {
                        double factor = Binomial(k, i) * homogeneous[i, 0].W;
                        x -= factor * result[k - i, l].X;
                        y -= factor * result[k - i, l].Y;
                        z -= factor * result[k - i, l].Z;
                        double x2 = 0, y2 = 0, z2 = 0;
                        for (int j = 1; j <= l; j++)
                        {
                            double factor2 = Binomial(l, j) * homogeneous[i, j].W;
                            x2 += factor2 * result[k - i, l - j].X;
                            y2 += factor2 * result[k - i, l - j].Y;
                            z2 += factor2 * result[k - i, l - j].Z;
                        }
                        x -= Binomial(k, i) * x2;
                        y -= Binomial(k, i) * y2;
                        z -= Binomial(k, i) * z2;
                    }
                    result[k, l] = new Vector3D(x / w, y / w, z / w);
                }
            }
            for (int k = 0; k <= order; k++)
            {
                for (int l = 0; l <= order; l++)
                {
                    if (result[k, l] == null)
                    {
                        result[k, l] = new Vector3D(0, 0, 0);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// The point, the first derivatives in U and V and the unit normal at (u, v). At a pole,
        /// where a derivative vanishes, the normal is taken a little inside the domain.
        /// </summary>
        public void EvaluateDerivatives(double u, double v, out Point3D point, out Vector3D derivativeU, out Vector3D derivativeV, out Vector3D normal)
        {
            Vector3D[,] derivatives = Evaluate(u, v, 1);
            point = derivatives[0, 0].AsPoint;
            derivativeU = derivatives[1, 0];
            derivativeV = derivatives[0, 1];
            normal = NormalFrom(derivativeU, derivativeV);
            if (normal == null)
            {
                normal = NormalNear(u, v);
            }
        }

        /// <summary>The unit normal at (u, v): the cross product of the U and V derivatives.</summary>
        public Vector3D NormalAt(double u, double v)
        {
            EvaluateDerivatives(u, v, out _, out _, out _, out Vector3D normal);
            return normal;
        }

        public Vector3D NormalAt(Point2D uv) => NormalAt(uv.X, uv.Y);

        private static Vector3D NormalFrom(Vector3D derivativeU, Vector3D derivativeV)
        {
            double lengthU = derivativeU.Length;
            double lengthV = derivativeV.Length;
            // A derivative that vanishes (a pole) leaves only rounding noise in its direction.
            if (Math.Min(lengthU, lengthV) <= 1e-9 * Math.Max(lengthU, lengthV) || lengthU == 0)
            {
                return null;
            }
            Vector3D normal = Vector3D.Cross(derivativeU, derivativeV);
            if (normal.Length <= lengthU * lengthV * 1e-10)
            {
                return null;
            }
            normal.Normalize();
            return normal;
        }

        /// <summary>The normal a thousandth of the domain towards its middle, for poles.</summary>
        private Vector3D NormalNear(double u, double v)
        {
            Interval domainU = DomainU;
            Interval domainV = DomainV;
            for (int step = 1; step <= 3; step++)
            {
                double fraction = Math.Pow(10, -4 + step);
                double shiftedU = u + (domainU.Low + domainU.High - 2 * u) * fraction / 2;
                double shiftedV = v + (domainV.Low + domainV.High - 2 * v) * fraction / 2;
                Vector3D[,] derivatives = Evaluate(shiftedU, shiftedV, 1);
                Vector3D normal = NormalFrom(derivatives[1, 0], derivatives[0, 1]);
                if (normal != null)
                {
                    return normal;
                }
            }
            return new Vector3D(0, 0, 0);
        }

        /// <summary>The homogeneous point Σ N_i(u) N_j(v) P_ij.</summary>
        private Point4D HomogeneousPoint(double u, double v)
        {
            u = Math.Max(DomainU.Low, Math.Min(DomainU.High, u));
            v = Math.Max(DomainV.Low, Math.Min(DomainV.High, v));
            int spanU = KnotVectorExtender.FindSpan(_knots, LastIndexU(), _degree, u);
            int spanV = KnotVectorExtender.FindSpan(knotsV, LastIndexV(), degreeV, v);
            double[] basisU = KnotVectorExtender.BasisFuns(_knots, spanU, u, _degree);
            double[] basisV = KnotVectorExtender.BasisFuns(knotsV, spanV, v, degreeV);
            double x = 0, y = 0, z = 0, w = 0;
            for (int l = 0; l <= degreeV; l++)
            {
                double tx = 0, ty = 0, tz = 0, tw = 0;
                for (int k = 0; k <= _degree; k++)
                {
                    Point4D p = controlPoints[spanU - _degree + k, spanV - degreeV + l];
                    tx += basisU[k] * p.X;
                    ty += basisU[k] * p.Y;
                    tz += basisU[k] * p.Z;
                    tw += basisU[k] * p.W;
                }
                x += basisV[l] * tx;
                y += basisV[l] * ty;
                z += basisV[l] * tz;
                w += basisV[l] * tw;
            }
            return new Point4D(x, y, z, w);
        }

        /// <summary>The derivatives of the homogeneous surface, [k in U, l in V].</summary>
        private Point4D[,] HomogeneousDerivatives(double u, double v, int order)
        {
            u = Math.Max(DomainU.Low, Math.Min(DomainU.High, u));
            v = Math.Max(DomainV.Low, Math.Min(DomainV.High, v));
            int spanU = KnotVectorExtender.FindSpan(_knots, LastIndexU(), _degree, u);
            int spanV = KnotVectorExtender.FindSpan(knotsV, LastIndexV(), degreeV, v);
            double[,] dersU = KnotVectorExtender.DersBasisFuns(_knots, spanU, u, _degree, order);
            double[,] dersV = KnotVectorExtender.DersBasisFuns(knotsV, spanV, v, degreeV, order);
            var result = new Point4D[order + 1, order + 1];
            for (int k = 0; k <= order; k++)
            {
                for (int l = 0; l <= order; l++)
                {
                    result[k, l] = new Point4D(0, 0, 0, 0);
                }
            }
            for (int k = 0; k <= Math.Min(order, _degree); k++)
            {
                var temp = new Point4D[degreeV + 1];
                for (int s = 0; s <= degreeV; s++)
                {
                    double x = 0, y = 0, z = 0, w = 0;
                    for (int r = 0; r <= _degree; r++)
                    {
                        Point4D p = controlPoints[spanU - _degree + r, spanV - degreeV + s];
                        x += dersU[k, r] * p.X;
                        y += dersU[k, r] * p.Y;
                        z += dersU[k, r] * p.Z;
                        w += dersU[k, r] * p.W;
                    }
                    temp[s] = new Point4D(x, y, z, w);
                }
                for (int l = 0; l <= Math.Min(order - k, degreeV); l++)
                {
                    double x = 0, y = 0, z = 0, w = 0;
                    for (int s = 0; s <= degreeV; s++)
                    {
                        x += dersV[l, s] * temp[s].X;
                        y += dersV[l, s] * temp[s].Y;
                        z += dersV[l, s] * temp[s].Z;
                        w += dersV[l, s] * temp[s].W;
                    }
                    result[k, l] = new Point4D(x, y, z, w);
                }
            }
            return result;
        }

        private static double Binomial(int n, int k)
        {
            double result = 1;
            for (int i = 1; i <= k; i++)
            {
                result = result * (n - k + i) / i;
            }
            return result;
        }

        #endregion

        #region Inversion

        /// <summary>
        /// The parameters (u, v) whose surface point is nearest to point, by Newton iterations from
        /// the given (u, v). distance is the vector from the surface point to the point; when the
        /// point carries a tangent (a <see cref="PointTangent"/>), tangent is its direction in
        /// parameter space, otherwise null. Outside the domain the parameters are clamped, or,
        /// along a closed direction, wrapped, unless extend is set. False when the iterations do
        /// not converge.
        /// </summary>
        public bool LocalInversion(Point3D point, ref double u, ref double v, bool extend, out Vector3D distance, out Vector3D derivativeU, out Vector3D derivativeV, out Vector2D tangent)
        {
            Interval domainU = DomainU;
            Interval domainV = DomainV;
            double tolerance = ControlTolerance() * 10;
            bool converged = false;
            Vector3D[,] derivatives = null;
            for (int iteration = 0; iteration < 50; iteration++)
            {
                derivatives = Evaluate(u, v, 2);
                Vector3D su = derivatives[1, 0];
                Vector3D sv = derivatives[0, 1];
                var r = new Vector3D(derivatives[0, 0].AsPoint, point);
                r.Negate();
                // r = S(u, v) - P; Newton on f = r.Su, g = r.Sv.
                double f = Vector3D.Dot(r, su);
                double g = Vector3D.Dot(r, sv);
                if (r.Length <= tolerance)
                {
                    converged = true;
                    break;
                }
                double suLength = su.Length;
                double svLength = sv.Length;
                bool orthogonal = (suLength == 0 || Math.Abs(f) <= 1e-10 * suLength * r.Length) &&
                                  (svLength == 0 || Math.Abs(g) <= 1e-10 * svLength * r.Length);
                if (orthogonal)
                {
                    converged = true;
                    break;
                }
                double a11 = Vector3D.Dot(su, su) + Vector3D.Dot(r, derivatives[2, 0]);
                double a12 = Vector3D.Dot(su, sv) + Vector3D.Dot(r, derivatives[1, 1]);
                double a22 = Vector3D.Dot(sv, sv) + Vector3D.Dot(r, derivatives[0, 2]);
                double determinant = a11 * a22 - a12 * a12;
                double du, dv;
                if (Math.Abs(determinant) < 1e-30)
                {
                    // Degenerate Hessian (a pole): a gradient step on the longer derivative.
                    du = suLength > 0 ? -f / Vector3D.Dot(su, su) : 0;
                    dv = svLength > 0 ? -g / Vector3D.Dot(sv, sv) : 0;
                }
                else
                {
                    du = (-f * a22 + g * a12) / determinant;
                    dv = (-g * a11 + f * a12) / determinant;
                }
                double newU = u + du;
                double newV = v + dv;
                if (!extend)
                {
                    newU = Confine(newU, domainU, closedU);
                    newV = Confine(newV, domainV, closedV);
                }
                double change = Math.Abs((newU - u) * suLength) + Math.Abs((newV - v) * svLength);
                u = newU;
                v = newV;
                if (change <= tolerance * 1e-3)
                {
                    converged = true;
                    break;
                }
            }
            derivatives = Evaluate(u, v, 1);
            derivativeU = derivatives[1, 0];
            derivativeV = derivatives[0, 1];
            distance = new Vector3D(derivatives[0, 0].AsPoint, point);
            tangent = null;
            if (point is PointTangent withTangent && !(withTangent.Tx == 0 && withTangent.Ty == 0 && withTangent.Tz == 0))
            {
                TangentVectorInversion(withTangent, derivativeU, derivativeV, out tangent);
            }
            return converged;
        }

        private static double Confine(double value, Interval domain, bool closed)
        {
            if (closed && domain.Length > 0)
            {
                // Wrapped in one step: a Newton step from a point on a closed surface's axis can be huge.
                if (value < domain.Low || value > domain.High)
                    value = domain.Low + ((value - domain.Low) % domain.Length + domain.Length) % domain.Length;
                return value;
            }
            return Math.Max(domain.Low, Math.Min(domain.High, value));
        }

        /// <summary>
        /// The direction in parameter space (a, b) with a Su + b Sv closest to the point's 3D
        /// tangent (least squares); false when the derivatives are parallel.
        /// </summary>
        internal static bool TangentVectorInversion(PointTangent point, Vector3D derivativeU, Vector3D derivativeV, out Vector2D tangent)
        {
            Vector3D t = point.Tangent;
            double a11 = Vector3D.Dot(derivativeU, derivativeU);
            double a12 = Vector3D.Dot(derivativeU, derivativeV);
            double a22 = Vector3D.Dot(derivativeV, derivativeV);
            double b1 = Vector3D.Dot(t, derivativeU);
            double b2 = Vector3D.Dot(t, derivativeV);
            double determinant = a11 * a22 - a12 * a12;
            if (Math.Abs(determinant) <= 1e-20 * Math.Max(1e-300, a11 * a22))
            {
                // At a pole one derivative vanishes: the tangent runs along the other.
                tangent = a11 > a22 ? new Vector2D(b1 / a11, 0) : a22 > 0 ? new Vector2D(0, b2 / a22) : new Vector2D(0, 0);
                return false;
            }
            tangent = new Vector2D((b1 * a22 - b2 * a12) / determinant, (b2 * a11 - b1 * a12) / determinant);
            return true;
        }

        /// <summary>
        /// The parameters of the surface point nearest to point; true when it lies within
        /// tolerance.
        /// </summary>
        public bool PointInversion(Point3D point, double tolerance, out double u, out double v)
        {
            return PointInversion(point, tolerance, out u, out v, out _);
        }

        public bool PointInversion(Point3D point, double tolerance, out double u, out double v, out Vector2D tangent)
        {
            if (this is PlanarSurface planar)
            {
                // A plane's parameters are its coordinates, past its domain too (the trimmer maps a
                // planar face's circles through their control points, which lie outside).
                Point2D uv = planar.Plane.Project(point);
                u = uv.X;
                v = uv.Y;
                tangent = point is PointTangent t ? new Vector2D(t.Tx * planar.Plane.AxisX.X + t.Ty * planar.Plane.AxisX.Y + t.Tz * planar.Plane.AxisX.Z, t.Tx * planar.Plane.AxisY.X + t.Ty * planar.Plane.AxisY.Y + t.Tz * planar.Plane.AxisY.Z) : null;
                return Math.Abs(planar.Plane.DistanceTo(point)) <= tolerance;
            }
            Point3D closest = Closest(point, out u, out v, out tangent);
            return closest.DistanceTo(point) <= tolerance;
        }

        public bool PointInversion(Point3D point, double tolerance, out Point2D uv)
        {
            bool found = PointInversion(point, tolerance, out double u, out double v, out Vector2D _);
            uv = new Point2D(u, v);
            return found;
        }

        /// <summary>The surface point nearest to point, with its parameters.</summary>
        public Point3D ClosestPointTo(Point3D point, out double u, out double v)
        {
            return Closest(point, out u, out v, out _);
        }

        /// <summary>
        /// Projects point on the surface: true, with its parameters, when the nearest surface
        /// point is within maxDistance. extend lets the parameters leave the domain.
        /// </summary>
        public bool Project(Point3D point, double maxDistance, bool extend, out double u, out double v)
        {
            Point3D closest = Closest(point, out u, out v, out _, extend);
            return closest.DistanceTo(point) <= maxDistance;
        }

        /// <summary>
        /// The nearest point: the best of a sampling of each knot span, refined by Newton
        /// iterations.
        /// </summary>
        private Point3D Closest(Point3D point, out double u, out double v, out Vector2D tangent, bool extend = false)
        {
            double[] samplesU = Samples(_knots, _degree, DomainU);
            double[] samplesV = Samples(knotsV, degreeV, DomainV);
            double best = double.MaxValue;
            u = samplesU[0];
            v = samplesV[0];
            foreach (double su in samplesU)
            {
                foreach (double sv in samplesV)
                {
                    // Not on a collapsed side (a pole): Newton does not leave it, and the samples beside it start as near.
                    if (sv == DomainV.Low && bottomEdge != null || sv == DomainV.High && topEdge != null || su == DomainU.Low && leftEdge != null || su == DomainU.High && rightEdge != null)
                        continue;
                    double distance = Point3D.DistanceSquared(PointAt(su, sv), point);
                    if (distance < best)
                    {
                        best = distance;
                        u = su;
                        v = sv;
                    }
                }
            }
            double startU = u, startV = v;
            LocalInversion(point, ref u, ref v, extend, out Vector3D gap, out _, out _, out tangent);
            // Newton may wander off to a worse point on a strongly curved surface.
            if (gap.LengthSquared > best)
            {
                u = startU;
                v = startV;
                LocalInversion(point, ref u, ref v, extend, out _, out _, out _, out tangent);
                Point3D start = PointAt(startU, startV);
                if (Point3D.DistanceSquared(PointAt(u, v), point) > best)
                {
                    u = startU;
                    v = startV;
                    return start;
                }
            }
            return PointAt(u, v);
        }

        /// <summary>Parameters spread over each knot span, 2 (degree + 1) per span.</summary>
        private static double[] Samples(double[] knots, int degree, Interval domain)
        {
            var samples = new System.Collections.Generic.List<double>();
            int perSpan = 2 * (degree + 1);
            for (int k = degree; k < knots.Length - degree - 1; k++)
            {
                double low = knots[k];
                double high = knots[k + 1];
                if (high <= low)
                {
                    continue;
                }
                for (int s = 0; s < perSpan; s++)
                {
                    samples.Add(low + (high - low) * s / perSpan);
                }
            }
            samples.Add(domain.High);
            return samples.ToArray();
        }

        #endregion

        #region Isocurves

        /// <summary>The curve of the surface along U at the given v (exact, as a NURBS curve).</summary>
        public Curve IsocurveU(double v)
        {
            v = Math.Max(DomainV.Low, Math.Min(DomainV.High, v));
            int span = KnotVectorExtender.FindSpan(knotsV, LastIndexV(), degreeV, v);
            double[] basis = KnotVectorExtender.BasisFuns(knotsV, span, v, degreeV);
            var points = new Point4D[CountU()];
            for (int i = 0; i < points.Length; i++)
            {
                double x = 0, y = 0, z = 0, w = 0;
                for (int l = 0; l <= degreeV; l++)
                {
                    Point4D p = controlPoints[i, span - degreeV + l];
                    x += basis[l] * p.X;
                    y += basis[l] * p.Y;
                    z += basis[l] * p.Z;
                    w += basis[l] * p.W;
                }
                points[i] = new Point4D(x, y, z, w);
            }
            return new Curve(_degree, (double[])_knots.Clone(), points, false);
        }

        /// <summary>The curve of the surface along V at the given u (exact, as a NURBS curve).</summary>
        public Curve IsocurveV(double u)
        {
            u = Math.Max(DomainU.Low, Math.Min(DomainU.High, u));
            int span = KnotVectorExtender.FindSpan(_knots, LastIndexU(), _degree, u);
            double[] basis = KnotVectorExtender.BasisFuns(_knots, span, u, _degree);
            var points = new Point4D[CountV()];
            for (int j = 0; j < points.Length; j++)
            {
                double x = 0, y = 0, z = 0, w = 0;
                for (int k = 0; k <= _degree; k++)
                {
                    Point4D p = controlPoints[span - _degree + k, j];
                    x += basis[k] * p.X;
                    y += basis[k] * p.Y;
                    z += basis[k] * p.Z;
                    w += basis[k] * p.W;
                }
                points[j] = new Point4D(x, y, z, w);
            }
            return new Curve(degreeV, (double[])knotsV.Clone(), points, false);
        }

        /// <summary>The seam of a surface closed in U: its isocurve at the start of U; else null.</summary>
        public ICurve SeamU => closedU ? IsocurveV(DomainU.Low) : null;

        /// <summary>The seam of a surface closed in V: its isocurve at the start of V; else null.</summary>
        public ICurve SeamV => closedV ? IsocurveU(DomainV.Low) : null;

        #endregion
    }
}
