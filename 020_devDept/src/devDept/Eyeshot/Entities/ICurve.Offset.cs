using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>A curve moved across itself by an offset (the sketcher's offset tool).</summary>
    public static class CurveOffset
    {
        /// <summary>
        /// The curve moved by the offset across itself, towards the curve's direction crossed with
        /// the reference direction: a line, an arc or a circle through their own offsets, other
        /// curves as a cubic spline through their points so moved. None when the curve cannot be
        /// moved so.
        /// </summary>
        public static ICurve[] Offset(this ICurve curve, double offsetVal, Vector3D refDirectionNotParallelToCurvePlaneNormal)
        {
            switch (curve)
            {
                case Line line:
                    return line.Offset(offsetVal, refDirectionNotParallelToCurvePlaneNormal);
                case Circle circle:
                    return circle.Offset(offsetVal, refDirectionNotParallelToCurvePlaneNormal);
            }
            const int count = 64;
            var points = new Point3D[count + 1];
            Interval domain = curve.Domain;
            for (int i = 0; i <= count; i++)
            {
                double t = domain.Low + (domain.High - domain.Low) * i / count;
                Vector3D side = Vector3D.Cross(curve.TangentAt(t), refDirectionNotParallelToCurvePlaneNormal);
                if (!side.Normalize())
                    return new ICurve[0];
                points[i] = curve.PointAt(t) + side * offsetVal;
            }
            return new ICurve[] { Curve.GlobalInterpolation(points, 3) };
        }
    }
}
