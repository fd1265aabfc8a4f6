using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class SketchEntity
    {
        /// <summary>Holds the distance between two sketch points along the sketch's X axis, on the side they are on.</summary>
        public ValueVisualConstraint AddConstraintHorizontalPointsDistance(Point first, Point second, double value, bool reference, Point2D dimensionPosition)
        {
            return AddPointsDistance(first, second, AxisKind.OX, value, reference, dimensionPosition);
        }

        /// <summary>Holds the distance between two sketch points along the sketch's Y axis, on the side they are on.</summary>
        public ValueVisualConstraint AddConstraintVerticalPointsDistance(Point first, Point second, double value, bool reference, Point2D dimensionPosition)
        {
            return AddPointsDistance(first, second, AxisKind.OY, value, reference, dimensionPosition);
        }

        /// <summary>Holds the straight distance between two sketch points.</summary>
        public ValueVisualConstraint AddConstraintAlignedPointsDistance(Point first, Point second, double value, bool reference, Point2D dimensionPosition)
        {
            return AddPointsDistance(first, second, null, value, reference, dimensionPosition);
        }

        /// <summary>
        /// Holds the difference of the radii of two concentric sketch circles (the first's less the
        /// second's) at the value they have now, shown along the sketch's X axis.
        /// </summary>
        public ValueVisualConstraint AddConstraintConcentricDistance(Circle first, Circle second, bool reference)
        {
            if (!(Find(first) is SketchCircle a) || !(Find(second) is SketchCircle b) || a == b)
                return null;
            var constraint = new ConcentricCirclesDistanceConstraint(Inner, a, b);
            Point2D center = b.Center.Position;
            var onFirst = new Point2D(a.Center.Position.X + a.Radius.GetValue(), a.Center.Position.Y);
            var onSecond = new Point2D(center.X + b.Radius.GetValue(), center.Y);
            var dimension = new LinearDim(DrawingPlane, onSecond, onFirst, (onFirst + onSecond) / 2, DimensionTextHeight);
            return AddValue(new ValueVisualConstraint(null, null, constraint, dimension), reference);
        }

        private ValueVisualConstraint AddPointsDistance(Point first, Point second, AxisKind? axis, double value, bool reference, Point2D dimensionPosition)
        {
            if (!(Find(first) is SketchPoint a) || !(Find(second) is SketchPoint b) || a == b)
                return null;
            var constraint = new PointsDistanceConstraint(Inner, a, b, axis);
            // The measure now tells the side along the axis, which the value keeps.
            constraint.TakeCurrentValue();
            constraint.targetValue = constraint.targetValue < 0 ? -value : value;
            Plane plane = (Plane)DrawingPlane.Clone();
            Vector3D along = axis == AxisKind.OY ? DrawingPlane.AxisY : axis == AxisKind.OX ? DrawingPlane.AxisX : new Vector3D(first.Position, second.Position);
            if (along.Normalize())
                plane = new Plane(DrawingPlane.Origin, along, Vector3D.Cross(DrawingPlane.AxisZ, along));
            var dimension = new LinearDim(plane, first.Position, second.Position, DrawingPlane.PointAt(dimensionPosition), DimensionTextHeight);
            return AddValue(new ValueVisualConstraint(null, null, constraint, dimension), reference);
        }
    }
}
