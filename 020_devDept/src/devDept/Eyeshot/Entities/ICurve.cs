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
        /// <summary>True when the curve has no extent (its ends and all its points coincide).</summary>
        bool IsPoint { get; }
        /// <summary>The unit tangent at the start, in the curve's direction.</summary>
        Vector3D StartTangent { get; }
        /// <summary>The unit tangent at the end, in the curve's direction.</summary>
        Vector3D EndTangent { get; }
        /// <summary>The index of the solid's edge that this curve trims or stands for (-1: none).</summary>
        int EdgeIndex { get; set; }
        /// <summary>True when the curve was made by a boolean operation's intersection of two faces.</summary>
        bool FromBooleanIntersection { get; set; }

        /// <summary>The point at parameter t.</summary>
        Point3D PointAt(double t);
        /// <summary>The unit tangent at parameter t (null where the curve has none).</summary>
        Vector3D TangentAt(double t);
        double Length();
        /// <summary>The parameter of the curve point closest to <paramref name="point"/> (an end when no foot lies on the curve).</summary>
        void ClosestPointTo(Point3D point, out double t);
        /// <summary>
        /// The parameter of the foot of the perpendicular from <paramref name="point"/> to the curve
        /// (it may lie on the curve's extension, outside the domain); false when there is none.
        /// </summary>
        bool Project(Point3D point, out double t);
        /// <summary>Reverses the curve's direction.</summary>
        void Reverse();
        /// <summary>
        /// The curve as a polyline within the chordal error, with the curve's attributes; with a
        /// positive <paramref name="maxAngleInDegree"/> the polyline also turns by no more than that
        /// angle from one segment to the next along a smooth part.
        /// </summary>
        LinearPath ConvertToLinearPath(double chordalError, double maxAngleInDegree = 0);
        /// <summary>Applies a transformation to the curve.</summary>
        void TransformBy(Transformation transform);
        /// <summary>The simple curves the curve is made of (itself for a simple curve).</summary>
        ICurve[] GetIndividualCurves();
        /// <summary>The curve as a NURBS curve with the same domain.</summary>
        Curve GetNurbsForm();
        /// <summary>The part of the curve between two parameters (a closed curve wraps through its seam); false when it is empty.</summary>
        bool SubCurve(double start, double end, out ICurve subCurve);
        /// <summary>The part of the curve between the points closest to the two points.</summary>
        bool SubCurve(Point3D startPoint, Point3D endPoint, out ICurve subCurve);
        /// <summary>Splits the curve at a parameter inside its domain; false when it is at an end or outside.</summary>
        bool SplitAt(double t, out ICurve first, out ICurve second);
        /// <summary>True when the curve lies within the tolerance on one plane, which is given (for a straight curve, any plane through it).</summary>
        bool IsPlanar(double tolerance, out Plane plane);
        /// <summary>True when the curve lies within the tolerance on the segment between its ends.</summary>
        bool IsLinear(double tolerance, out Segment3D segment);
        /// <summary>An axis-aligned box that holds the curve (from its tessellation or control points: it may be larger).</summary>
        void GetApproximatedBoundingBox(out Point3D min, out Point3D max);
    }
}
