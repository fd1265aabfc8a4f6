using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Puts a line on the line of another: two clicks on lines; then it restarts for the next pair.
    /// </summary>
    public class CollinearState : LinePairState
    {
        protected override VisualConstraint AddConstraint(SketchEntity sketch, Line first, Line second)
        {
            return sketch.AddConstraintCollinear(first, second);
        }
    }
}
