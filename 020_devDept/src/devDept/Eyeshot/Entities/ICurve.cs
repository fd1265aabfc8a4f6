using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A parametric curve over <see cref="Domain"/>: points, tangents, length and the edits that
    /// curves share.
    /// </summary>
    public interface ICurve : System.ICloneable
    {
        Point3D StartPoint { get; }
        Point3D EndPoint { get; }
        Vector3D StartTangent { get; }
        Vector3D EndTangent { get; }
        /// <summary>The parameter range.</summary>
        Interval Domain { get; }
        bool IsClosed { get; }

        /// <summary>The point at parameter t.</summary>
        Point3D PointAt(double t);
        /// <summary>The unit tangent at parameter t.</summary>
        Vector3D TangentAt(double t);
        double Length();
        /// <summary>The parameter of the curve point closest to <paramref name="point"/>; false when none is found.</summary>
        bool ClosestPointTo(Point3D point, out double t);
        /// <summary>Reverses the curve's direction.</summary>
        void Reverse();
        /// <summary>The part of the curve between two parameters; false when the range is empty.</summary>
        bool SubCurve(double t0, double t1, out ICurve subCurve);
        /// <summary>The simple curves the curve is made of (itself for a simple curve).</summary>
        ICurve[] GetIndividualCurves();
        /// <summary>Points along the curve every <paramref name="length"/>, start and end included.</summary>
        Point3D[] GetPointsByLength(double length);
        /// <summary>A tessellation of the curve within the chordal error.</summary>
        Point3D[] GetPointsByChordalError(double chordalError);
        /// <summary>The curve as a polyline within the chordal error, with the curve's attributes.</summary>
        LinearPath ConvertToLinearPath(double chordalError);
        /// <summary>Applies a transformation to the curve.</summary>
        void TransformBy(Transformation transform);
    }
}
