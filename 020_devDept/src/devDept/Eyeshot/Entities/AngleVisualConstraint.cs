using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A constraint that holds the angle between two lines; its value is in radians, signed by
    /// the turn from the first line to the second.
    /// </summary>
    public class AngleVisualConstraint : ValueVisualConstraint
    {
        internal AngleVisualConstraint(IViewportInternal viewportInternal, IStackedLabel[] stackedLabels, ValueConstraint constraint, Dimension constraintDimension) : base(viewportInternal, stackedLabels, constraint, constraintDimension) { }
    }
}
