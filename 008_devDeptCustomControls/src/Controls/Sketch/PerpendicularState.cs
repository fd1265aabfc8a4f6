using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Puts a line at a right angle to another: two clicks on lines; then it restarts for the next pair.
    /// </summary>
    public class PerpendicularState : LinePairState
    {
        protected override VisualConstraint AddConstraint(SketchEntity sketch, Line first, Line second)
        {
            return sketch.AddConstraintPerpendicular(first, second);
        }
    }
}
