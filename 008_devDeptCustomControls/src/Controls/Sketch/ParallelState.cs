using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Makes a line parallel to another: two clicks on lines; then it restarts for the next pair.
    /// </summary>
    public class ParallelState : LinePairState
    {
        protected override VisualConstraint AddConstraint(SketchEntity sketch, Line first, Line second)
        {
            return sketch.AddConstraintParallelLines(first, second);
        }
    }
}
