using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The sketch's value constraints: each holds a measure (a length, a distance, a diameter) at
    /// the value the user typed and is shown by a dimension placed where the user clicked.
    /// </summary>
    public partial class SketchEntity
    {
        /// <summary>The height of the dimensions' text, as a factor of the usual 2.5 units.</summary>
        public double TextScaleFactor { get; set; } = 1.0;

        private double DimensionTextHeight
        {
            get { return 2.5 * TextScaleFactor; }
        }

        /// <summary>Holds the length of a sketch line at the value.</summary>
        public ValueVisualConstraint AddConstraintLength(Line line, double value, bool reference, Point2D dimensionPosition)
        {
            if (!(Find(line) is SketchLine sl))
                return null;
            var constraint = new LengthConstraint(Inner, sl) { targetValue = value };
            var dimension = new LinearDim(DrawingPlane, sl.Start.Position, sl.End.Position, dimensionPosition, DimensionTextHeight);
            return AddValue(new ValueVisualConstraint(null, null, constraint, dimension), reference);
        }

        /// <summary>Holds the diameter of a sketch circle at the value.</summary>
        public ValueVisualConstraint AddConstraintDiameter(Circle circle, double value, bool reference, Point2D dimensionPosition)
        {
            if (!(Find(circle) is SketchCircle sc))
                return null;
            var constraint = new DiameterConstraint(Inner) { targetValue = value };
            constraint.AddCurve(sc);
            // The dimension spans the circle through its centre, towards the place clicked.
            var center = sc.Center.Position;
            var direction = new Vector2D(dimensionPosition.X - center.X, dimensionPosition.Y - center.Y);
            if (direction.Length == 0)
                direction = Vector2D.AxisX;
            double radius = sc.Radius.GetValue();
            var offset = new Point2D(direction.X / direction.Length * radius, direction.Y / direction.Length * radius);
            var dimension = new LinearDim(DrawingPlane, center - offset, center + offset, dimensionPosition, DimensionTextHeight);
            return AddValue(new ValueVisualConstraint(null, null, constraint, dimension), reference);
        }

        /// <summary>Holds the distance of the first line from the second at the value, on the side it is on.</summary>
        public ValueVisualConstraint AddConstraintLinesDistance(Line first, Line second, double value, bool reference, Point2D dimensionPosition = null)
        {
            if (!(Find(first) is SketchLine a) || !(Find(second) is SketchLine b))
                return null;
            return AddDistance(a, a.Start.Position, b, value, reference, dimensionPosition);
        }

        /// <summary>Holds the distance of a sketch point from a sketch line at the value, on the side it is on.</summary>
        public ValueVisualConstraint AddConstraintPointLineDistance(Point point, Line line, double value, bool reference, Point2D dimensionPosition = null)
        {
            if (!(Find(point) is SketchPoint p) || !(Find(line) is SketchLine l))
                return null;
            return AddDistance(p, p.Position, l, value, reference, dimensionPosition);
        }

        private ValueVisualConstraint AddDistance(SketchCurve from, Point2D fromPosition, SketchLine to, double value, bool reference, Point2D dimensionPosition)
        {
            var constraint = new DistanceConstraint(Inner, from, to);
            // The residual is signed: the measure now tells the side, which the value keeps.
            constraint.TakeCurrentValue();
            constraint.targetValue = constraint.targetValue < 0 ? -value : value;
            var start = to.Start.Position;
            var end = to.End.Position;
            var along = new Vector2D(end.X - start.X, end.Y - start.Y);
            double t = along.Length > 0 ? Vector2D.Dot(new Vector2D(fromPosition.X - start.X, fromPosition.Y - start.Y), along) / (along.Length * along.Length) : 0;
            var foot = new Point2D(start.X + along.X * t, start.Y + along.Y * t);
            var dimension = new LinearDim(DrawingPlane, fromPosition, foot, dimensionPosition ?? (fromPosition + foot) / 2, DimensionTextHeight);
            return AddValue(new ValueVisualConstraint(null, null, constraint, dimension), reference);
        }

        private ValueVisualConstraint AddValue(ValueVisualConstraint constraint, bool reference)
        {
            constraint.Reference = reference;
            constraint.ConstraintDimension.Color = reference ? Params.DimensionsReferenceColor : Params.DimensionsColor;
            constraint.ConstraintDimension.ColorMethod = colorMethodType.byEntity;
            Add(constraint);
            return constraint;
        }
    }
}
