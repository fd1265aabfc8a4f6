/*
 * Adds a fixed-point constraint to one clicked sketch point and solves the entities connected to
 * it.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.CustomControls.Controls.Sketch
{
    public class FixState : SingleSelectionState
    {
        protected override bool ValidForSelection(Entity en, int index)
        {
            return en is Point;
        }

        public override void Init()
        {
            UIMessage = "Click a point";
            base.Init();
        }

        protected override void EntitySelected(Entity en)
        {
            var con = State.Design.CurrentSketch.AddConstraintPointFixed(en as Point);
            // When no constraint is returned, solving is skipped.
            con?.GConstraint.SolveForConnectedEntities();
        }
    }
}
