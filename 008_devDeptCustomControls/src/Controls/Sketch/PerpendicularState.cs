using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Puts a line at a right angle to another: two clicks on lines; then it restarts for the next pair.
    /// </summary>
    public class PerpendicularState : DoubleSelectionState
    {
        protected override bool ValidForSelection(Entity en, int index)
        {
            return en is Line && (index == 0 || en != firstEntity);
        }

        protected override void FirstEntity(Entity en)
        {
            UIMessage = "Click another line";
        }

        protected override void SecondEntity(Entity en)
        {
            State.Design.CurrentSketch.AddConstraintPerpendicular((Line)firstEntity, (Line)en)?.GConstraint.SolveForConnectedEntities();
        }

        public override void Init()
        {
            UIMessage = "Click a line";
            base.Init();
        }
    }
}
