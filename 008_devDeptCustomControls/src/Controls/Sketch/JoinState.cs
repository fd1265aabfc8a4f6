/*
 * Adds a join constraint between two picked entities, at least one of which must be a point; if
 * both are points, the second is joined to the first.
 */
namespace devDept.CustomControls.Controls.Sketch
{
    public class JoinState : DoubleSelectionState
    {
        protected override void FirstEntity(Eyeshot.Entities.Entity en)
        {
            UIMessage = en is Eyeshot.Entities.Point ? "Click another point or entity" : "Click a point";
        }

        protected override void SecondEntity(Eyeshot.Entities.Entity en)
        {
            // Whichever pick is a point becomes the constrained point and the other pick the
            // target. If neither pick is a point, no constraint is added.
            var argPoint = en as Eyeshot.Entities.Point;
            if (argPoint == null)
                argPoint = firstEntity as Eyeshot.Entities.Point;
            else
                en = firstEntity;

            if (argPoint != null && en != null)
                State.Design.CurrentSketch.AddConstraintJoin(argPoint, en)?.GConstraint.SolveForConnectedEntities();
        }

        public override void Init()
        {
            UIMessage = "Click an entity";
            base.Init();
        }
    }
}
