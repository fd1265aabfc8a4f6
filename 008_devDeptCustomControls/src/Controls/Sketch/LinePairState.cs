using devDept.Eyeshot.Entities;

namespace devDept.CustomControls.Controls.Sketch
{
    /// <summary>
    /// Constrains a line against another: two clicks on lines; then it restarts for the next pair.
    /// </summary>
    public abstract class LinePairState : DoubleSelectionState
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
            AddConstraint(State.Design.CurrentSketch, (Line)firstEntity, (Line)en)?.GConstraint.SolveForConnectedEntities();
        }

        /// <summary>Adds the constraint between the two lines picked to the sketch.</summary>
        protected abstract VisualConstraint AddConstraint(SketchEntity sketch, Line first, Line second);

        public override void Init()
        {
            UIMessage = "Click a line";
            base.Init();
        }
    }
}
