/*
 * Collects three sketch points over three picks and, on the third, adds a collinear-points
 * constraint to the current sketch, then solves the entities connected to it. The first two picks
 * are kept in fields and the prompt text advances at each step. Init sets the first prompt before
 * the base initialization runs.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    public class CollinearPointsState : MultipleSelectionState
    {
        Entity _p1;
        Entity _p2;

        protected override bool ValidForSelection(Entity en, int index)
        {
            return en is Point;
        }

        protected override bool EntitySelected(Entity en, int index)
        {
            switch (index)
            {
                case 0:
                    _p1 = en;
                    UIMessage = "Select the second point";
                    return true;

                case 1:
                    _p2 = en;
                    UIMessage = "Select the third point";
                    return true;

                // The third and any later pick adds the constraint and returns false. The first
                // two picks return true.
                default:
                    var cons = State.Design.CurrentSketch.AddConstraintCollinearPoints(
                         _p1 as Point,
                         _p2 as Point,
                         en as Point);
                    cons?.GConstraint.SolveForConnectedEntities();
                    break;
            }

            return false;
        }

        public override void Init()
        {
            UIMessage = "Select the first point";
            base.Init();
        }
    }
}
