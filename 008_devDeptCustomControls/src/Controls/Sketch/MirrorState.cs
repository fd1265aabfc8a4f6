/*
 * Collects three clicks in order: ValidForSelection admits a point at index 0, a different point
 * at index 1 and a line after that. EntitySelected keeps the two points in _p1 and _p2 until the
 * line arrives, then adds the mirror constraint and solves it for its connected entities.
 */
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Keeps two points mirrored about a line: the two points, then the line (the axis); then it
    /// restarts for the next pair.
    /// </summary>
    public class MirrorState : MultipleSelectionState
    {
        Point _p1;
        Point _p2;

        protected override bool ValidForSelection(Entity en, int index)
        {
            switch (index)
            {
                case 0: return en is Point;
                // Comparing with _p1 keeps the same point from being picked twice.
                case 1: return en is Point && en != _p1;
                default: return en is Line;
            }
        }

        protected override bool EntitySelected(Entity en, int index)
        {
            switch (index)
            {
                case 0:
                    _p1 = (Point)en;
                    UIMessage = "Select the second point";
                    return true;

                case 1:
                    _p2 = (Point)en;
                    UIMessage = "Click a line";
                    return true;

                default:
                    // When no constraint is returned, the null check skips solving.
                    State.Design.CurrentSketch.AddConstraintMirror(_p1, _p2, (Line)en)?.GConstraint.SolveForConnectedEntities();
                    return false;
            }
        }

        public override void Init()
        {
            UIMessage = "Select the first point";
            base.Init();
        }
    }
}
