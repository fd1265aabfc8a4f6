using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Gives two circles or arcs one radius, or two lines one length: two clicks; then it restarts
    /// for the next pair.
    /// </summary>
    public class EqualState : DoubleSelectionState
    {
        private readonly bool radius;

        /// <param name="radius">True for circles and arcs (one radius), false for lines (one length).</param>
        public EqualState(bool radius)
        {
            this.radius = radius;
        }

        protected override bool ValidForSelection(Entity en, int index)
        {
            return (radius ? en is Circle : en is Line) && (index == 0 || en != firstEntity);
        }

        protected override void FirstEntity(Entity en)
        {
            UIMessage = radius ? "Click another circle or arc" : "Click another line";
        }

        protected override void SecondEntity(Entity en)
        {
            var sketch = State.Design.CurrentSketch;
            var constraint = radius ? sketch.AddConstraintEqualRadius((Circle)firstEntity, (Circle)en) : sketch.AddConstraintEqualLength((Line)firstEntity, (Line)en);
            constraint?.GConstraint.SolveForConnectedEntities();
        }

        public override void Init()
        {
            UIMessage = radius ? "Click a circle or an arc" : "Click a line";
            base.Init();
        }
    }
}
