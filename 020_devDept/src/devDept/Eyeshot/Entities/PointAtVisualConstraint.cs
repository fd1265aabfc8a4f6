using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Renders/hit tests a constraint that puts a sketch point at a given place of a curve (its
    /// midpoint...): the label sits at the point, and nothing else is drawn.
    /// </summary>
    public class PointAtVisualConstraint : VisualConstraint
    {
        internal PointAtVisualConstraint(IViewportInternal viewportInternal, IStackedLabel[] stackedLabels, Constraint constraint) : base(viewportInternal, stackedLabels, constraint) { }
    }
}
