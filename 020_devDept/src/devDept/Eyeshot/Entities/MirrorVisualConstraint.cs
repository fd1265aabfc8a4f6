/*
 * Previews a mirror constraint as a temporary line between its first two anchor points, drawn with
 * the hovering sketch entity's hover color.
 */
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// Renders/hit tests the sketch entity Mirror.
    /// </summary>
    public class MirrorVisualConstraint : VisualConstraint
    {
        internal MirrorVisualConstraint(IViewportInternal viewportInternal, IStackedLabel[] stackedLabels, MirrorConstraint constraint) : base(viewportInternal, stackedLabels, constraint) { }

        internal override void AddPreviewLine(SketchEntity se)
        {
            // The line runs from anchor 0 to anchor 1, so the constraint must hold at least two
            // anchor points.
            Line visual = new Line(((MirrorConstraint)Constraint).AnchorPoints[0].AnchorPoint, ((MirrorConstraint)Constraint).AnchorPoints[1].AnchorPoint);
            visual.Regen(new RegenParams(sketch.parent.Entities));

            // The byEntity methods make the weight of 1 and the hovering color come from this line
            // itself.
            visual.LineWeight = 1;
            visual.LineWeightMethod = colorMethodType.byEntity;
            visual.Color = se.Params.HoveringColor;
            visual.ColorMethod = colorMethodType.byEntity;

            sketch.parent.TempEntities.Add(visual);
        }
    }
}
