using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A parametric curve over <see cref="Domain"/>: points, tangents, length and the edits that
    /// curves share.
    /// </summary>
    public partial interface ICurve : System.ICloneable
    {
        Point3D StartPoint { get; }
        Point3D EndPoint { get; }
        /// <summary>The parameter range.</summary>
        Interval Domain { get; }
        bool IsClosed { get; }

        /// <summary>The point at parameter t.</summary>
        Point3D PointAt(double t);
        double Length();
        /// <summary>The parameter of the curve point closest to <paramref name="point"/>; false when none is found.</summary>
        bool ClosestPointTo(Point3D point, out double t);
        /// <summary>Reverses the curve's direction.</summary>
        void Reverse();
        /// <summary>A tessellation of the curve within the chordal error.</summary>
        Point3D[] GetPointsByChordalError(double chordalError);
        /// <summary>The curve as a polyline within the chordal error, with the curve's attributes.</summary>
        LinearPath ConvertToLinearPath(double chordalError);
        /// <summary>Applies a transformation to the curve.</summary>
        void TransformBy(Transformation transform);
    }
}
