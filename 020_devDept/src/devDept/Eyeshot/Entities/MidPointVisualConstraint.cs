/*
 * Wraps a midpoint constraint in the point-at visual constraint's behavior without adding
 * anything; the internal constructor just hands viewport, labels and constraint to the base.
 */
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Renders/hit tests the sketch entity MidPoint.
    /// </summary>
    public class MidPointVisualConstraint : PointAtVisualConstraint
    {
        internal MidPointVisualConstraint(IViewportInternal viewportInternal, IStackedLabel[] stackedLabels, MidPointConstraint constraint) : base(viewportInternal, stackedLabels, constraint) { }
    }
}
