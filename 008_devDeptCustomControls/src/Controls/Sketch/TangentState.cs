using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Makes a line tangent to a circle or an arc: one click on each, in either order; then it
    /// restarts for the next pair.
    /// </summary>
    public class TangentState : DoubleSelectionState
    {
        protected override bool ValidForSelection(Entity en, int index)
        {
            if (index == 0)
                return en is Line || en is Circle;
            return firstEntity is Line ? en is Circle : en is Line;
        }

        protected override void FirstEntity(Entity en)
        {
            UIMessage = en is Line ? "Click a circle or an arc" : "Click a line";
        }

        protected override void SecondEntity(Entity en)
        {
            var line = (Line)(en is Line ? en : firstEntity);
            var circle = (Circle)(en is Circle ? en : firstEntity);
            State.Design.CurrentSketch.AddConstraintTangent(line, circle)?.GConstraint.SolveForConnectedEntities();
        }

        public override void Init()
        {
            UIMessage = "Click a line, a circle or an arc";
            base.Init();
        }
    }
}
