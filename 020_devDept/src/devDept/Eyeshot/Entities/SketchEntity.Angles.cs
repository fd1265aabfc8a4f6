using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>
        /// Holds the angle (radians) by which the first sketch line turns to the second, shown by an
        /// angular dimension through the place clicked, about the point where the lines meet.
        /// </summary>
        public ValueVisualConstraint AddConstraintAngle(Line first, Line second, Point2D dimensionPosition, double value, bool reference)
        {
            if (!(Find(first) is SketchLine a) || !(Find(second) is SketchLine b) || a == b)
                return null;
            var constraint = new AngleConstraint(Inner, a, b) { targetValue = value };
            var s1 = new Segment2D(a.Start.Position, a.End.Position);
            var s2 = new Segment2D(b.Start.Position, b.End.Position);
            if (!Segment2D.IntersectionLine(s1, s2, out Point2D corner))
                corner = a.End.Position;
            var plane = (Plane)DrawingPlane.Clone();
            plane.Origin = DrawingPlane.PointAt(corner);
            var dimension = new AngularDim(plane, DrawingPlane.PointAt(Farther(a, corner)), DrawingPlane.PointAt(Farther(b, corner)), DrawingPlane.PointAt(dimensionPosition), DimensionTextHeight);
            return AddValue(new AngleVisualConstraint(null, null, constraint, dimension), reference);
        }

        /// <summary>
        /// Holds the sweep (radians) of a sketch arc, shown by an angular dimension through the place
        /// clicked, about the arc's center.
        /// </summary>
        public ValueVisualConstraint AddConstraintAngle(Arc arc, double value, bool reference, Point2D dimensionPosition)
        {
            if (!(Find(arc) is SketchArc a))
                return null;
            var constraint = new AngleConstraint(Inner, a) { targetValue = value };
            var plane = (Plane)DrawingPlane.Clone();
            plane.Origin = DrawingPlane.PointAt(a.Center.Position);
            var dimension = new AngularDim(plane, DrawingPlane.PointAt(a.Start.Position), DrawingPlane.PointAt(a.End.Position), DrawingPlane.PointAt(dimensionPosition), DimensionTextHeight);
            return AddValue(new AngleVisualConstraint(null, null, constraint, dimension), reference);
        }

        /// <summary>The end of the line farther from the point.</summary>
        private static Point2D Farther(SketchLine line, Point2D point)
        {
            return line.Start.Position.DistanceTo(point) > line.End.Position.DistanceTo(point) ? line.Start.Position : line.End.Position;
        }
    }
}
