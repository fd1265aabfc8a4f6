using devDept.Eyeshot.Control.Labels;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// The label that shows a sketch constraint in the viewport, at the place of the constraint,
    /// stacked beside the labels of the other constraints of the same curve.
    /// </summary>
    public class StackedLabel : Label, IStackedLabel
    {
        public StackedLabel(VisualConstraint constraint, Geometry.Point3D anchorPoint)
        {
            Constraint = constraint;
            AnchorPoint = anchorPoint;
            Text = constraint.GetType().Name;
        }

        /// <summary>The constraint the label shows.</summary>
        public VisualConstraint Constraint { get; }
    }
}
